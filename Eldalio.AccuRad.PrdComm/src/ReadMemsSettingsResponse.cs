/*
 * Holds the reply carrying Mems settings, using the same command id as the matching request but
 * with an IsDefault flag in place of Read. The binary form is a 16-bit header (id in bits 0–14,
 * IsDefault in bit 15), a 16-bit version, and then the bytes written by the MemsSettings object.
 * The XML form nests the same values, with the settings inside a Data element. Both readers refill
 * the existing settings object and set fields directly, so PropertyChanged is not raised while
 * decoding.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    public class ReadMemsSettingsResponse : ProtocolData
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

        /// <summary>
        /// IsDefault occupies the header bit that the request uses for Read. Request and reply
        /// share the bit's position but not its meaning.
        /// </summary>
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

        private MemsSettings _Data;

        public MemsSettings Data
        {
            get
            {
                return _Data;
            }
            set
            {
                // Null is refused because every serialiser calls into _Data directly. An
                // assignment that != finds unchanged raises no event.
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

        public ReadMemsSettingsResponse() : base()
        {
            _Id = CommandId.MemsSettings;
            _IsDefault = false;
            _Version = 0;
            // The settings object exists from construction, so FromBinary and FromXml can fill it
            // in place.
            _Data = new MemsSettings();
        }

        public override void ToBinary(BinaryWriter writer)
        {
            ushort header = 0;
            header |= (ushort)((ushort)Id & 0x7FFF);
            // For id 0x0030 with IsDefault set, the header is 0x8030. With IsDefault clear, it is
            // 0x0030.
            header |= (ushort)(((IsDefault ? 1 : 0) & 1) << 15);
            writer.Write(header);
            writer.Write(_Version);
            // The settings come last. FromBinary reads them after the version, so the write and
            // read orders must stay aligned.
            _Data.ToBinary(writer);
        }

        public override void FromBinary(BinaryReader reader)
        {
            ushort header = reader.ReadUInt16();
            _Id = (CommandId)(ushort)((header >> 0) & 0x7FFF);
            _IsDefault = ((header >> 15) & 1) != 0;
            _Version = reader.ReadUInt16();
            // The settings instance is reused and filled in place, so references obtained earlier
            // from Data point at the decoded values.
            _Data.FromBinary(reader);
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("ReadMemsSettingsResponse");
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
            reader.ReadStartElement("ReadMemsSettingsResponse");
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // The match against true ignores case, so the True written by ToXml round-trips. Other
            // text yields false without an error.
            _IsDefault = string.Equals(reader.ReadElementContentAsString("IsDefault", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
            reader.ReadStartElement("Data");
            _Data.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadEndElement();
        }

        /// <summary>
        /// Returns null rather than a count, since the length includes whatever MemsSettings writes
        /// after the 4 fixed bytes.
        /// </summary>
        public override uint? GetBinaryByteSize()
        {
            return null;
        }
    }
}
