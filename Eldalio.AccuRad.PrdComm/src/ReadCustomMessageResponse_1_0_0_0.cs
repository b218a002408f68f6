/*
 * Holds a custom-message read response and converts it to and from a compact binary form and an
 * XML form. Both forms use the same order: a 16-bit header that packs Id and IsDefault, then the
 * nested CustomMessage_1_0_0_0, which encodes itself through its own ToBinary/FromBinary and
 * ToXml/FromXml. The property setters raise PropertyChanged only when a value really changes. The
 * From methods write the fields directly, so reading raises no events.
 */
using Eldalio.AccuRad.PrdComm;

namespace Eldalio.AccuRad.PrdComm
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO;
    using System.Xml;
    
    public class ReadCustomMessageResponse_1_0_0_0 : ReadCustomMessageResponse
    {
        private CommandId _Id;

        private bool _IsDefault;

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
                // The comparison is by reference. Assigning the same instance again raises no
                // event, but an equal yet distinct instance replaces the message and does raise
                // one.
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
                // A CustomMessage of any other concrete type fails this cast with
                // InvalidCastException. Null passes the cast and is then rejected by the Message
                // setter.
                this.Message = ((CustomMessage_1_0_0_0)value);
            }
        }

        public ReadCustomMessageResponse_1_0_0_0()
        {
            // A new response defaults to the CustomMessage command, with the flag clear and an
            // empty nested message.
            this._Id = CommandId.CustomMessage;
            this._IsDefault = false;
            this._Message = new CustomMessage_1_0_0_0();
        }

        public override void ToBinary(BinaryWriter writer)
        {
            ushort header = 0;
            // The low 15 bits hold the command id and the top bit holds IsDefault. An id value of
            // 5 with IsDefault true packs as 0x8005, and any id bits above bit 14 are dropped.
            header |= (ushort)((ushort)this.Id & 32767);
            header |= (ushort)((((this.IsDefault ? 1 : 0) & 1) << 15) & 32768);
            writer.Write(header);
            this._Message.ToBinary(writer);
        }

        public override void FromBinary(BinaryReader reader)
        {
            ushort header = reader.ReadUInt16();
            this._Id = (CommandId)(header & 32767);
            // Shifting right by 15 isolates the top bit, so a header of 0x8005 gives IsDefault
            // true and Id 5.
            this._IsDefault = ((int)((ushort)((int)header >> 15 & 1)) != 0);
            this._Message.FromBinary(reader);
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("ReadCustomMessageResponse");
            writer.WriteElementString("Id", this._Id.ToString());
            writer.WriteElementString("IsDefault", this._IsDefault.ToString(CultureInfo.InvariantCulture));
            writer.WriteStartElement("Message");
            this._Message.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("ReadCustomMessageResponse");
            // Enum.Parse throws on a name that CommandId doesn't define. The elements must appear
            // in exactly the order that ToXml writes them.
            this._Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            this._IsDefault = string.Equals(reader.ReadElementContentAsString("IsDefault", ""), "true", StringComparison.OrdinalIgnoreCase);
            reader.ReadStartElement("Message");
            this._Message.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadEndElement();
        }

        public override uint? GetBinaryByteSize()
        {
            // No byte count is given in advance, because the encoded length depends on the nested
            // message.
            return null;
        }
    }
}
