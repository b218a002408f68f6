/*
 * Holds the Bluetooth-settings read response, whose payload is a BluetoothSettings. It is
 * converted to and from binary and XML. It derives from ProtocolData directly and exposes its
 * payload only through Data. Both forms handle the header first, with a packed id-and-flag word
 * and a version, and then pass the same reader or writer to the payload. Setters raise
 * PropertyChanged on change, while the read methods write fields directly and raise nothing.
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
    /// Read Bluetooth settings response 
    /// </summary>
    /// <remarks>
    /// Message ReadBluetoothSettingsResponse
    /// {
    ///     CommandId       Id;             uint16      15-bit 
    ///     bool            IsDefault;      bool          1-bit       
    ///     uint16          Version;        uint16        2-bytes
    ///     BluetoothSettings   Data;       struct                        
    /// };
    /// </remarks>
    public class ReadBluetoothSettingsResponse : ProtocolData
    {
        CommandId _Id;
        public override event PropertyChangedEventHandler PropertyChanged;
        public CommandId Id
        {
            get { return _Id; }
            set { if (_Id != value) { _Id = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Id")); } }
        }

        bool _IsDefault;
        public bool IsDefault
        {
            get { return _IsDefault; }
            set { if (_IsDefault != value) { _IsDefault = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("IsDefault")); } }
        }

        ushort _Version;
        public ushort Version
        {
            get { return _Version; }
            set { if (_Version != value) { _Version = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Version")); } }
        }

        BluetoothSettings _Data;
        public BluetoothSettings Data
        {
            get { return _Data; }
            // Null throws ArgumentException, which keeps _Data usable by every serialization
            // method. An assignment that is equal under != raises no event.
            set { if (value == null) { throw new ArgumentException("value can't be null"); } if (_Data != value) { _Data = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Data")); } }
        }

        public ReadBluetoothSettingsResponse()
        {
			_Id = CommandId.BluetoothSettings;
			_IsDefault = false;
			_Version = 0;
			// Starting with a payload lets FromBinary and FromXml fill it in place without a null
			// check.
			_Data = new BluetoothSettings();
        }
        public override void ToBinary(BinaryWriter writer)
        {
			UInt16 id = 0;
			id |= (UInt16)((UInt16)Id & 0x7FFF);
			// The flag sits in bit 15 above the 15-bit id. A numeric id of 12 with IsDefault true
			// gives 0x800C, written as the bytes 0C 80.
			id |= (UInt16)(((IsDefault ? 1 : 0) & 0x01) << 15);
            writer.Write(id);
            writer.Write(_Version);
            _Data.ToBinary(writer);
        }

        public override void FromBinary(BinaryReader reader)
        {
			UInt16 id = reader.ReadUInt16();
			_Id = (CommandId)(UInt16)(id & 0x7FFF);
			// Bit 15 is read back as the flag, and the masked low 15 bits above become the id.
			_IsDefault = ((id >> 15) & 0x01) != 0;
            _Version = reader.ReadUInt16();
            // The payload object is reused and overwritten. The stream position after this call
            // depends on how many bytes BluetoothSettings consumes.
            _Data.FromBinary(reader);
        }

        public override void ToXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("ReadBluetoothSettingsResponse");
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
            reader.ReadStartElement("ReadBluetoothSettingsResponse");
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // Only "true" in some casing reads as true. ToXml's "True" matches because the compare
            // ignores case.
            _IsDefault = string.Equals(reader.ReadElementContentAsString("IsDefault", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
            // The Data wrapper element is required. The payload reads its own content, and the two
            // ReadEndElement calls then close Data and the root.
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
