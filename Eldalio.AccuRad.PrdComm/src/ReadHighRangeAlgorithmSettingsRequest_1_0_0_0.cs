/*
 * Implements the abstract high-range algorithm settings request for one settings version. It
 * overrides Id and Read from the base class and adds a Version field. The binary form is a UInt16
 * header, with the command identifier in the low 15 bits and the read flag in bit 15, followed by
 * the UInt16 version. The XML form carries the same fields under a
 * ReadHighRangeAlgorithmSettingsRequest element. The deserializers set the fields directly, so
 * they raise no PropertyChanged events.
 */
using System;
using System.Xml;
using System.IO;
using System.ComponentModel;
using System.Globalization;
using RJCP.IO.Ports;

namespace Eldalio.AccuRad.PrdComm
{
    public class ReadHighRangeAlgorithmSettingsRequest_1_0_0_0 : ReadHighRangeAlgorithmSettingsRequest
    {
        private CommandId _Id;
        private bool _Read;
        private UInt16 _Version;

        public override event PropertyChangedEventHandler PropertyChanged;

        public override CommandId Id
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

        public override bool Read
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

        public UInt16 Version
        {
            get { return _Version; }

            set
            {
                if (_Version != value)
                {
                    _Version = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Version"));
                }
            }
        }

        public ReadHighRangeAlgorithmSettingsRequest_1_0_0_0()
        {
            _Id = CommandId.HighRangeAlgorithmSettings;
            _Read = true;
            // Version 0 is this variant's default. The _1_0_0_8 class starts at 1 and otherwise
            // uses the same binary layout and XML names.
            _Version = 0;
        }

        public override void ToBinary(System.IO.BinaryWriter writer)
        {
            UInt16 header = 0;
            header |= (UInt16)((UInt16)Id & 32767);
            // Bit 15 carries Read. For example, an Id value of 1 with Read true packs to 0x8001,
            // or 32769.
            header |= (UInt16)(((Read ? 1 : 0) & 1) << 15);
            writer.Write(header);

            // Writing the version right after the header makes the message four bytes long.
            writer.Write(_Version);
        }

        public override void FromBinary(System.IO.BinaryReader reader)
        {
            UInt16 header = reader.ReadUInt16();
            _Id = (CommandId)((UInt16)(header & 32767));
            // Id and Read are unpacked from the same header word, and the fields are assigned
            // directly without events.
            _Read = (((header >> 15) & 1) != 0);

            _Version = reader.ReadUInt16();
        }

        public override void ToXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("ReadHighRangeAlgorithmSettingsRequest");
            writer.WriteElementString("Id", _Id.ToString());
            writer.WriteElementString("Read", _Read.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Version", _Version.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        public override void FromXml(System.Xml.XmlReader reader)
        {
            // The root name carries no version suffix, so the XML does not say which variant wrote
            // it. FromXml accepts whatever Version value it finds.
            reader.ReadStartElement("ReadHighRangeAlgorithmSettingsRequest");
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // Read becomes true only for a case-insensitive "true".
            _Read = reader.ReadElementContentAsString("Read", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            // Text outside 0–65535, or text that is not a number, makes UInt16.Parse throw.
            _Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
            reader.ReadEndElement();
        }

        public override uint? GetBinaryByteSize()
        {
            return null;
        }
    }
}
