/*
 * Holds a reply carrying low-range calibration settings and converts it to and from a binary frame
 * and an XML element. The binary frame starts with a 16-bit header that packs the command id into
 * its low 15 bits and the IsDefault flag into bit 15. A 16-bit version follows, and then whatever
 * the settings object writes. The XML form nests the same values in the same order, with the
 * settings inside a Data element. Both readers assign the backing fields directly, so no
 * PropertyChanged events fire while decoding.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    public class ReadLowRangeCalibrationSettingsResponse : ProtocolData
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

        private bool _IsDefault;

        public bool IsDefault
        {
            get
            {
                return _IsDefault;
            }
            set
            {
                if (_IsDefault != value)
                {
                    _IsDefault = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsDefault"));
                }
            }
        }

        private ushort _Version;

        public ushort Version
        {
            get
            {
                return _Version;
            }
            set
            {
                if (_Version != value)
                {
                    _Version = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Version"));
                }
            }
        }

        private LowRangeCalibrationSettings _Data;

        public LowRangeCalibrationSettings Data
        {
            get
            {
                return _Data;
            }
            set
            {
                // Null is rejected because ToBinary, FromBinary and both XML methods call into
                // _Data without checking it. A value the != comparison finds unchanged raises no
                // notification.
                if (value == null)
                {
                    throw new ArgumentException("value can't be null");
                }
                else if (_Data != value)
                {
                    _Data = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Data"));
                }
            }
        }

        public ReadLowRangeCalibrationSettingsResponse() : base()
        {
            _Id = CommandId.LowRangeCalibrationSettings;
            _IsDefault = false;
            _Version = 0;
            // The settings object exists from construction, so a reply can be decoded right away
            // and its fields filled in place.
            _Data = new LowRangeCalibrationSettings();
        }

        public override void ToBinary(BinaryWriter writer)
        {
            ushort header = 0;
            // Example: an id of 0x0012 with IsDefault true gives 0x0012 | 0x8000 = 0x8012, written
            // low byte first. Masking with 0x7FFF stops a wider id from spilling into the flag
            // bit.
            header |= (ushort)((ushort)Id & 0x7FFF);
            header |= (ushort)(((IsDefault ? 1 : 0) & 1) << 15);
            writer.Write(header);
            writer.Write(_Version);
            _Data.ToBinary(writer);
        }

        public override void FromBinary(BinaryReader reader)
        {
            ushort header = reader.ReadUInt16();
            // Splits the header the same way ToBinary packs it. Nothing checks that the decoded id
            // is the calibration command.
            _Id = (CommandId)(ushort)((header >> 0) & 0x7FFF);
            _IsDefault = ((header >> 15) & 1) != 0;
            _Version = reader.ReadUInt16();
            // The existing settings instance is refilled after the version, so objects obtained
            // earlier from Data see the decoded values. The read order must match ToBinary or
            // later bytes misalign.
            _Data.FromBinary(reader);
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("ReadLowRangeCalibrationSettingsResponse");
            writer.WriteElementString("Id", _Id.ToString());
            writer.WriteElementString("IsDefault", _IsDefault.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Version", _Version.ToString(CultureInfo.InvariantCulture));
            writer.WriteStartElement("Data");
            _Data.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("ReadLowRangeCalibrationSettingsResponse");
            // Enum.Parse accepts the member name written by ToXml, and also the plain number that
            // ToString emits for an undefined id. An unknown name throws.
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // ToXml writes True or False. The case-insensitive match lets that round-trip, and any
            // other text reads as false rather than failing.
            _IsDefault = string.Equals(reader.ReadElementContentAsString("IsDefault", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
            reader.ReadStartElement("Data");
            _Data.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadEndElement();
        }

        /// <summary>
        /// Returns null rather than a byte count: the 2-byte header and 2-byte version are followed
        /// by settings bytes whose length this class does not compute.
        /// </summary>
        public override uint? GetBinaryByteSize()
        {
            return null;
        }
    }
}
