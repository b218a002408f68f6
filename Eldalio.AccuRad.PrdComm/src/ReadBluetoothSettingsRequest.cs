/*
 * Builds and parses the Bluetooth-settings read request, which carries only a command id, a Read
 * flag and a version, with no payload. The binary form is four bytes: the id and flag packed into
 * one 16-bit word, then the version. XML writes the same three fields as child elements, and
 * FromXml expects them in that order.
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
    /// Read bluetooth settings request 
    /// </summary>
    /// <remarks>
    /// Message ReadBluetoothSettingsRequest
    /// {
    ///     CommandId       Id;             uint16      15-bit
    ///     bool            Read;           bool         1-bit
    ///     uint16          Version;        uint16       2-bytes
    /// };
    /// </remarks>
    public class ReadBluetoothSettingsRequest : ProtocolData
    {
        CommandId _Id;
        public override event PropertyChangedEventHandler PropertyChanged;
        public CommandId Id
        {
            get { return _Id; }
            set { if (_Id != value) { _Id = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Id")); } }
        }

        bool _Read;
        public bool Read
        {
            get { return _Read; }
            set { if (_Read != value) { _Read = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Read")); } }
        }

        ushort _Version;
        public ushort Version
        {
            get { return _Version; }
            set { if (_Version != value) { _Version = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Version")); } }
        }


        public ReadBluetoothSettingsRequest()
        {
			_Id = CommandId.BluetoothSettings;
			// A new request starts with Read set, so bit 15 of the packed word is 1 unless a
			// caller clears it.
			_Read = true;
			_Version = 0;
        }

        public override void ToBinary(BinaryWriter writer)
        {
			UInt16 id = 0;
			id |= (UInt16)((UInt16)Id & 0x7FFF);
			// With a numeric id of 9 and Read true, the word is 0x8009, which BinaryWriter writes
			// as the bytes 09 80.
			id |= (UInt16)(((Read ? 1 : 0) & 0x01) << 15);
            writer.Write(id);
            writer.Write(_Version);
        }

        public override void FromBinary(BinaryReader reader)
        {
			// This local named Id hides the property, so the masked value goes straight into _Id
			// and no PropertyChanged is raised.
			UInt16 Id = reader.ReadUInt16();
			_Id = (CommandId)(UInt16)(Id & 0x7FFF);
			_Read = ((Id >> 15) & 0x01) != 0;
            _Version = reader.ReadUInt16();
        }

        public override void ToXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("ReadBluetoothSettingsRequest");
            writer.WriteElementString("Id", _Id.ToString());
            // The invariant culture gives "True" or "False", which FromXml accepts because its
            // compare ignores case.
            writer.WriteElementString("Read", _Read.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Version", _Version.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("ReadBluetoothSettingsRequest");
            // The elements must appear as Id, Read, Version without a namespace. Enum.Parse throws
            // on an unknown name.
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            _Read = string.Equals(reader.ReadElementContentAsString("Read", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Throws for text that is not a number in 0..65535.
            _Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
            reader.ReadEndElement();
        }

        public override uint? GetBinaryByteSize()
        {
            // Returns null for every instance.
            return null;
        }
    }
}
