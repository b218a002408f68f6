/*
 * Encodes the request that reads the device's UserCommand block. In binary this is a header word
 * followed by a version word; in XML it is the matching child elements. Both decoders assign the
 * backing fields directly. Each decoder must see the parts in the order its encoder writes them.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// The UserCommand read request has the same 4-byte layout as ReadRemoteControlRequest: command
    /// word with Read in bit 15, then version.
    /// </summary>
    public class ReadUserCommandRequest : ProtocolData
    {
        private CommandId _Id;
        private bool _Read;
        /// <summary>
        /// Sent as given in a second little-endian UInt16; nothing here checks its value.
        /// </summary>
        private UInt16 _Version;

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

        public UInt16 Version
        {
            get { return _Version; }
            set { if (_Version != value) { _Version = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Version")); } }
        }

        public ReadUserCommandRequest()
        {
            // The defaults produce a read request with version 0.
            _Id = CommandId.UserCommand;
            _Read = true;
            _Version = 0;
        }

        public override void ToBinary(BinaryWriter writer)
        {
            // Id fills the low 15 bits and Read fills bit 15.
            ushort header = 0;
            // Masking to 15 bits keeps a large Id from overwriting the Read bit; for example raw
            // Id 32769 is sent as 1, with bit 15 taken from Read alone.
            header |= (ushort)((ushort)this.Id & 32767);
            header |= (ushort)(((this.Read ? 1 : 0) & 1) << 15);
            writer.Write(header);
            writer.Write(this._Version);
        }

        public override void FromBinary(BinaryReader reader)
        {
            // Fields are assigned directly, so decoding raises no PropertyChanged events.
            ushort header = reader.ReadUInt16();
            // The int result of the mask is cast straight to the enum, so a raw value without a
            // named member is kept as it is.
            this._Id = (CommandId)(header & 32767);
            this._Read = ((header >> 15) & 1) != 0;
            this._Version = reader.ReadUInt16();
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("ReadUserCommandRequest");
            writer.WriteElementString("Id", this._Id.ToString());
            writer.WriteElementString("Read", this._Read.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Version", this._Version.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("ReadUserCommandRequest");
            this._Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // Only "true" in any case sets Read; other text, including "1", gives false.
            this._Read = string.Equals(reader.ReadElementContentAsString("Read", ""), "true", StringComparison.OrdinalIgnoreCase);
            // ushort.Parse throws on empty text or on values above 65535.
            this._Version = ushort.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
            reader.ReadEndElement();
        }

        public override uint? GetBinaryByteSize()
        {
            return null;
        }
    }
}
