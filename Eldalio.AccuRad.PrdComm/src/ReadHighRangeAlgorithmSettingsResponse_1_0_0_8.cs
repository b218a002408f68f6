/*
 * Serializes the reply to the high-range algorithm settings command for a second settings version,
 * holding a HighRangeAlgorithmSettings_1_0_0_8 payload. It overrides Id, IsDefault and DataBase
 * from the abstract response. The header packs the command identifier into 15 bits with IsDefault
 * in bit 15, and a UInt16 version and the payload's own encoding follow it. XML uses the same
 * element names as the _1_0_0_0 variant, with the payload nested inside Data. Deserializing
 * assigns the header fields directly and fills the existing payload, so no PropertyChanged events
 * fire.
 */
using System;
using System.Xml;
using System.IO;
using System.ComponentModel;
using System.Globalization;
using RJCP.IO.Ports;

namespace Eldalio.AccuRad.PrdComm
{
    public class ReadHighRangeAlgorithmSettingsResponse_1_0_0_8 : ReadHighRangeAlgorithmSettingsResponse
    {
        private CommandId _Id;
        private Boolean _IsDefault;
        private UInt16 _Version;
        private HighRangeAlgorithmSettings_1_0_0_8 _Data;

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

        public override Boolean IsDefault
        {
            get { return _IsDefault; }

            set
            {
                if (_IsDefault != value)
                {
                    _IsDefault = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsDefault"));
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

        public HighRangeAlgorithmSettings_1_0_0_8 Data
        {
            get { return _Data; }

            set
            {
                if (value == null)
                {
                    // Null is refused so that _Data can be dereferenced by every serializer and by
                    // DataBase.
                    throw new System.ArgumentException("value can't be null");
                }

                // The comparison is by reference. A different instance with equal contents still
                // raises a Data change.
                if (object.ReferenceEquals(_Data, value) != true)
                {
                    _Data = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Data"));
                }
            }
        }

        public override HighRangeAlgorithmSettings DataBase
        {
            // Returns the versioned payload typed as the base settings class, for code that works
            // with the abstract response.
            get { return _Data; }
            // Only a HighRangeAlgorithmSettings_1_0_0_8 can be assigned. Another settings version
            // throws InvalidCastException at the cast, and null reaches the Data setter and throws
            // ArgumentException.
            set { Data = (HighRangeAlgorithmSettings_1_0_0_8)value; }
        }

        public ReadHighRangeAlgorithmSettingsResponse_1_0_0_8()
        {
            _Id = CommandId.HighRangeAlgorithmSettings;
            _IsDefault = false;
            // Version 1 is this variant's default, against 0 in the _1_0_0_0 response.
            _Version = 1;
            _Data = new HighRangeAlgorithmSettings_1_0_0_8();
        }

        public override void ToBinary(System.IO.BinaryWriter writer)
        {
            UInt16 header = 0;
            header |= (UInt16)((UInt16)Id & 32767);
            // For example, an Id value of 2 with IsDefault true packs to 2 | 32768, which is
            // 32770.
            header |= (UInt16)(((IsDefault ? 1 : 0) & 1) << 15);
            writer.Write(header);

            writer.Write(_Version);

            // The payload is written after four bytes of header and version. Its length is decided
            // by HighRangeAlgorithmSettings_1_0_0_8.
            _Data.ToBinary(writer);
        }

        public override void FromBinary(System.IO.BinaryReader reader)
        {
            UInt16 header = reader.ReadUInt16();
            _Id = (CommandId)((UInt16)(header & 32767));
            _IsDefault = (((header >> 15) & 1) != 0);

            // The version is taken as read, with no check that it equals 1.
            _Version = reader.ReadUInt16();

            _Data.FromBinary(reader);
        }

        public override void ToXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("ReadHighRangeAlgorithmSettingsResponse");
            writer.WriteElementString("Id", _Id.ToString());
            writer.WriteElementString("IsDefault", _IsDefault.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Version", _Version.ToString(CultureInfo.InvariantCulture));
            writer.WriteStartElement("Data");
            _Data.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        public override void FromXml(System.Xml.XmlReader reader)
        {
            reader.ReadStartElement("ReadHighRangeAlgorithmSettingsResponse");
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // Only a case-insensitive "true" sets IsDefault.
            _IsDefault = reader.ReadElementContentAsString("IsDefault", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
            // The payload sits inside a Data element that must be opened and closed around
            // _Data.FromXml.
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
