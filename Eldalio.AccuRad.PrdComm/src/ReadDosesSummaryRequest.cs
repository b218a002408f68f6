/*
 * Serializes a read request for the dose log summary to and from a 2-byte binary header and a
 * small XML element. ToBinary and FromBinary pack and unpack the single header word. ToXml and
 * FromXml carry the same two properties as child elements. Both decoders overwrite the backing
 * fields without raising PropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Request for the dose log summary: the header word alone (Id in bits 0-14, Read in bit 15),
    /// 2 bytes. The dose log has no category, so nothing follows, and the doses commands carry no
    /// version word (see ReadDosesByIndexRequest).
    /// </summary>
    public class ReadDosesSummaryRequest : ProtocolData
    {
        /// <summary>
        /// Only the low 15 bits of the enum's value reach the wire, so an Id above 32767 comes back
        /// changed after a binary round trip.
        /// </summary>
        private CommandId _Id;
        private bool _Read;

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
        /// The defaults make a ready-to-send read request, so a caller usually needs no setters.
        /// </summary>
        public ReadDosesSummaryRequest()
        {
            _Id = CommandId.DosesSummary;
            _Read = true;
        }

        public override void ToBinary(System.IO.BinaryWriter writer)
        {
            UInt16 header = 0;
            // Masking keeps Id out of bit 15, so Id cannot set or clear the Read flag; for example
            // raw Id 5 with Read true gives 5 | 32768 = 32773.
            header |= (UInt16)((UInt16)Id & 32767);
            header |= (UInt16)(((Read ? 1 : 0) & 1) << 15);
            writer.Write(header);
        }

        public override void FromBinary(System.IO.BinaryReader reader)
        {
            UInt16 header = reader.ReadUInt16();
            _Id = (CommandId)((UInt16)(header & 32767));
            // A set top bit reads as true and a clear one as false.
            _Read = (((header >> 15) & 1) != 0);
        }

        public override void ToXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("ReadDosesSummaryRequest");
            writer.WriteElementString("Id", _Id.ToString());
            writer.WriteElementString("Read", _Read.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        public override void FromXml(System.Xml.XmlReader reader)
        {
            reader.ReadStartElement("ReadDosesSummaryRequest");
            // Enum.Parse accepts a member name or a numeric string and throws on anything else,
            // including an empty element.
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // Only the text "true", in any case, gives true, and bool.ToString's "True" matches
            // it; "1" or empty text gives false.
            _Read = reader.ReadElementContentAsString("Read", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            reader.ReadEndElement();
        }

        public override uint? GetBinaryByteSize()
        {
            return null;
        }
    }
}
