/*
 * Builds the request that asks the device for its low-range calibration settings and serializes
 * it. There is no payload, only a header: the command id in the low 15 bits of one word with the
 * read flag in bit 15, then a version word. XML carries the same three values as child elements.
 * The constructor leaves it ready to send, with Read true and Version 0.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// The request to read low-range calibration settings
    /// </summary>
    public class ReadLowRangeCalibrationSettingsRequest : ProtocolData
    {
        #region Member Fields and Properties and accompanying events

        /// <summary>
        /// Only the setters raise this, and only when the value changes.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        private CommandId _Id;

        /// <summary>
        /// Specifies that the low-range calibration settings should be read or written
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

        /// <summary>
        /// This is bit 15 of the first binary word.
        /// </summary>
        private bool _Read;

        /// <summary>
        /// Set the value to true to read low-range calibration settings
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
        /// Set the value as 0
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

        public ReadLowRangeCalibrationSettingsRequest()
        {
            // Fields are assigned directly, so construction raises no events.
            _Id = CommandId.LowRangeCalibrationSettings;
            _Read = true;
            _Version = 0;
        }

        #endregion 

        #region IBinarySerializable

        public override void ToBinary(BinaryWriter writer)
        {
            UInt16 value = 0;
            // For an id of numeric value 4 with Read true, the word is 0x8004, written
            // little-endian as 04 80. Id bits above the fifteenth are dropped.
            value |= (UInt16)((UInt16)Id << 00 & 0x7FFF);
            value |= (UInt16)((((Read ? 1 : 0)) & 0x0001) << 15);
            writer.Write(value);
            // The whole frame is these four bytes: the header word, then the version.
            writer.Write(_Version);
        }

        public override void FromBinary(BinaryReader reader)
        {
            UInt16 value = reader.ReadUInt16();
            // The flag bit is masked out, so 0x8004 gives an id of 4 and Read true. The id is not
            // checked against the calibration command.
            _Id = (CommandId)((value >> 00) & 0x7FFF);
            _Read = ((value >> 15) & 0x0001) > 0;
            // BinaryReader throws EndOfStreamException if fewer than two bytes remain.
            _Version = reader.ReadUInt16();
        }

        #endregion

        #region IXmlSerializable

        public override void ToXml(XmlWriter writer)
        {
            // The three child elements follow in a fixed order, which FromXml depends on.
            writer.WriteStartElement("ReadLowRangeCalibrationSettingsRequest");

            writer.WriteElementString("Id", _Id.ToString());
            writer.WriteElementString("Read", _Read.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Version", _Version.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement(/* ReadLowRangeCalibrationSettingsRequest */);
        }


        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("ReadLowRangeCalibrationSettingsRequest");
            // Enum.Parse throws ArgumentException for a name that is not a CommandId member.
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // Only a case-insensitive true sets Read; anything else clears it.
            _Read = string.Equals(reader.ReadElementContentAsString("Read", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Non-numeric or out-of-range text throws from UInt16.Parse.
            _Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
            reader.ReadEndElement(/* ReadLowRangeCalibrationSettingsRequest */);
        }

        #endregion

        #region IHasByteSize
        public override UInt32? GetBinaryByteSize()
        {
            // This always returns null; the byte size is not computed.
            return null;
        }
        #endregion
    }
}
