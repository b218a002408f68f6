/*
 * Represents the request for Mems settings, identified by CommandId.MemsSettings. It is encoded
 * either as a 16-bit header plus a 16-bit version number, or as an XML element with Id, Read and
 * Version children in that order. The header packs the command id into bits 0–14 and the Read flag
 * into bit 15.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    public class ReadMemsSettingsRequest : ProtocolData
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

        public ReadMemsSettingsRequest() : base()
        {
            _Id = CommandId.MemsSettings;
            _Read = true;
            // Version starts at 0 and is sent unchanged. Nothing here checks it against any
            // particular value.
            _Version = 0;
        }

        public override void ToBinary(BinaryWriter writer)
        {
            ushort header = 0;
            header |= (ushort)((ushort)Id & 0x7FFF);
            // For example, id 0x0030 with Read true gives 0x0030 | 0x8000 = 0x8030.
            header |= (ushort)(((Read ? 1 : 0) & 1) << 15);
            writer.Write(header);
            // The version follows the header as a second little-endian 16-bit word, so the frame
            // is 4 bytes: header, then version.
            writer.Write(_Version);
        }

        public override void FromBinary(BinaryReader reader)
        {
            ushort header = reader.ReadUInt16();
            _Id = (CommandId)(ushort)((header >> 0) & 0x7FFF);
            _Read = ((header >> 15) & 1) != 0;
            // The version is read straight after the header, mirroring the write order. Swapping
            // the two would misread both values.
            _Version = reader.ReadUInt16();
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("ReadMemsSettingsRequest");
            writer.WriteElementString("Id", _Id.ToString());
            writer.WriteElementString("Read", _Read.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Version", _Version.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("ReadMemsSettingsRequest");
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            _Read = string.Equals(reader.ReadElementContentAsString("Read", ""), "true", StringComparison.OrdinalIgnoreCase);
            // UInt16.Parse rejects text outside 0–65535 with OverflowException, and non-numeric
            // text with FormatException.
            _Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
            reader.ReadEndElement();
        }

        public override uint? GetBinaryByteSize()
        {
            // Returns null rather than a byte count. ToBinary writes the 2-byte header and the
            // 2-byte version.
            return null;
        }
    }
}
