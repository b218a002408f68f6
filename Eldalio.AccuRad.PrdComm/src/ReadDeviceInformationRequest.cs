/*
 * Builds the device-information read request. It is a 16-bit header, with the command id in its
 * low 15 bits and the Read flag in its top bit, followed by a 16-bit Version. The binary and XML
 * forms hold the same three values in that order. The From methods overwrite the fields without
 * raising PropertyChanged.
 */
using Eldalio.AccuRad.PrdComm;

namespace Eldalio.AccuRad.PrdComm
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO;
    using System.Xml;
    
    public class ReadDeviceInformationRequest : ProtocolData
    {
        private CommandId _Id;

        private bool _Read;

        /// <summary>
        /// This is sent right after the header as a 16-bit number, and the constructor starts it at
        /// 0.
        /// </summary>
        private ushort _Version;

        public override event PropertyChangedEventHandler PropertyChanged;

        public CommandId Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Id"));
                }
            }
        }

        public bool Read
        {
            get
            {
                return this._Read;
            }
            set
            {
                if (this._Read != value)
                {
                    this._Read = value;
                    // This is raised only when Read actually changes value.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Read"));
                }
            }
        }

        public ushort Version
        {
            get
            {
                return this._Version;
            }
            set
            {
                if (this._Version != value)
                {
                    this._Version = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Version"));
                }
            }
        }

        public ReadDeviceInformationRequest()
        {
            // A new request targets DeviceInformation, with Read set and Version 0.
            this._Id = CommandId.DeviceInformation;
            this._Read = true;
            this._Version = 0;
        }

        public override void ToBinary(BinaryWriter writer)
        {
            ushort header = 0;
            header |= (ushort)((ushort)this.Id & 32767);
            // Read true sets bit 15, so the default header is 0x8000 OR'd with the
            // DeviceInformation id value.
            header |= (ushort)((((this.Read ? 1 : 0) & 1) << 15) & 32768);
            writer.Write(header);
            // Version goes out little-endian after the header, for four bytes in total.
            writer.Write(this._Version);
        }

        public override void FromBinary(BinaryReader reader)
        {
            ushort header = reader.ReadUInt16();
            this._Id = (CommandId)(header & 32767);
            // The header's top bit becomes Read and its low 15 bits become Id. A header of 0x8001
            // gives Id 1 and Read true.
            this._Read = ((int)((ushort)((int)header >> 15 & 1)) != 0);
            this._Version = reader.ReadUInt16();
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("ReadDeviceInformationRequest");
            writer.WriteElementString("Id", this._Id.ToString());
            writer.WriteElementString("Read", this._Read.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Version", this._Version.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("ReadDeviceInformationRequest");
            this._Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // A case-insensitive 'true' sets Read, and any other text clears it.
            this._Read = string.Equals(reader.ReadElementContentAsString("Read", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Version must be decimal text from 0 to 65535, otherwise ushort.Parse throws.
            this._Version = ushort.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
            reader.ReadEndElement();
        }

        public override uint? GetBinaryByteSize()
        {
            return null;
        }
    }
}
