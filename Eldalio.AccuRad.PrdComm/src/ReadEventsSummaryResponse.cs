/*
 * Serializes the reply to the events summary command. It writes a two-byte header, with a 15-bit
 * command identifier and a single reserved bit, followed by an EventsSummary payload that reads
 * and writes itself. Both the binary and the XML paths hand the payload to the contained object
 * after the header fields, so the payload's own format decides what follows. Data is not null
 * after construction, because the constructor creates an instance and the setter rejects null.
 */
using System;
using System.Xml;
using System.IO;
using System.ComponentModel;
using System.Globalization;
using RJCP.IO.Ports;

namespace Eldalio.AccuRad.PrdComm
{
    public class ReadEventsSummaryResponse : ProtocolData
    {
        private CommandId _Id;
        private uint _Reserved;
        private EventsSummary _Data;

        public override event PropertyChangedEventHandler PropertyChanged;

        public CommandId Id
        {
            get { return _Id; }

            set
            {
                if (_Id != value)
                {
                    _Id = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Id"));
                }
            }
        }

        public uint Reserved
        {
            get { return _Reserved; }

            set
            {
                if (_Reserved != value)
                {
                    _Reserved = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Reserved"));
                }
            }
        }

        public EventsSummary Data
        {
            get { return _Data; }

            set
            {
                // Null is refused with ArgumentException so that the serializers can call into
                // _Data without a null check.
                if (value == null)
                {
                    throw new System.ArgumentException("value can't be null");
                }

                // Change is judged by reference. Assigning the same instance raises nothing, while
                // a distinct instance raises a Data change even if its contents are equal.
                if (object.ReferenceEquals(_Data, value) != true)
                {
                    _Data = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Data"));
                }
            }
        }

        public ReadEventsSummaryResponse()
        {
            _Id = CommandId.EventsSummary;
            _Reserved = 0;
            _Data = new EventsSummary();
        }

        public override void ToBinary(System.IO.BinaryWriter writer)
        {
            UInt16 header = 0;
            header |= (UInt16)((UInt16)Id & 32767);
            // Only bit 0 of Reserved fits into bit 15 of the header, so Reserved 3 is written as
            // 1. ToXml, by contrast, writes the full value.
            header |= (UInt16)((Reserved & 1u) << 15);
            writer.Write(header);

            _Data.ToBinary(writer);
        }

        public override void FromBinary(System.IO.BinaryReader reader)
        {
            UInt16 header = reader.ReadUInt16();
            _Id = (CommandId)((UInt16)(header & 32767));
            _Reserved = (uint)((header >> 15) & 1);

            // The payload is read into the existing _Data object. The reference is not replaced,
            // so no Data change is raised.
            _Data.FromBinary(reader);
        }

        public override void ToXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("ReadEventsSummaryResponse");
            writer.WriteElementString("Id", _Id.ToString());
            writer.WriteElementString("Reserved", _Reserved.ToString(CultureInfo.InvariantCulture));
            // The payload is wrapped in a Data element, which FromXml opens and closes around its
            // call to _Data.FromXml.
            writer.WriteStartElement("Data");
            _Data.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        public override void FromXml(System.Xml.XmlReader reader)
        {
            reader.ReadStartElement("ReadEventsSummaryResponse");
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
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
