/*
 * Serializes the reply to the high-range algorithm settings command for one settings version. It
 * overrides Id, IsDefault and DataBase from the abstract response and holds a
 * HighRangeAlgorithmSettings_1_0_0_0 payload. The binary form is a UInt16 header, with the command
 * identifier in the low 15 bits and IsDefault in bit 15, then a UInt16 version, then the payload's
 * own encoding. The XML form nests the payload inside a Data element. DataBase lets code typed
 * against the base response read and replace the payload while still enforcing this variant's
 * payload type.
 */
using System;
using System.Xml;
using System.IO;
using System.ComponentModel;
using System.Globalization;
using RJCP.IO.Ports;

namespace Eldalio.AccuRad.PrdComm
{
    public class ReadHighRangeAlgorithmSettingsResponse_1_0_0_0 : ReadHighRangeAlgorithmSettingsResponse
    {
        private CommandId _Id;
        private Boolean _IsDefault;
        private UInt16 _Version;
        private HighRangeAlgorithmSettings_1_0_0_0 _Data;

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

        public HighRangeAlgorithmSettings_1_0_0_0 Data
        {
            get { return _Data; }

            set
            {
                if (value == null)
                {
                    // Rejecting null keeps _Data usable by the serializers and by the DataBase
                    // getter.
                    throw new System.ArgumentException("value can't be null");
                }

                // Change is judged by reference, so reassigning the same instance raises no event.
                if (object.ReferenceEquals(_Data, value) != true)
                {
                    _Data = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Data"));
                }
            }
        }

        public override HighRangeAlgorithmSettings DataBase
        {
            // The getter exposes the versioned payload through the base settings type, so code
            // holding only the abstract response can reach it without knowing the version.
            get { return _Data; }
            // The cast to the concrete payload type throws InvalidCastException for a settings
            // object of another version. A null passes the cast and is then rejected by the Data
            // setter with ArgumentException.
            set { Data = (HighRangeAlgorithmSettings_1_0_0_0)value; }
        }

        public ReadHighRangeAlgorithmSettingsResponse_1_0_0_0()
        {
            _Id = CommandId.HighRangeAlgorithmSettings;
            _IsDefault = false;
            // The version starts at 0 here, while the _1_0_0_8 response starts at 1.
            _Version = 0;
            _Data = new HighRangeAlgorithmSettings_1_0_0_0();
        }

        public override void ToBinary(System.IO.BinaryWriter writer)
        {
            UInt16 header = 0;
            header |= (UInt16)((UInt16)Id & 32767);
            // IsDefault fills bit 15 as 1 or 0, and the Id is masked to 15 bits so the two cannot
            // collide.
            header |= (UInt16)(((IsDefault ? 1 : 0) & 1) << 15);
            writer.Write(header);

            writer.Write(_Version);

            // The payload bytes follow the four header and version bytes.
            _Data.ToBinary(writer);
        }

        public override void FromBinary(System.IO.BinaryReader reader)
        {
            UInt16 header = reader.ReadUInt16();
            _Id = (CommandId)((UInt16)(header & 32767));
            _IsDefault = (((header >> 15) & 1) != 0);

            _Version = reader.ReadUInt16();

            // The payload is read into the existing _Data instance. Its reference is unchanged, so
            // no Data event is raised.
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
            // IsDefault becomes true only for a case-insensitive "true".
            _IsDefault = reader.ReadElementContentAsString("IsDefault", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
            // Data is opened before the payload is read and closed after it. The root element is
            // closed last.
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
