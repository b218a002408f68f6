using Eldalio.AccuRad.PrdComm;

namespace Eldalio.AccuRad.PrdComm
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO;
    using System.Xml;
    
    public class ReadDeviceInformationResponse_1_1_0_3 : ReadDeviceInformationResponse
    {
        private CommandId _Id;

        private bool _IsDefault;

        private ushort _Version;

        /// <summary>
        /// The constructor creates this instance and the Data setter never sets it to null, so the
        /// serializers use it without checks.
        /// </summary>
        private DeviceInformation_1_1_0_3 _Data;

        public override event PropertyChangedEventHandler PropertyChanged;

        public override CommandId Id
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
                    // This is raised only when the id really changes.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Id"));
                }
            }
        }

        public override bool IsDefault
        {
            get
            {
                return this._IsDefault;
            }
            set
            {
                if (this._IsDefault != value)
                {
                    this._IsDefault = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsDefault"));
                }
            }
        }

        public override ushort Version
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

        public DeviceInformation_1_1_0_3 Data
        {
            get
            {
                return this._Data;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentException("value can't be null");
                }
                // Assigning the same reference does nothing. Any other instance replaces the
                // payload and raises Data.
                if (!object.ReferenceEquals(this._Data, value))
                {
                    this._Data = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Data"));
                }
            }
        }

        public override DeviceInformation DataBase
        {
            get
            {
                return this._Data;
            }
            set
            {
                // Setting through the base type requires a DeviceInformation_1_1_0_3, and other
                // subtypes throw InvalidCastException.
                this.Data = ((DeviceInformation_1_1_0_3)value);
            }
        }

        public ReadDeviceInformationResponse_1_1_0_3()
        {
            this._Id = CommandId.DeviceInformation;
            this._IsDefault = false;
            this._Version = 0;
            this._Data = new DeviceInformation_1_1_0_3();
        }

        public override void ToBinary(BinaryWriter writer)
        {
            ushort header = 0;
            // Id bits above bit 14 are discarded, so an id value of 0x8002 is written as 0x0002.
            header |= (ushort)((ushort)this.Id & 32767);
            header |= (ushort)((((this.IsDefault ? 1 : 0) & 1) << 15) & 32768);
            // The header, Version and payload are written with no length prefix, so the reader
            // must know this exact layout.
            writer.Write(header);
            writer.Write(this._Version);
            this._Data.ToBinary(writer);
        }

        public override void FromBinary(BinaryReader reader)
        {
            ushort header = reader.ReadUInt16();
            // A header of 0x8002 reads back as Id 2 and IsDefault true.
            this._Id = (CommandId)(header & 32767);
            this._IsDefault = ((int)((ushort)((int)header >> 15 & 1)) != 0);
            // Each ReadUInt16 needs two bytes, and a truncated stream throws EndOfStreamException.
            this._Version = reader.ReadUInt16();
            this._Data.FromBinary(reader);
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("ReadDeviceInformationResponse");
            writer.WriteElementString("Id", this._Id.ToString());
            writer.WriteElementString("IsDefault", this._IsDefault.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Version", this._Version.ToString(CultureInfo.InvariantCulture));
            writer.WriteStartElement("Data");
            this._Data.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("ReadDeviceInformationResponse");
            // Enum.Parse throws ArgumentException for a name that CommandId doesn't define.
            this._Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // Any text except a case-insensitive 'true' becomes false.
            this._IsDefault = string.Equals(reader.ReadElementContentAsString("IsDefault", ""), "true", StringComparison.OrdinalIgnoreCase);
            this._Version = ushort.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
            reader.ReadStartElement("Data");
            this._Data.FromXml(reader);
            reader.ReadEndElement();
            // This closes the outer element, so the inner end tags must already have been
            // consumed.
            reader.ReadEndElement();
        }

        public override uint? GetBinaryByteSize()
        {
            // No byte count is given, because the length varies with the payload.
            return null;
        }
    }
}
