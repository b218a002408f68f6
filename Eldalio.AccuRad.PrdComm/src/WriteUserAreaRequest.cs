using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// The request to write one page of the user area, mirroring ReadUserAreaResponse: the command
    /// word (Id in bits 0-14, Read false in bit 15), Version, Size and Offset as UInt16, then the
    /// fixed 500-byte block, 508 bytes in all.
    /// </summary>
    public class WriteUserAreaRequest : ProtocolData
    {
        #region Member Fields and Properties and accompanying events

        /// <summary>
        /// Raised only on a real change. Decoding writes the fields directly and raises nothing.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        private CommandId _Id;
        private bool _Read;
        private UInt16 _Version;
        private UInt16 _Size;
        private UInt16 _Offset;
        private byte[] _Data;

        /// <summary>
        /// Specifies the kind of data to read/write
        /// </summary>
        public CommandId Id
        {
            get { return _Id; }
            set { if (_Id != value) { _Id = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Id")); } }
        }

        /// <summary>
        /// Defines whether to read the data from the device or write the data provided to the device
        /// Always false for a write
        /// </summary>
        public bool Read
        {
            get { return _Read; }
            set { if (_Read != value) { _Read = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Read")); } }
        }

        /// <summary>
        /// Specifies the version of the data structure to follow - 0 by default
        /// </summary>
        public UInt16 Version
        {
            get { return _Version; }
            set { if (_Version != value) { _Version = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Version")); } }
        }

        /// <summary>
        /// Number of bytes of Data the device is to store
        /// </summary>
        public UInt16 Size
        {
            get { return _Size; }
            set { if (_Size != value) { _Size = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Size")); } }
        }

        /// <summary>
        /// Offset in the user area where Data goes
        /// </summary>
        public UInt16 Offset
        {
            get { return _Offset; }
            set { if (_Offset != value) { _Offset = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Offset")); } }
        }

        /// <summary>
        /// The page to write, always 500 bytes whatever Size says (the same block as
        /// ReadUserAreaResponse). The array is stored by reference, not copied.
        /// </summary>
        public byte[] Data
        {
            get { return _Data; }
            set
            {
                if (value == null) throw new ArgumentException("value can't be null");
                // The binary and XML loops index 0 to 499 directly.
                if (value.Length != 500) throw new ArgumentException("invalid array size");
                if (_Data != value) { _Data = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Data")); }
            }
        }

        #endregion

        #region Constructor

        public WriteUserAreaRequest()
        {
            _Id = CommandId.UserAreaMemoryBlock;
            // A write: bit 15 of the command word stays clear.
            _Read = false;
            _Version = 0;
            // The default page is the whole 500-byte block from offset 0.
            _Size = 500;
            _Offset = 0;
            _Data = new byte[500];
        }

        #endregion

        #region IBinarySerializable

        public override void ToBinary(BinaryWriter writer)
        {
            UInt16 value = 0;
            // Header word: id in bits 0-14 and Read in bit 15; id bits above 14 are dropped.
            value |= (UInt16)((UInt16)Id & 0x7FFF);
            value |= (UInt16)(((Read ? 1 : 0) & 0x0001) << 15);
            writer.Write(value);
            writer.Write(_Version);
            writer.Write(_Size);
            writer.Write(_Offset);
            for (int i = 0; i < 500; i++)
                writer.Write(_Data[i]);
        }

        public override void FromBinary(BinaryReader reader)
        {
            // Read in ToBinary's order; masking to 15 bits keeps the read flag out of the id.
            UInt16 value = reader.ReadUInt16();
            _Id = (CommandId)(value & 0x7FFF);
            _Read = ((value >> 15) & 0x0001) > 0;
            _Version = reader.ReadUInt16();
            _Size = reader.ReadUInt16();
            _Offset = reader.ReadUInt16();
            for (int i = 0; i < 500; i++)
                _Data[i] = reader.ReadByte();
        }

        #endregion

        #region IXmlSerializable

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("WriteUserAreaRequest");

            writer.WriteElementString("Id", _Id.ToString());
            writer.WriteElementString("Read", _Read.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Version", _Version.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Size", _Size.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Offset", _Offset.ToString(CultureInfo.InvariantCulture));
            // Each byte becomes its own Data element, as in ReadUserAreaResponse.
            for (int i = 0; i < 500; i++)
                writer.WriteElementString("Data", _Data[i].ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement(/* WriteUserAreaRequest */);
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("WriteUserAreaRequest");
            // Elements must come in ToXml's order; Enum.Parse throws on an unknown name.
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // Only a case-insensitive "true" sets Read; bool.ToString writes "True".
            _Read = string.Equals(reader.ReadElementContentAsString("Read", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
            _Size = UInt16.Parse(reader.ReadElementContentAsString("Size", ""), CultureInfo.InvariantCulture);
            _Offset = UInt16.Parse(reader.ReadElementContentAsString("Offset", ""), CultureInfo.InvariantCulture);
            // Exactly 500 Data elements are needed.
            for (int i = 0; i < 500; i++)
                _Data[i] = byte.Parse(reader.ReadElementContentAsString("Data", ""), CultureInfo.InvariantCulture);
            reader.ReadEndElement(/* WriteUserAreaRequest */);
        }

        #endregion

        #region IHasByteSize
        public override UInt32? GetBinaryByteSize()
        {
            return null;
        }
        #endregion
    }
}
