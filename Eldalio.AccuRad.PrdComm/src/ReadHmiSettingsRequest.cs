/*
 * Encodes and decodes a four-byte request for the HMI settings. A UInt16 header holds the command
 * identifier in the low 15 bits and a read flag in bit 15, and a UInt16 version number follows.
 * The binary and XML forms carry the same three fields in the same order. The deserializers write
 * the backing fields directly, so no PropertyChanged events fire while loading.
 */
using System;
using System.Xml;
using System.IO;
using System.ComponentModel;
using System.Globalization;
using RJCP.IO.Ports;

namespace Eldalio.AccuRad.PrdComm
{
    public class ReadHmiSettingsRequest : ProtocolData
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
        /// The defaults are the HmiSettings command, the read flag set and version 0.
        /// </summary>
        public ReadHmiSettingsRequest()
        {
            _Id = CommandId.HmiSettings;
            _Read = true;
            _Version = 0;
        }

        public override void ToBinary(System.IO.BinaryWriter writer)
        {
            UInt16 header = 0;
            // Masking with 32767 keeps the Id in bits 0–14. When Read is true, bit 15 adds 32768,
            // so an Id value of 7 would be written as 32775.
            header |= (UInt16)((UInt16)Id & 32767);
            header |= (UInt16)(((Read ? 1 : 0) & 1) << 15);
            writer.Write(header);

            // The version follows the header as a little-endian UInt16, as BinaryWriter writes it.
            writer.Write(_Version);
        }

        public override void FromBinary(System.IO.BinaryReader reader)
        {
            UInt16 header = reader.ReadUInt16();
            _Id = (CommandId)((UInt16)(header & 32767));
            // Bit 15 yields Read and the low 15 bits yield Id, reversing ToBinary.
            _Read = (((header >> 15) & 1) != 0);

            _Version = reader.ReadUInt16();
        }

        public override void ToXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("ReadHmiSettingsRequest");
            writer.WriteElementString("Id", _Id.ToString());
            writer.WriteElementString("Read", _Read.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Version", _Version.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        public override void FromXml(System.Xml.XmlReader reader)
        {
            reader.ReadStartElement("ReadHmiSettingsRequest");
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // Any text other than a case-insensitive "true" becomes false instead of failing.
            _Read = reader.ReadElementContentAsString("Read", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            // Parsing with the invariant culture matches ToXml. Non-numeric text, or text outside
            // 0–65535, throws.
            _Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
            reader.ReadEndElement();
        }

        public override uint? GetBinaryByteSize()
        {
            return null;
        }
    }
}
