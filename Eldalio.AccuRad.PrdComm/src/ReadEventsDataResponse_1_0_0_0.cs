using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Events data response carrying EventData_1_0_0_0 records (firmware 1.0.0.0 to 1.1.0.3). The
    /// frame has no record count: the records run to the end of the frame, so the size is not
    /// fixed and GetBinaryByteSize returns null.
    /// </summary>
    public class ReadEventsDataResponse_1_0_0_0 : ReadEventsDataResponse
    {
        private CommandId _Id;
        private uint _Reserved;
        private List<EventData_1_0_0_0> _Data;

        public override event PropertyChangedEventHandler PropertyChanged;

        public override CommandId Id
        {
            get { return _Id; }
            set { if (_Id != value) { _Id = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Id")); } }
        }

        public override uint Reserved
        {
            get { return _Reserved; }
            set { if (_Reserved != value) { _Reserved = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Reserved")); } }
        }

        public List<EventData_1_0_0_0> Data
        {
            get { return _Data; }
            // Null throws, so the serializers can walk the list unchecked.
            set { if (value == null) throw new ArgumentException("value can't be null"); if (!object.ReferenceEquals(_Data, value)) { _Data = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Data")); } }
        }

        public override IReadOnlyList<EventData> DataBase
        {
            get { return _Data; }
        }

        public ReadEventsDataResponse_1_0_0_0()
        {
            _Id = CommandId.EventsData;
            _Reserved = 0;
            _Data = new List<EventData_1_0_0_0>();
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
                var record = new EventData_1_0_0_0();
                record.FromBinary(reader);
                _Data.Add(record);
            }
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("ReadEventsDataResponse");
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
            reader.ReadStartElement("ReadEventsDataResponse");
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            _Reserved = uint.Parse(reader.ReadElementContentAsString("Reserved", ""), CultureInfo.InvariantCulture);
            reader.ReadStartElement("Data");
            _Data.Clear();
            while (reader.IsStartElement("EventData"))
            {
                var record = new EventData_1_0_0_0();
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
