/*
 * Carries the device's answer to a dose log summary read. In binary this is a 2-byte header
 * followed by whatever DosesSummary writes; in XML it is an element tree with a nested Data
 * element. The header packing matches the request's, but bit 15 maps to Reserved here. Each
 * serializer handles the header itself and then passes the same reader or writer to the owned
 * DosesSummary, so the block always follows straight after the header.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Response to a dose log summary read, as ReadEventsSummaryResponse: the header word (Id in
    /// bits 0-14, Reserved in bit 15), then the DosesSummary block.
    /// </summary>
    public class ReadDosesSummaryResponse : ProtocolData
    {
        private CommandId _Id;
        /// <summary>
        /// Stored as a uint although only one bit is on the wire; a value of 2 survives XML but is
        /// sent as 0.
        /// </summary>
        private uint _Reserved;
        private DosesSummary _Data;

        public override event PropertyChangedEventHandler PropertyChanged;

        public CommandId Id
        {
            get { return _Id; }
            set { if (_Id != value) { _Id = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Id")); } }
        }

        public uint Reserved
        {
            get { return _Reserved; }
            set { if (_Reserved != value) { _Reserved = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Reserved")); } }
        }

        public DosesSummary Data
        {
            get { return _Data; }
            // Null is refused, so the serialize methods can always call into _Data.
            set { if (value == null) throw new System.ArgumentException("value can't be null"); if (!object.ReferenceEquals(_Data, value)) { _Data = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Data")); } }
        }

        public ReadDosesSummaryResponse()
        {
            _Id = CommandId.DosesSummary;
            _Reserved = 0;
            // The block is created up front, and FromBinary and FromXml call into it instead of
            // replacing it, so Data returns the same object before and after a decode.
            _Data = new DosesSummary();
        }

        public override void ToBinary(System.IO.BinaryWriter writer)
        {
            UInt16 header = 0;
            header |= (UInt16)((UInt16)Id & 32767);
            // Only bit 0 of Reserved fits into bit 15.
            header |= (UInt16)((Reserved & 1u) << 15);
            writer.Write(header);

            _Data.ToBinary(writer);
        }

        public override void FromBinary(System.IO.BinaryReader reader)
        {
            UInt16 header = reader.ReadUInt16();
            _Id = (CommandId)((UInt16)(header & 32767));
            // Decoding yields only 0 or 1.
            _Reserved = (uint)((header >> 15) & 1);

            _Data.FromBinary(reader);
        }

        public override void ToXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("ReadDosesSummaryResponse");
            writer.WriteElementString("Id", _Id.ToString());
            writer.WriteElementString("Reserved", _Reserved.ToString(CultureInfo.InvariantCulture));
            // This method writes the wrapping Data element, and DosesSummary writes its own
            // element inside it; FromXml consumes the same wrapper around the nested call.
            writer.WriteStartElement("Data");
            _Data.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        public override void FromXml(System.Xml.XmlReader reader)
        {
            reader.ReadStartElement("ReadDosesSummaryResponse");
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // uint.Parse throws on empty, negative or non-numeric text rather than defaulting to
            // 0.
            _Reserved = uint.Parse(reader.ReadElementContentAsString("Reserved", ""), CultureInfo.InvariantCulture);
            reader.ReadStartElement("Data");
            _Data.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadEndElement();
        }

        public override uint? GetBinaryByteSize()
        {
            return null;
        }
    }
}
