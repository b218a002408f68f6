/*
 * Writes a date and time write request to binary or XML and reads it back from either. The binary
 * form is the 16-bit header word followed directly by the DateTime block, and the XML form nests
 * Id, Read and Data under a WriteDateTimeRequest element. Both readers take fields in the order
 * the writers emit them, assign fields directly so no PropertyChanged is raised, and fill the
 * existing Data in place.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Write request for the date and time: the header word (Id in bits 0-14, bit 15 the Read flag,
    /// cleared for a write), then the DateTime block. It mirrors the read response, which carries
    /// no version word.
    /// </summary>
    public class WriteDateTimeRequest : ProtocolData
    {
        private CommandId _Id;
        private bool _Read;
        private DateTime _Data;

        public override event PropertyChangedEventHandler PropertyChanged;

        public CommandId Id
        {
            get { return _Id; }
            set { if (_Id != value) { _Id = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Id")); } }
        }

        public bool Read
        {
            get { return _Read; }
            set { if (_Read != value) { _Read = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Read")); } }
        }

        /// <summary>
        /// Data is compared by reference, so assigning the same instance again raises no event.
        /// </summary>
        public DateTime Data
        {
            get { return _Data; }
            // Null is refused, so the serializers can call into Data unchecked.
            set { if (value == null) throw new ArgumentException("value can't be null"); if (!object.ReferenceEquals(_Data, value)) { _Data = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Data")); } }
        }

        public WriteDateTimeRequest()
        {
            _Id = CommandId.DateTime;
            _Read = false;
            // A fresh block means ToBinary works before a caller sets Data.
            _Data = new DateTime();
        }

        public override void ToBinary(BinaryWriter writer)
        {
            // Id fills the low 15 bits and Read fills bit 15.
            ushort header = 0;
            // 32767 is 0x7FFF. Example: Id 0x0012 with Read false writes 0x0012, and with Read
            // true writes 0x8012.
            header |= (ushort)((ushort)this.Id & 32767);
            header |= (ushort)(((this.Read ? 1 : 0) & 1) << 15);
            writer.Write(header);
            this._Data.ToBinary(writer);
        }

        public override void FromBinary(BinaryReader reader)
        {
            ushort header = reader.ReadUInt16();
            // Masking keeps bit 15 out of the Id, so 0x8012 gives Id 0x0012 and Read true.
            this._Id = (CommandId)(header & 32767);
            this._Read = ((header >> 15) & 1) != 0;
            // Data's contents are replaced without a Data event.
            this._Data.FromBinary(reader);
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("WriteDateTimeRequest");
            writer.WriteElementString("Id", this._Id.ToString());
            writer.WriteElementString("Read", this._Read.ToString(CultureInfo.InvariantCulture));
            writer.WriteStartElement("Data");
            this._Data.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("WriteDateTimeRequest");
            this._Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // Only a case-insensitive "true" sets Read, which matches the "True" written by ToXml.
            this._Read = string.Equals(reader.ReadElementContentAsString("Read", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Data.FromXml must stop on the closing Data tag for the ReadEndElement that follows.
            reader.ReadStartElement("Data");
            this._Data.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadEndElement();
        }

        public override uint? GetBinaryByteSize()
        {
            // Null means no fixed size, since the length is whatever Data writes.
            return null;
        }
    }
}
