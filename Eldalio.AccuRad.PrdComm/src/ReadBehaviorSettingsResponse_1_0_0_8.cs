/*
 * Holds the behavior-settings read response whose payload is a BehaviorSettings_1_0_0_8 and
 * converts it to and from binary and XML. The binary form is a packed 16-bit id-and-flag word,
 * then a 16-bit version, then the payload's own bytes. The XML form wraps the same three fields
 * and a Data element. The root element name carries no version, so the reader must already have
 * chosen this class.
 */
namespace Eldalio.AccuRad.PrdComm
{
    #region Using Directives

    using System;
    using System.ComponentModel;

    using System.Globalization;
    using System.IO;
    using System.Xml;

    #endregion

    /// <summary>
    /// Read behavior settings response 
    /// </summary>
    public class ReadBehaviorSettingsResponse_1_0_0_8 : ReadBehaviorSettingsResponse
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

        BehaviorSettings_1_0_0_8 _Data;
        public BehaviorSettings_1_0_0_8 Data
        {
            get { return _Data; }
            // Throwing ArgumentException on null keeps _Data non-null from construction onward,
            // and ToBinary, ToXml and both read methods rely on that.
            set { if (value == null) { throw new ArgumentException("value can't be null"); } if (_Data != value) { _Data = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Data")); } }
        }
        public override BehaviorSettings DataBase
        {
            get { return _Data; }
            // Throws InvalidCastException unless the BehaviorSettings passed in is a
            // BehaviorSettings_1_0_0_8.
            set { Data = (BehaviorSettings_1_0_0_8)value; }
        }

        public ReadBehaviorSettingsResponse_1_0_0_8()
        {
			_Id = CommandId.BehaviorSettings;
			_IsDefault = false;
			_Version = 0;
			_Data = new BehaviorSettings_1_0_0_8();
        }
        public override void ToBinary(BinaryWriter writer)
        {
			UInt16 id = 0;
			// Masking with 0x7FFF keeps the id out of bit 15. A numeric id of 0x8003 would be
			// written as 0x0003 and read back as 3.
			id |= (UInt16)((UInt16)Id & 0x7FFF);
			id |= (UInt16)(((IsDefault ? 1 : 0) & 0x01) << 15);
            writer.Write(id);
            writer.Write(_Version);
            _Data.ToBinary(writer);
        }

        public override void FromBinary(BinaryReader reader)
        {
			UInt16 id = reader.ReadUInt16();
			// Bit 15 is split off as the flag, so a word read as 0x8005 gives id 5 and IsDefault
			// true.
			_Id = (CommandId)(UInt16)(id & 0x7FFF);
			_IsDefault = ((id >> 15) & 0x01) != 0;
            // The stream must supply four header bytes before the payload; otherwise BinaryReader
            // throws EndOfStreamException.
            _Version = reader.ReadUInt16();
            _Data.FromBinary(reader);
        }

        public override void ToXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("ReadBehaviorSettingsResponse");
            writer.WriteElementString("Id", _Id.ToString());
            // The invariant culture gives "True" or "False", and FromXml's case-insensitive
            // compare accepts both.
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
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            _IsDefault = string.Equals(reader.ReadElementContentAsString("IsDefault", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Throws if the text is not a number or lies outside 0..65535.
            _Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
            reader.ReadStartElement("Data");
            _Data.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadEndElement();            
        }

        public override uint? GetBinaryByteSize()
        {
            // Returns null for every instance, so callers get no byte count from this type.
            return null;
        }
    }
}
