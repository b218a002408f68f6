/*
 * Holds the device's reply to a user command read: the header word, then the UserCommand flags,
 * which ToBinary and FromBinary hand off to the owned block. In XML the block is nested inside a
 * Data wrapper element, which this class writes and consumes. FromBinary and FromXml decode into
 * the existing UserCommand instead of replacing it. As a result, Data returns the same object
 * across decodes and no Data change is raised.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Response to a user command read. As ReadRemoteControlResponse, it has no version word: the
    /// command word (Id in bits 0-14, IsDefault in bit 15) is followed directly by the UserCommand
    /// block.
    /// </summary>
    public class ReadUserCommandResponse : ProtocolData
    {
        private CommandId _Id;
        /// <summary>
        /// Occupies the bit 15 position that requests use for Read; a decoded header with the top
        /// bit set reports IsDefault true.
        /// </summary>
        private bool _IsDefault;
        private UserCommand _Data;

        public override event PropertyChangedEventHandler PropertyChanged;

        public CommandId Id
        {
            get { return _Id; }
            set { if (_Id != value) { _Id = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Id")); } }
        }

        public bool IsDefault
        {
            get { return _IsDefault; }
            set { if (_IsDefault != value) { _IsDefault = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsDefault")); } }
        }

        public UserCommand Data
        {
            get { return _Data; }
            // Null is refused, so the serializers can call into Data unchecked.
            set { if (value == null) throw new ArgumentException("value can't be null"); if (!object.ReferenceEquals(_Data, value)) { _Data = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Data")); } }
        }

        public ReadUserCommandResponse()
        {
            _Id = CommandId.UserCommand;
            _IsDefault = false;
            // A fresh block with every flag cleared, so encoding a new response never reaches a
            // null Data.
            _Data = new UserCommand();
        }

        public override void ToBinary(BinaryWriter writer)
        {
            // Id fills the low 15 bits and IsDefault fills bit 15.
            ushort header = 0;
            header |= (ushort)((ushort)this.Id & 32767);
            // For example, raw Id 7 with IsDefault true gives 7 | 32768 = 32775.
            header |= (ushort)(((this.IsDefault ? 1 : 0) & 1) << 15);
            writer.Write(header);
            this._Data.ToBinary(writer);
        }

        public override void FromBinary(BinaryReader reader)
        {
            // Fields are assigned directly, so decoding raises no PropertyChanged events.
            ushort header = reader.ReadUInt16();
            this._Id = (CommandId)(header & 32767);
            this._IsDefault = ((header >> 15) & 1) != 0;
            // UserCommand reads one byte, so the whole response consumes 3 bytes, and anything
            // after them stays in the stream.
            this._Data.FromBinary(reader);
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("ReadUserCommandResponse");
            writer.WriteElementString("Id", this._Id.ToString());
            writer.WriteElementString("IsDefault", this._IsDefault.ToString(CultureInfo.InvariantCulture));
            writer.WriteStartElement("Data");
            this._Data.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("ReadUserCommandResponse");
            this._Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // bool.ToString writes "True", which this case-insensitive comparison accepts; any
            // other text gives false.
            this._IsDefault = string.Equals(reader.ReadElementContentAsString("IsDefault", ""), "true", StringComparison.OrdinalIgnoreCase);
            reader.ReadStartElement("Data");
            this._Data.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadEndElement();
        }

        public override uint? GetBinaryByteSize()
        {
            return null;
        }
    }
}
