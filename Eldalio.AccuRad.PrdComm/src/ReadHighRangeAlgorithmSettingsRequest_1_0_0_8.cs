/*
 * Implements the abstract high-range algorithm settings request for a second settings version,
 * with Version defaulting to 1. The header packs the command identifier into its low 15 bits and
 * the read flag into bit 15, and a UInt16 version follows it. ToXml and FromXml use the same
 * element names as the _1_0_0_0 variant, so only the Version value tells the two apart. Loading
 * from binary or XML assigns the fields directly and raises no PropertyChanged events.
 */
using System;
using System.Xml;
using System.IO;
using System.ComponentModel;
using System.Globalization;
using RJCP.IO.Ports;

namespace Eldalio.AccuRad.PrdComm
{
    public class ReadHighRangeAlgorithmSettingsRequest_1_0_0_8 : ReadHighRangeAlgorithmSettingsRequest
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

        public ReadHighRangeAlgorithmSettingsRequest_1_0_0_8()
        {
            _Id = CommandId.HighRangeAlgorithmSettings;
            _Read = true;
            // Version 1 is what distinguishes this variant's default request from the _1_0_0_0
            // one, which starts at 0.
            _Version = 1;
        }

        public override void ToBinary(System.IO.BinaryWriter writer)
        {
            UInt16 header = 0;
            header |= (UInt16)((UInt16)Id & 32767);
            // The read flag sits in bit 15, above the Id masked to 15 bits. An Id value of 3 with
            // Read false packs to 3, and with Read true to 32771.
            header |= (UInt16)(((Read ? 1 : 0) & 1) << 15);
            writer.Write(header);

            // BinaryWriter writes the version little-endian, directly after the header.
            writer.Write(_Version);
        }

        public override void FromBinary(System.IO.BinaryReader reader)
        {
            UInt16 header = reader.ReadUInt16();
            _Id = (CommandId)((UInt16)(header & 32767));
            _Read = (((header >> 15) & 1) != 0);

            // The version is read as given, with no check that it equals 1.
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
            // The root element is named without a version suffix, exactly as in the _1_0_0_0
            // variant.
            reader.ReadStartElement("ReadHighRangeAlgorithmSettingsRequest");
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // Read becomes true only for a case-insensitive "true"; any other text gives false.
            _Read = reader.ReadElementContentAsString("Read", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            // The invariant culture matches ToXml. Non-numeric or out-of-range text throws.
            _Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
            reader.ReadEndElement();
        }

        public override uint? GetBinaryByteSize()
        {
            return null;
        }
    }
}
