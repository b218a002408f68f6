/*
 * Builds the request for the low-range algorithm settings whose constructor starts Version at 1,
 * and serializes it. The binary frame is two little-endian words: the command id in the low 15
 * bits with the read flag in bit 15, then the version. XML mirrors this as an element with Id,
 * Read and Version children. The setters raise PropertyChanged on change, while the constructor
 * and the readers write fields silently.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// The frame has no payload, so the whole message is the four header bytes.
    /// </summary>
    public class ReadLowRangeAlgorithmSettingsRequest_1_1_0_5 : ReadLowRangeAlgorithmSettingsRequest
    {
        #region Member Fields and Properties and accompanying events

        public override event PropertyChangedEventHandler PropertyChanged;

        private CommandId _Id;

        /// <summary>
        /// Specifies that the low-range algorithm settings should be read or written
        /// For a read always set Read to true and the Id to LowRangeAlgorithmSettings
        /// </summary>
        public override CommandId Id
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

                    // fire the data changed event to anyone who cares
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("Id"));
                }
            }
        }

        /// <summary>
        /// On the wire this is bit 15 of the first word.
        /// </summary>
        private bool _Read;

        /// <summary>
        /// This is always true
        /// </summary>
        public override bool Read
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

                    // fire the data changed event to anyone who cares
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("Read"));
                }
            }
        }

        private UInt16 _Version;

        public UInt16 Version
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

                    // fire the data changed event to anyone who cares
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("Version"));
                }
            }
        }

        #endregion

        #region Constructor

        public ReadLowRangeAlgorithmSettingsRequest_1_1_0_5()
        {
            _Id = CommandId.LowRangeAlgorithmSettings;
            _Read = true;
            // This is the value sent as the second word of ToBinary unless a caller changes
            // Version first.
            _Version = 1;
        }

        #endregion 

        #region IBinarySerializable

        public override void ToBinary(BinaryWriter writer)
        {
            UInt16 value = 0;
            // An id of numeric value 3 with Read true packs to 0x8003 and is written as bytes 03
            // 80.
            value |= (UInt16)((UInt16)Id << 00 & 0x7FFF);
            value |= (UInt16)((((Read ? 1 : 0)) & 0x0001) << 15);
            writer.Write(value);
            // The version follows the header word directly.
            writer.Write(_Version);
        }

        public override void FromBinary(BinaryReader reader)
        {
            UInt16 value = reader.ReadUInt16();
            // The flag bit is masked away here, so 0x8003 yields id 3 and Read true.
            _Id = (CommandId)((value >> 00) & 0x7FFF);
            _Read = ((value >> 15) & 0x0001) > 0;
            // Whatever version arrives replaces the constructor's 1; nothing checks it.
            _Version = reader.ReadUInt16();
        }

        #endregion

        #region IXmlSerializable

        public override void ToXml(XmlWriter writer)
        {
            // The element name lacks the class suffix, so XML written here does not say which
            // request class produced it.
            writer.WriteStartElement("ReadLowRangeAlgorithmSettingsRequest");

            writer.WriteElementString("Id", _Id.ToString());
            writer.WriteElementString("Read", _Read.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Version", _Version.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement(/* ReadLowRangeAlgorithmSettingsRequest */);
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("ReadLowRangeAlgorithmSettingsRequest");

            // The names and order must match ToXml exactly, or ReadElementContentAsString throws
            // XmlException.
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // Any text other than a case-insensitive true gives false.
            _Read = string.Equals(reader.ReadElementContentAsString("Read", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
            // This call checks only that an end tag is current, not its name.
            reader.ReadEndElement();
        }

        #endregion

        #region IHasByteSize
        /// <summary>
        /// This always returns null; no byte count is computed.
        /// </summary>
        public override UInt32? GetBinaryByteSize()
        {
            return null;
        }
        #endregion
    }
}
