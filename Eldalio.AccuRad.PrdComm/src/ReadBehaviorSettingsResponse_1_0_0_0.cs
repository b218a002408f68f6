/*
 * Holds one behavior-settings read response with a BehaviorSettings_1_0_0_0 payload and converts
 * it to and from a binary stream and XML. Setters raise PropertyChanged only when a value changes,
 * but FromBinary and FromXml write the backing fields directly, so loading a message raises no
 * events. Both forms handle the header first and then pass the same reader or writer to the
 * payload, which must consume exactly its own part for the closing steps to line up.
 */
namespace Eldalio.AccuRad.PrdComm
{
    #region Using Directives

    using System;
    using System.ComponentModel;

    using System.Globalization;
    using System.IO;
    using System.Xml;
    using System.Runtime.CompilerServices;

    #endregion

    /// <summary>
    /// Read behavior settings response 
    /// </summary>
    /// <remarks>
    /// Message ReadBehaviorSettingsResponse_1_0_0_0
    /// {
    ///     CommandId                       Id;                     uint16       15-bit 
    ///     bool                            IsDefault;              bool          1-bit       
    ///     uint16                          Version;                uint16        2-bytes
    ///     BehaviorSettings_1_0_0_0 Data;                     struct                        
    /// };
    /// </remarks>
    public class ReadBehaviorSettingsResponse_1_0_0_0 : ReadBehaviorSettingsResponse
    {
        CommandId _Id;
        public override event PropertyChangedEventHandler PropertyChanged;
        public override CommandId Id
        {
            get { return _Id; }
            set { if (_Id != value) { _Id = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Id")); } }
        }

        bool _IsDefault;
        public override bool IsDefault
        {
            get { return _IsDefault; }
            set { if (_IsDefault != value) { _IsDefault = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("IsDefault")); } }
        }

        ushort _Version;
        public override ushort Version
        {
            get { return _Version; }
            set { if (_Version != value) { _Version = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Version")); } }
        }

        BehaviorSettings_1_0_0_0 _Data;
        public BehaviorSettings_1_0_0_0 Data
        {
            get { return _Data; }
            // Null is rejected with ArgumentException, so the payload is never null and the
            // serialization methods call it without checks. A value that is equal under != leaves
            // the field unchanged and raises no event.
            set { if (value == null) { throw new ArgumentException("value can't be null"); } if (_Data != value) { _Data = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Data")); } }
        }
        public override BehaviorSettings DataBase
        {
            get { return _Data; }
            // The cast throws InvalidCastException for a payload of any other BehaviorSettings
            // type. A null passes the cast and is then rejected by Data.
            set { Data = (BehaviorSettings_1_0_0_0)value; }
        }

        public ReadBehaviorSettingsResponse_1_0_0_0()
        {
			_Id = CommandId.BehaviorSettings;
			_IsDefault = false;
			_Version = 0;
			_Data = new BehaviorSettings_1_0_0_0();
        }
        public override void ToBinary(BinaryWriter writer)
        {
			UInt16 id = 0;
			// The id fills the low 15 bits and the flag fills bit 15. A numeric id of 5 with
			// IsDefault true gives 0x8005, which BinaryWriter writes little-endian as the bytes 05
			// 80. Any id bit above bit 14 is lost.
			id |= (UInt16)((UInt16)Id & 0x7FFF);
			id |= (UInt16)(((IsDefault ? 1 : 0) & 0x01) << 15);
            writer.Write(id);
            writer.Write(_Version);
            _Data.ToBinary(writer);
        }

        public override void FromBinary(BinaryReader reader)
        {
			UInt16 id = reader.ReadUInt16();
			_Id = (CommandId)(UInt16)(id & 0x7FFF);
			_IsDefault = ((id >> 15) & 0x01) != 0;
            _Version = reader.ReadUInt16();
            // The existing payload is filled in place, so a reference taken from Data earlier sees
            // the loaded values.
            _Data.FromBinary(reader);
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("ReadBehaviorSettingsResponse");
            writer.WriteElementString("Id", _Id.ToString());
            writer.WriteElementString("IsDefault", _IsDefault.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Version", _Version.ToString(CultureInfo.InvariantCulture));
            writer.WriteStartElement("Data");
            _Data.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("ReadBehaviorSettingsResponse");
            // The elements must come in this order and carry no namespace. Enum.Parse is
            // case-sensitive, accepts a number as well as a name, and throws on an unknown name.
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // ToXml writes "True". Any text other than "true" in some casing, such as "1", reads
            // as false.
            _IsDefault = string.Equals(reader.ReadElementContentAsString("IsDefault", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
            reader.ReadStartElement("Data");
            _Data.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadEndElement();            
        }

        public override uint? GetBinaryByteSize()
        {
            return null;
        }
    }
}
