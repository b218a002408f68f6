/*
 * Holds a custom-message read response whose payload also states its message type, and converts it
 * to and from binary and XML. Both forms use the order header, Type, then the nested
 * CustomMessage_1_0_0_0. The header packs Id into its low 15 bits and IsDefault into the top bit.
 * A reader has to consume the fields in exactly this order.
 */
using Eldalio.AccuRad.PrdComm;

namespace Eldalio.AccuRad.PrdComm
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO;
    using System.Xml;
    
    public class ReadCustomMessageResponse_1_0_0_5 : ReadCustomMessageResponse
    {
        private CommandId _Id;

        private bool _IsDefault;

        private CustomMessageType _Type;

        /// <summary>
        /// This field is never null after construction: the constructor creates the instance and
        /// the Message setter rejects null. The serializers therefore call into it without checks.
        /// </summary>
        private CustomMessage_1_0_0_0 _Message;

        public override event PropertyChangedEventHandler PropertyChanged;

        public CommandId Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Id"));
                }
            }
        }

        public override bool IsDefault
        {
            get
            {
                return this._IsDefault;
            }
            set
            {
                if (this._IsDefault != value)
                {
                    this._IsDefault = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsDefault"));
                }
            }
        }

        public CustomMessageType Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                if (this._Type != value)
                {
                    this._Type = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Type"));
                }
            }
        }

        public CustomMessage_1_0_0_0 Message
        {
            get
            {
                return this._Message;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentException("value can't be null");
                }
                if (!object.ReferenceEquals(this._Message, value))
                {
                    this._Message = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Message"));
                }
            }
        }

        public override CustomMessage MessageBase
        {
            get
            {
                return this._Message;
            }
            set
            {
                this.Message = ((CustomMessage_1_0_0_0)value);
            }
        }

        public ReadCustomMessageResponse_1_0_0_5()
        {
            // A new response defaults to the CustomMessageWithId command and the LowAlarm type,
            // with the flag clear.
            this._Id = CommandId.CustomMessageWithId;
            this._IsDefault = false;
            this._Type = CustomMessageType.LowAlarm;
            this._Message = new CustomMessage_1_0_0_0();
        }

        public override void ToBinary(BinaryWriter writer)
        {
            ushort header = 0;
            header |= (ushort)((ushort)this.Id & 32767);
            header |= (ushort)((((this.IsDefault ? 1 : 0) & 1) << 15) & 32768);
            // The header is written little-endian. An id value of 5 with IsDefault false is
            // 0x0005, which goes out as the bytes 05 00.
            writer.Write(header);
            // Type is sent as a single byte right after the header, so only the low 8 bits of its
            // enum value survive.
            writer.Write((byte)this.Type);
            this._Message.ToBinary(writer);
        }

        public override void FromBinary(BinaryReader reader)
        {
            ushort header = reader.ReadUInt16();
            this._Id = (CommandId)(header & 32767);
            this._IsDefault = ((int)((ushort)((int)header >> 15 & 1)) != 0);
            // Any byte value is accepted. A value with no named CustomMessageType member still
            // becomes that enum value, and ToXml then writes it as a number.
            this._Type = (CustomMessageType)reader.ReadByte();
            // The nested message is filled in place from the bytes that follow. No PropertyChanged
            // events fire, because the fields are set directly.
            this._Message.FromBinary(reader);
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("ReadCustomMessageResponse");
            writer.WriteElementString("Id", this._Id.ToString());
            writer.WriteElementString("IsDefault", this._IsDefault.ToString(CultureInfo.InvariantCulture));
            // Type is written as its enum name, which FromXml converts back with Enum.Parse.
            writer.WriteElementString("Type", this._Type.ToString());
            writer.WriteStartElement("Message");
            this._Message.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("ReadCustomMessageResponse");
            this._Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            this._IsDefault = string.Equals(reader.ReadElementContentAsString("IsDefault", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Enum.Parse accepts either a member name or a numeric string, and throws on text that
            // matches neither.
            this._Type = (CustomMessageType)Enum.Parse(typeof(CustomMessageType), reader.ReadElementContentAsString("Type", ""));
            reader.ReadStartElement("Message");
            this._Message.FromXml(reader);
            // This closes the Message wrapper and then the outer element. The nested FromXml must
            // leave the reader on the Message end tag for these calls to succeed.
            reader.ReadEndElement();
            reader.ReadEndElement();
        }

        public override uint? GetBinaryByteSize()
        {
            // Null is returned in place of a byte count, because the length follows from the
            // nested message's encoding.
            return null;
        }
    }
}
