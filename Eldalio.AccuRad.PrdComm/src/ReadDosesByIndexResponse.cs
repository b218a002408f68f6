using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Response to a dose read by index, laid out as the events data responses: the header word
    /// (Id in bits 0-14, Reserved in bit 15), then DoseData records to the end of the frame. There
    /// is no record count, so the size is not fixed and GetBinaryByteSize returns null.
    /// </summary>
    public class ReadDosesByIndexResponse : ProtocolData
    {
        private CommandId _Id;
        private uint _Reserved;
        private List<DoseData> _Data;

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

        public List<DoseData> Data
        {
            get { return _Data; }
            // Null throws, so the serializers can walk the list unchecked.
            set { if (value == null) throw new ArgumentException("value can't be null"); if (!object.ReferenceEquals(_Data, value)) { _Data = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Data")); } }
        }

        public ReadDosesByIndexResponse()
        {
            _Id = CommandId.DosesByIndex;
            _Reserved = 0;
            _Data = new List<DoseData>();
        }

        public override void ToBinary(BinaryWriter writer)
        {
            UInt16 header = 0;
            header |= (UInt16)((UInt16)Id & 32767);
            // Only bit 0 of Reserved fits into bit 15.
            header |= (UInt16)((Reserved & 1u) << 15);
            writer.Write(header);

            foreach (var record in _Data)
            {
                record.ToBinary(writer);
            }
        }

        public override void FromBinary(BinaryReader reader)
        {
            UInt16 header = reader.ReadUInt16();
            _Id = (CommandId)((UInt16)(header & 32767));
            _Reserved = (uint)((header >> 15) & 1);

            // The list is refilled in place with one record per remaining slice of the frame. A
            // truncated last record throws EndOfStreamException.
            _Data.Clear();
            while (reader.BaseStream.Position < reader.BaseStream.Length)
            {
                var record = new DoseData();
                record.FromBinary(reader);
                _Data.Add(record);
            }
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("ReadDosesByIndexResponse");
            writer.WriteElementString("Id", _Id.ToString());
            writer.WriteElementString("Reserved", _Reserved.ToString(CultureInfo.InvariantCulture));
            writer.WriteStartElement("Data");
            foreach (var record in _Data)
            {
                record.ToXml(writer);
            }
            // A full end tag even for no records, so FromXml can always open and close Data.
            writer.WriteFullEndElement();
            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("ReadDosesByIndexResponse");
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            _Reserved = uint.Parse(reader.ReadElementContentAsString("Reserved", ""), CultureInfo.InvariantCulture);
            reader.ReadStartElement("Data");
            _Data.Clear();
            while (reader.IsStartElement("DoseData"))
            {
                var record = new DoseData();
                record.FromXml(reader);
                _Data.Add(record);
            }
            reader.ReadEndElement();
            reader.ReadEndElement();
        }

        public override uint? GetBinaryByteSize()
        {
            return null;
        }
    }
}
