/*
 * Holds the behavior-settings read response with a BehaviorSettings_1_2_0_8 payload and serializes
 * it in two forms. In binary, one little-endian 16-bit word packs the command id and IsDefault
 * flag, a second word holds Version, and the payload follows. In XML, a root element holds Id,
 * IsDefault, Version and a Data element, in that order. Loading writes the backing fields
 * directly, so no PropertyChanged events fire while a message is read.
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
    public class ReadBehaviorSettingsResponse_1_2_0_8 : ReadBehaviorSettingsResponse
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

        BehaviorSettings_1_2_0_8 _Data;
        public BehaviorSettings_1_2_0_8 Data
        {
            get { return _Data; }
            // Null throws ArgumentException, so the payload can never be removed and the
            // serialization methods can call it directly. A value equal under != changes nothing
            // and raises no event.
            set { if (value == null) { throw new ArgumentException("value can't be null"); } if (_Data != value) { _Data = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Data")); } }
        }
        public override BehaviorSettings DataBase
        {
            get { return _Data; }
            // Throws InvalidCastException when given a BehaviorSettings that is not a
            // BehaviorSettings_1_2_0_8.
            set { Data = (BehaviorSettings_1_2_0_8)value; }
        }

        public ReadBehaviorSettingsResponse_1_2_0_8()
        {
			_Id = CommandId.BehaviorSettings;
			_IsDefault = false;
			_Version = 0;
			// A payload exists from construction, so FromBinary and FromXml can fill it in place.
			_Data = new BehaviorSettings_1_2_0_8();
        }
        public override void ToBinary(BinaryWriter writer)
        {
			UInt16 id = 0;
			id |= (UInt16)((UInt16)Id & 0x7FFF);
			// The flag goes into bit 15 above the 15-bit id. A numeric id of 2 with IsDefault true
			// gives 0x8002, written as the bytes 02 80.
			id |= (UInt16)(((IsDefault ? 1 : 0) & 0x01) << 15);
            writer.Write(id);
            writer.Write(_Version);
            _Data.ToBinary(writer);
        }

        public override void FromBinary(BinaryReader reader)
        {
			UInt16 id = reader.ReadUInt16();
			// Masking the flag off first keeps an IsDefault response from turning into a different
			// id.
			_Id = (CommandId)(UInt16)(id & 0x7FFF);
			_IsDefault = ((id >> 15) & 0x01) != 0;
            _Version = reader.ReadUInt16();
            // Any reference to the payload obtained earlier sees the newly read values, because
            // the same object is filled in place.
            _Data.FromBinary(reader);
        }

        public override void ToXml(System.Xml.XmlWriter writer)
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
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // Text other than "true" in some casing reads as false.
            _IsDefault = string.Equals(reader.ReadElementContentAsString("IsDefault", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Throws FormatException or OverflowException for text that is not a number in
            // 0..65535.
            _Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
            reader.ReadStartElement("Data");
            _Data.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadEndElement();            
        }

        public override uint? GetBinaryByteSize()
        {
            // Returns null for every instance.
            return null;
        }
    }
}
