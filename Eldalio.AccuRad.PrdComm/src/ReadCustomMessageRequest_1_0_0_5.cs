/*
 * Builds and parses a custom-message read request that by default uses
 * CommandId.CustomMessageWithId. On the wire it is three bytes: a 16-bit word with the id in bits
 * 0–14 and Read in bit 15, followed by Type as one byte. XML wraps Id, Read and Type in a
 * ReadCustomMessageRequest root, which names no version, so the caller must know which class to
 * use for reading.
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
    /// Read custom message request 
    /// </summary>
    /// <remarks>
    /// Message ReadCustomMessageRequest_1_0_0_5
    /// {
    ///     CommandId                               Id;       uint16      15-bits
    ///     bool                                    Read;     bool         1-bit
    ///     CustomMessageType                       Type;     byte         1-byte
    /// };
    /// </remarks>
    public class ReadCustomMessageRequest_1_0_0_5 : ReadCustomMessageRequest
    {
        CommandId _Id;
        public override event PropertyChangedEventHandler PropertyChanged;
        public CommandId Id
        {
            get { return _Id; }
            set { if (_Id != value) { _Id = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Id")); } }
        }

        bool _Read;
        public override bool Read
        {
            get { return _Read; }
            set { if (_Read != value) { _Read = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Read")); } }
        }

        CustomMessageType _Type;
        public override CustomMessageType Type
        {
            get { return _Type; }
            set { if (_Type != value) { _Type = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Type")); } }
        }

        public ReadCustomMessageRequest_1_0_0_5()
        {
			_Id = CommandId.CustomMessageWithId;
			_Read = true;
			// A new request has Read set and Type LowAlarm until a caller assigns something else.
			_Type = CustomMessageType.LowAlarm;
        }

        public override void ToBinary(BinaryWriter writer)
        {
		    UInt16 FormattedId = 0;
			FormattedId |= (UInt16)((UInt16)Id & 0x7FFF);
			// With a numeric id of 6 and Read true, the word is 0x8006, which BinaryWriter writes
			// little-endian as the bytes 06 80.
			FormattedId |= (UInt16)(((Read ? 1 : 0) & 0x01) << 15);
            writer.Write(FormattedId);
            // Only the low 8 bits of Type's numeric value are written.
            writer.Write((Byte)_Type);
        }

        public override void FromBinary(BinaryReader reader)
        {
			UInt16 FormattedId = reader.ReadUInt16();
			_Id = (CommandId)(UInt16)(FormattedId & 0x7FFF);
			// Bit 15 becomes Read, and the masked low 15 bits above become the id.
			_Read = ((FormattedId >> 15) & 0x01) != 0;
            // An unknown byte value is stored as an undefined CustomMessageType rather than
            // rejected.
            _Type = (CustomMessageType)reader.ReadByte();
        }

        public override void ToXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("ReadCustomMessageRequest");
            writer.WriteElementString("Id", _Id.ToString());
            writer.WriteElementString("Read", _Read.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Type", _Type.ToString());
            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("ReadCustomMessageRequest");
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // Read is true only for text equal to "true" ignoring case, which matches the "True"
            // written by ToXml.
            _Read = string.Equals(reader.ReadElementContentAsString("Read", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Enum.Parse is case-sensitive for names and throws on an unknown one. Numeric text is
            // accepted.
            _Type = (CustomMessageType)Enum.Parse(typeof(CustomMessageType), reader.ReadElementContentAsString("Type", ""));
            reader.ReadEndElement();
        }

        public override uint? GetBinaryByteSize()
        {
            // Returns null for every instance.
            return null;
        }
    }
}
