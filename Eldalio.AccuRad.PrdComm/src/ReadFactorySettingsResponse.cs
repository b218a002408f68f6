/*
 * Reads and writes the reply to the factory settings command. The message is a UInt16 header,
 * whose low 15 bits hold the command identifier and whose bit 15 holds IsDefault, then a UInt16
 * version, then a FactorySettings payload that serializes itself. ToBinary/FromBinary and
 * ToXml/FromXml visit the fields in the same order, handing the payload to the contained object
 * last. Data is not null after construction, because the constructor creates it and the setter
 * rejects null.
 */
using System;
using System.Xml;
using System.IO;
using System.ComponentModel;
using System.Globalization;
using RJCP.IO.Ports;

namespace Eldalio.AccuRad.PrdComm
{
    public class ReadFactorySettingsResponse : ProtocolData
    {
        private CommandId _Id;
        private Boolean _IsDefault;
        private UInt16 _Version;
        private FactorySettings _Data;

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

        public Boolean IsDefault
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

        public FactorySettings Data
        {
            get { return _Data; }

            set
            {
                if (value == null)
                {
                    // Throwing here keeps _Data non-null, which every serializer relies on when it
                    // calls into _Data.
                    throw new System.ArgumentException("value can't be null");
                }

                // The comparison is by reference. The same instance raises nothing, while a
                // distinct instance raises a Data change even if its contents match.
                if (object.ReferenceEquals(_Data, value) != true)
                {
                    _Data = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Data"));
                }
            }
        }

        public ReadFactorySettingsResponse()
        {
            _Id = CommandId.FactorySettings;
            _IsDefault = false;
            _Version = 0;
            _Data = new FactorySettings();
        }

        public override void ToBinary(System.IO.BinaryWriter writer)
        {
            UInt16 header = 0;
            header |= (UInt16)((UInt16)Id & 32767);
            // IsDefault goes into bit 15 as 1 or 0. Because the Id is masked to 15 bits, the two
            // never overlap.
            header |= (UInt16)(((IsDefault ? 1 : 0) & 1) << 15);
            writer.Write(header);

            writer.Write(_Version);

            // The payload is written after the two UInt16 fields, so its bytes start at offset 4
            // of the message.
            _Data.ToBinary(writer);
        }

        public override void FromBinary(System.IO.BinaryReader reader)
        {
            UInt16 header = reader.ReadUInt16();
            _Id = (CommandId)((UInt16)(header & 32767));
            _IsDefault = (((header >> 15) & 1) != 0);

            _Version = reader.ReadUInt16();

            // The payload is read into the existing _Data object. Its reference is kept, so no
            // Data change is raised.
            _Data.FromBinary(reader);
        }

        public override void ToXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("ReadFactorySettingsResponse");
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
            reader.ReadStartElement("ReadFactorySettingsResponse");
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // IsDefault becomes true only for a case-insensitive "true"; any other text gives
            // false.
            _IsDefault = reader.ReadElementContentAsString("IsDefault", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
            // The Data element wraps the payload. The two ReadEndElement calls close Data first
            // and then the root, matching the two elements ToXml opens.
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
