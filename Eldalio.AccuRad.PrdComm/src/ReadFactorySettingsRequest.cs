/*
 * Encodes and decodes a four-byte request for the factory settings. It holds a UInt16 header, with
 * the command identifier in the low 15 bits and a read flag in bit 15, followed by a UInt16
 * version number. The binary and XML forms carry the same three fields in the same order. The
 * deserializers write the backing fields directly, so no PropertyChanged events fire while
 * loading.
 */
using System;
using System.Xml;
using System.IO;
using System.ComponentModel;
using System.Globalization;
using RJCP.IO.Ports;

namespace Eldalio.AccuRad.PrdComm
{
    public class ReadFactorySettingsRequest : ProtocolData
    {
        private CommandId _Id;
        private bool _Read;
        private UInt16 _Version;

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

        /// <summary>
        /// The defaults are the FactorySettings command, the read flag set and version 0.
        /// </summary>
        public ReadFactorySettingsRequest()
        {
            _Id = CommandId.FactorySettings;
            _Read = true;
            _Version = 0;
        }

        public override void ToBinary(System.IO.BinaryWriter writer)
        {
            UInt16 header = 0;
            // Masking the Id with 32767 (0x7FFF) keeps it out of bit 15. When Read is true the
            // flag adds 32768, so an Id value of 5 would be written as 32773.
            header |= (UInt16)((UInt16)Id & 32767);
            header |= (UInt16)(((Read ? 1 : 0) & 1) << 15);
            writer.Write(header);

            // The version follows the header as a little-endian UInt16, which is the format
            // BinaryWriter uses.
            writer.Write(_Version);
        }

        public override void FromBinary(System.IO.BinaryReader reader)
        {
            UInt16 header = reader.ReadUInt16();
            _Id = (CommandId)((UInt16)(header & 32767));
            // Bit 15 becomes Read and the low 15 bits become Id, which undoes the packing in
            // ToBinary.
            _Read = (((header >> 15) & 1) != 0);

            _Version = reader.ReadUInt16();
        }

        public override void ToXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("ReadFactorySettingsRequest");
            writer.WriteElementString("Id", _Id.ToString());
            writer.WriteElementString("Read", _Read.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Version", _Version.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        public override void FromXml(System.Xml.XmlReader reader)
        {
            reader.ReadStartElement("ReadFactorySettingsRequest");
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // Read text other than a case-insensitive "true" becomes false.
            _Read = reader.ReadElementContentAsString("Read", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            // UInt16.Parse uses the invariant culture to match ToXml, and it throws on text
            // outside 0–65535.
            _Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
            reader.ReadEndElement();
        }

        public override uint? GetBinaryByteSize()
        {
            return null;
        }
    }
}
