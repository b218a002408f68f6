using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// The request to read the settings of the logs
    /// </summary>
    public class ReadLogsSettingsRequest : ProtocolData
    {
        #region Member Fields and Properties and accompanying events

        /// <summary>
        /// Raised only on a real change. Decoding writes the fields directly and raises nothing.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        private CommandId _Id;

        /// <summary>
        /// Specifies the kind of data to read/write
        /// </summary>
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

                    // fire the data changed event to anyone who cares
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("Id"));
                }
            }
        }

        private bool _Read;

        /// <summary>
        /// Defines weather to read the data from the device or write the data provided to the device
        /// Alwyas true
        /// </summary>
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

                    // fire the data changed event to anyone who cares
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("Read"));
                }
            }
        }

        private UInt16 _Version;

        /// <summary>
        /// Specifies the version of the data structure to follow - always 0
        /// </summary>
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

        public ReadLogsSettingsRequest()
        {
            _Id = CommandId.LogsSettings;
            // Read starts true, so a newly built request sets bit 15 without further setup.
            _Read = true;
            _Version = 0;
        }

        #endregion 

        #region IBinarySerializable

        public override void ToBinary(BinaryWriter writer)
        {
            UInt16 value = 0;
            // Header word: id in bits 0-14 and Read in bit 15. There is no payload, so the binary
            // form is four bytes: this word and the version.
            value |= (UInt16)((UInt16)Id << 00 & 0x7FFF);
            value |= (UInt16)((((Read ? 1 : 0)) & 0x0001) << 15);
            writer.Write(value);
            writer.Write(_Version);
        }

        public override void FromBinary(BinaryReader reader)
        {
            UInt16 value = reader.ReadUInt16();
            // Masking to 15 bits keeps the read flag out of the id.
            _Id = (CommandId)((value >> 00) & 0x7FFF);
            _Read = ((value >> 15) & 0x0001) > 0;
            _Version = reader.ReadUInt16();
        }

        #endregion

        #region IXmlSerializable

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("ReadLogsSettingsRequest");

            writer.WriteElementString("Id", _Id.ToString());
            writer.WriteElementString("Read", _Read.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Version", _Version.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement(/* ReadLogsSettingsRequest */);
        }


        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("ReadLogsSettingsRequest");
            // Elements must come in the order Id, Read, Version. ReadElementContentAsString throws
            // if the next element has another name.
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // Only a case-insensitive "true" sets Read. bool.ToString writes "True", which
            // round-trips.
            _Read = string.Equals(reader.ReadElementContentAsString("Read", ""), "true", StringComparison.OrdinalIgnoreCase);
            // UInt16.Parse throws on non-numeric text or a value above 65535.
            _Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
            reader.ReadEndElement(/* ReadLogsSettingsRequest */);
        }

        #endregion

        #region IHasByteSize
        /// <summary>
        /// No binary size is reported here; null is returned whatever the field values.
        /// </summary>
        public override UInt32? GetBinaryByteSize()
        {
            return null;
        }
        #endregion
    }
}
