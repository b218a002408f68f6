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
    /// Write custom message request. It mirrors ReadCustomMessageResponse_1_0_0_5: the header word
    /// with Read cleared, one Type byte, then the CustomMessage_1_0_0_0 body.
    /// </summary>
    /// <remarks>
    /// Message WriteCustomMessageRequest_1_0_0_5
    /// {
    ///     CommandId                               Id;       uint16      15-bits
    ///     bool                                    Read;     bool         1-bit
    ///     CustomMessageType                       Type;     byte         1-byte
    ///     CustomMessage_1_0_0_0                   Message;
    /// };
    /// </remarks>
    public class WriteCustomMessageRequest_1_0_0_5 : WriteCustomMessageRequest
    {
        CommandId _Id;
        public override event PropertyChangedEventHandler PropertyChanged;
        public CommandId Id
        {
            get { return _Id; }
            // Raises PropertyChanged only when the id actually changes, so assigning the current
            // value is silent.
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

        CustomMessage_1_0_0_0 _Message;
        public CustomMessage_1_0_0_0 Message
        {
            get { return _Message; }
            // Null throws, so the serializers can call into Message unchecked.
            set { if (value == null) throw new ArgumentException("value can't be null"); if (!object.ReferenceEquals(_Message, value)) { _Message = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Message")); } }
        }

        /// <summary>
        /// Exposes the body through the base type, and the setter goes through Message. Casting
        /// null gives null, so a null value still ends in Message's ArgumentException, and a real
        /// change raises the Message event.
        /// </summary>
        public override CustomMessage MessageBase
        {
            get { return _Message; }
            // A CustomMessage of any other subtype fails this cast with InvalidCastException.
            set { Message = (CustomMessage_1_0_0_0)value; }
        }

        public WriteCustomMessageRequest_1_0_0_5()
        {
            _Id = CommandId.CustomMessageWithId;
            // A write request goes out with bit 15 of the header word cleared.
            _Read = false;
            _Type = CustomMessageType.LowAlarm;
            _Message = new CustomMessage_1_0_0_0();
        }

        public override void ToBinary(BinaryWriter writer)
        {
            UInt16 FormattedId = 0;
            // The id keeps 15 bits; bit 15 carries Read.
            FormattedId |= (UInt16)((UInt16)Id & 0x7FFF);
            // Example: an Id whose value is 5, with Read true, gives 0x0005 | 0x8000 = 0x8005,
            // which BinaryWriter stores little-endian as 0x05 then 0x80. An Id value above 0x7FFF
            // loses its top bit here.
            FormattedId |= (UInt16)(((Read ? 1 : 0) & 0x01) << 15);
            writer.Write(FormattedId);
            writer.Write((Byte)_Type);
            // Nothing marks where the body starts or how long it is, so a reader must take the
            // header and Type byte first.
            _Message.ToBinary(writer);
        }

        public override void FromBinary(BinaryReader reader)
        {
            // Fields are assigned directly, so decoding raises no PropertyChanged events. Read
            // takes whatever bit 15 holds, even though the constructor clears it.
            UInt16 FormattedId = reader.ReadUInt16();
            _Id = (CommandId)(UInt16)(FormattedId & 0x7FFF);
            _Read = ((FormattedId >> 15) & 0x01) != 0;
            _Type = (CustomMessageType)reader.ReadByte();
            // The existing body is filled in place, not replaced, so a reference taken earlier
            // from Message sees the decoded values.
            _Message.FromBinary(reader);
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("WriteCustomMessageRequest");
            writer.WriteElementString("Id", _Id.ToString());
            writer.WriteElementString("Read", _Read.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Type", _Type.ToString());
            writer.WriteStartElement("Message");
            _Message.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("WriteCustomMessageRequest");
            // Each element must be next at the reader, under the given name and in no namespace,
            // so the order must match ToXml or the reader throws. Enum.Parse also throws for a
            // name that is not a CommandId member.
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // bool.ToString wrote True or False, and this comparison ignores case. Any other text,
            // including an empty element, reads as false.
            _Read = string.Equals(reader.ReadElementContentAsString("Read", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Type = (CustomMessageType)Enum.Parse(typeof(CustomMessageType), reader.ReadElementContentAsString("Type", ""));
            reader.ReadStartElement("Message");
            _Message.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadEndElement();
        }

        public override uint? GetBinaryByteSize()
        {
            return null;
        }
    }
}
