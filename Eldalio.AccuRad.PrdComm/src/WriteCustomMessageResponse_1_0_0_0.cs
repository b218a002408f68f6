/*
 * Holds the reply to a plain custom message write and converts it to and from a binary stream and
 * an XML element. The binary form is one 16-bit header word, with Id in bits 0-14 and IsDefault in
 * bit 15, followed directly by the WriteSettingsAcknowledge encoding. The XML form wraps Id,
 * IsDefault and an Acknowledge element around the acknowledge's own XML. The constructor creates
 * the acknowledge before any serializer can run.
 */
using Eldalio.AccuRad.PrdComm;

namespace Eldalio.AccuRad.PrdComm
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO;
    using System.Xml;

    /// <summary>
    /// Response to a plain custom message write: the header word (Id in bits 0-14, IsDefault in
    /// bit 15), then the device's WriteSettingsAcknowledge.
    /// </summary>
    public class WriteCustomMessageResponse_1_0_0_0 : WriteCustomMessageResponse
    {
        private CommandId _Id;

        private bool _IsDefault;

        private WriteSettingsAcknowledge _Acknowledge;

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

        public override WriteSettingsAcknowledge Acknowledge
        {
            get
            {
                return this._Acknowledge;
            }
            set
            {
                // Null is refused, so Acknowledge stays non-null from construction on.
                if (value == null)
                {
                    throw new ArgumentException("value can't be null");
                }
                if (!object.ReferenceEquals(this._Acknowledge, value))
                {
                    this._Acknowledge = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Acknowledge"));
                }
            }
        }

        public WriteCustomMessageResponse_1_0_0_0()
        {
            this._Id = CommandId.CustomMessage;
            this._IsDefault = false;
            this._Acknowledge = new WriteSettingsAcknowledge();
        }

        public override void ToBinary(BinaryWriter writer)
        {
            ushort header = 0;
            header |= (ushort)((ushort)this.Id & 32767);
            // The trailing & 32768 keeps only bit 15. Example: an Id whose value is 3, with
            // IsDefault true, gives 0x0003 | 0x8000 = 0x8003, written little-endian as 0x03 then
            // 0x80.
            header |= (ushort)((((this.IsDefault ? 1 : 0) & 1) << 15) & 32768);
            writer.Write(header);
            // The acknowledge follows the header with no length or marker, so it must be read
            // right after the two header bytes.
            this._Acknowledge.ToBinary(writer);
        }

        public override void FromBinary(BinaryReader reader)
        {
            // Fields are assigned directly, so decoding raises no PropertyChanged events.
            ushort header = reader.ReadUInt16();
            this._Id = (CommandId)(header & 32767);
            // Shifting right by 15 leaves bit 15 alone. So 0x8003 yields IsDefault true with Id 3,
            // and 0x0003 yields false with the same Id.
            this._IsDefault = ((int)((ushort)((int)header >> 15 & 1)) != 0);
            // Fills the existing acknowledge in place, so a reference taken earlier from
            // Acknowledge sees the decoded values.
            this._Acknowledge.FromBinary(reader);
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("WriteCustomMessageResponse");
            writer.WriteElementString("Id", this._Id.ToString());
            // Writes True or False, which FromXml reads back through its case-insensitive
            // comparison.
            writer.WriteElementString("IsDefault", this._IsDefault.ToString(CultureInfo.InvariantCulture));
            writer.WriteStartElement("Acknowledge");
            this._Acknowledge.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("WriteCustomMessageResponse");
            // Id, IsDefault and Acknowledge must come in this order, with these names and no
            // namespace, or the reader throws. Enum.Parse throws for a name that is not a
            // CommandId member.
            this._Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // Only true, in any letter case, gives true. An empty element or other text reads as
            // false.
            this._IsDefault = string.Equals(reader.ReadElementContentAsString("IsDefault", ""), "true", StringComparison.OrdinalIgnoreCase);
            reader.ReadStartElement("Acknowledge");
            this._Acknowledge.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadEndElement();
        }

        /// <summary>
        /// Offers no byte count for this response in any case.
        /// </summary>
        public override uint? GetBinaryByteSize()
        {
            return null;
        }
    }
}
