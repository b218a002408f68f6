/*
 * Builds and parses a three-byte request. A UInt16 header holds a command identifier and a read
 * flag, and one more byte holds an event category and a reserved field. ToBinary and FromBinary
 * pack and unpack the same bit layout. ToXml and FromXml write and read a named element with one
 * child per field, in a fixed order. The setters raise PropertyChanged only when a value actually
 * changes; the deserializers assign the backing fields directly, so loading a message raises no
 * change notifications.
 */
using System;
using System.Xml;
using System.IO;
using System.ComponentModel;
using System.Globalization;
using RJCP.IO.Ports;

namespace Eldalio.AccuRad.PrdComm
{
    public class ReadEventsSummaryRequest : ProtocolData
    {
        private CommandId _Id;
        private bool _Read;
        private EventCategory _Category;
        private uint _Reserved;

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

        public bool Read
        {
            get { return _Read; }

            set
            {
                if (_Read != value)
                {
                    _Read = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Read"));
                }
            }
        }

        public EventCategory Category
        {
            get { return _Category; }

            set
            {
                if (_Category != value)
                {
                    _Category = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Category"));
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

        /// <summary>
        /// The defaults make a ready-to-send request: the events summary command, the read flag
        /// set, the alarm category and zero reserved bits.
        /// </summary>
        public ReadEventsSummaryRequest()
        {
            _Id = CommandId.EventsSummary;
            _Read = true;
            _Category = EventCategory.Alarm;
            _Reserved = 0;
        }

        public override void ToBinary(System.IO.BinaryWriter writer)
        {
            UInt16 header = 0;
            // The Id is masked to its low 15 bits so that a value above 32767 cannot spill into
            // bit 15, which belongs to the read flag. BinaryWriter stores the UInt16
            // little-endian.
            header |= (UInt16)((UInt16)Id & 32767);
            header |= (UInt16)(((Read ? 1 : 0) & 1) << 15);
            writer.Write(header);

            byte data_1 = 0;
            // Category keeps bits 0–1 and Reserved takes bits 2–7. For example, Category 2 with
            // Reserved 5 gives 2 | (5 << 2) = 22. Any Reserved bits above the low six, as in 64,
            // are dropped, so 64 writes as 0.
            data_1 |= (byte)((byte)Category & 3);
            data_1 |= (byte)((Reserved & 63u) << 2);
            writer.Write(data_1);
        }

        public override void FromBinary(System.IO.BinaryReader reader)
        {
            UInt16 header = reader.ReadUInt16();
            _Id = (CommandId)((UInt16)(header & 32767));
            _Read = (((header >> 15) & 1) != 0);

            byte data_1 = reader.ReadByte();
            // This mirrors ToBinary. Bits 0–1 are cast back to EventCategory without checking that
            // the value names a defined member.
            _Category = (EventCategory)((byte)(data_1 & 3));
            _Reserved = (uint)((data_1 >> 2) & 63);
        }

        public override void ToXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("ReadEventsSummaryRequest");
            writer.WriteElementString("Id", _Id.ToString());
            writer.WriteElementString("Read", _Read.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Category", _Category.ToString());
            writer.WriteElementString("Reserved", _Reserved.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        public override void FromXml(System.Xml.XmlReader reader)
        {
            reader.ReadStartElement("ReadEventsSummaryRequest");
            // The children must appear in exactly the order ToXml writes them, with no namespace.
            // Enum.Parse throws on a name it does not know, and it also accepts a numeric string.
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // Any text other than a case-insensitive "true" reads as false rather than raising an
            // error.
            _Read = reader.ReadElementContentAsString("Read", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _Category = (EventCategory)Enum.Parse(typeof(EventCategory), reader.ReadElementContentAsString("Category", ""));
            _Reserved = uint.Parse(reader.ReadElementContentAsString("Reserved", ""), CultureInfo.InvariantCulture);
            reader.ReadEndElement();
        }

        public override uint? GetBinaryByteSize()
        {
            // Two header bytes plus one data byte, which matches what ToBinary writes.
            return 3u;
        }
    }
}
