/*
 * Builds and parses a request to read one custom message, chosen by a CustomMessageType. The
 * binary form is three bytes: a little-endian word packing the command id with the Read flag in
 * bit 15, then Type as a single byte. XML writes Id, Read and Type as child elements in that
 * order, and FromXml requires that order. The read methods set fields directly, so no
 * PropertyChanged events fire during loading.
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
    /// Message ReadCustomMessageRequest_1_0_0_0
    /// {
    ///     CommandId                               Id;       uint16      15-bits
    ///     bool                                    Read;     bool         1-bit
    ///     CustomMessageType                       Type;     byte         1-byte
    /// };
    /// </remarks>
    public class ReadCustomMessageRequest_1_0_0_0 : ReadCustomMessageRequest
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

        public ReadCustomMessageRequest_1_0_0_0()
        {
			_Id = CommandId.CustomMessage;
			_Read = true;
			// A new request targets CommandId.CustomMessage with Read set and asks for LowAlarm
			// until Type is changed.
			_Type = CustomMessageType.LowAlarm;
        }

        public override void ToBinary(BinaryWriter writer)
        {
		    UInt16 FormattedId = 0;
			FormattedId |= (UInt16)((UInt16)Id & 0x7FFF);
			// A numeric id of 4 with Read true packs to 0x8004, written as the bytes 04 80. Id
			// bits above bit 14 are dropped by the mask.
			FormattedId |= (UInt16)(((Read ? 1 : 0) & 0x01) << 15);
            writer.Write(FormattedId);
            // The (Byte) cast keeps only the low 8 bits of Type's numeric value, so Type always
            // takes exactly one byte.
            writer.Write((Byte)_Type);
        }

        public override void FromBinary(BinaryReader reader)
        {
			UInt16 FormattedId = reader.ReadUInt16();
			_Id = (CommandId)(UInt16)(FormattedId & 0x7FFF);
			_Read = ((FormattedId >> 15) & 0x01) != 0;
            // Any byte is cast without a range check. An undefined value is kept, and ToXml then
            // writes it as a number.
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
            _Read = string.Equals(reader.ReadElementContentAsString("Read", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Enum.Parse accepts both names and the numeric text that ToString produces for
            // undefined values, so either form reads back. An unknown name throws
            // ArgumentException.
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
