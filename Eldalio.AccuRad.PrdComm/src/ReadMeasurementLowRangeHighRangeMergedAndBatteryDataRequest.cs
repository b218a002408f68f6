/*
 * Builds the request for combined low-range, high-range, merged and battery measurement data. It
 * converts to and from a two-byte binary header or a small XML element. The header carries the
 * command id in bits 0–14 and the Read flag in bit 15, and no payload follows it.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    public class ReadMeasurementLowRangeHighRangeMergedAndBatteryDataRequest : ProtocolData
    {
        public override event PropertyChangedEventHandler PropertyChanged;

        private CommandId _Id;

        public CommandId Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    _Id = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Id"));
                }
            }
        }

        private bool _Read;

        public bool Read
        {
            get
            {
                return _Read;
            }
            set
            {
                if (_Read != value)
                {
                    _Read = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Read"));
                }
            }
        }

        public ReadMeasurementLowRangeHighRangeMergedAndBatteryDataRequest() : base()
        {
            _Id = CommandId.MeasSedPrdSed15kevMergedBatt;
            // Read starts true, so a freshly built request encodes with bit 15 set.
            _Read = true;
        }

        public override void ToBinary(BinaryWriter writer)
        {
            ushort header = 0;
            // With Read true and an id of 0x0003, the header becomes 0x0003 | 0x8000 = 0x8003.
            // Clearing Read leaves 0x0003.
            header |= (ushort)((ushort)Id & 0x7FFF);
            header |= (ushort)(((Read ? 1 : 0) & 1) << 15);
            writer.Write(header);
        }

        public override void FromBinary(BinaryReader reader)
        {
            ushort header = reader.ReadUInt16();
            _Id = (CommandId)(ushort)((header >> 0) & 0x7FFF);
            // Any set bit 15 means Read. The remaining bits are taken as the id without checking
            // them against this command.
            _Read = ((header >> 15) & 1) != 0;
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("ReadMeasurementLowRangeHighRangeMergedAndBatteryDataRequest");
            writer.WriteElementString("Id", _Id.ToString());
            writer.WriteElementString("Read", _Read.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("ReadMeasurementLowRangeHighRangeMergedAndBatteryDataRequest");
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // Matching true while ignoring case lets the True written by ToXml round-trip. Any
            // other text gives false rather than an error.
            _Read = string.Equals(reader.ReadElementContentAsString("Read", ""), "true", StringComparison.OrdinalIgnoreCase);
            reader.ReadEndElement();
        }

        public override uint? GetBinaryByteSize()
        {
            // The frame is always exactly the 2-byte header that ToBinary writes.
            return 2;
        }
    }
}
