/*
 * Represents the reply to a low-range algorithm settings read whose constructor starts Version at
 * 1 and whose payload is LowRangeAlgorithmSettings_1_1_0_5. ToBinary and FromBinary handle a
 * packed id and default-flag word and a version word, then pass the stream to the payload. ToXml
 * and FromXml do the same inside a wrapping element and a Data child. The payload object is
 * created once and filled in place by the readers.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// The payload type is fixed by this class, so a frame must hold that payload's layout after
    /// the header, whatever version word it carries.
    /// </summary>
    public class ReadLowRangeAlgorithmSettingsResponse_1_1_0_5 : ReadLowRangeAlgorithmSettingsResponse
    {
        #region Member Fields and Properties and accompanying events

        public override event PropertyChangedEventHandler PropertyChanged;

        private CommandId _Id;

        /// <summary>
        /// The returned Id is an echo of the requested Id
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
        /// This is bit 15 of the first binary word and the IsDefault element in XML.
        /// </summary>
        private bool _IsDefault;

        /// <summary>
        /// Indicates the returned data are the defaults hard coded in the unit when set to true. false indicates the current settings on the unit
        /// </summary>
        public override bool IsDefault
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

                    // fire the data changed event to anyone who cares
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("IsDefault"));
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

        /// <summary>
        /// This is never null, because the constructor sets it and the setter refuses null.
        /// </summary>
        private LowRangeAlgorithmSettings_1_1_0_5 _Data;

        /// <summary>
        /// The device algorithm settings data.
        /// </summary>
        public LowRangeAlgorithmSettings_1_1_0_5 Data
        {
            get
            {
                return _Data;
            }

            set
            {
                // ArgumentException is thrown here rather than leaving a null payload for the
                // serializers to trip on.
                if (value == null)
                    throw new ArgumentException("value can't be null");

                if (_Data != value)
                {
                    _Data = value;

                    // fire the data changed event to anyone who cares
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("Data"));
                }
            }
        }

        /// <summary>
        /// The cast in the setter throws InvalidCastException for any other
        /// LowRangeAlgorithmSettings subtype. A null value passes the cast and is then rejected by
        /// Data.
        /// </summary>
        public override LowRangeAlgorithmSettings DataBase
        {
            get
            {
                return _Data;
            }

            set
            {
                Data = (LowRangeAlgorithmSettings_1_1_0_5)value;
            }
        }

        #endregion

        #region Constructor

        public ReadLowRangeAlgorithmSettingsResponse_1_1_0_5()
        {
            _Id = CommandId.LowRangeAlgorithmSettings;
            _IsDefault = false;
            // This 1 is what ToBinary sends as the version unless it is changed; FromBinary and
            // FromXml overwrite it with the received value.
            _Version = 1;
            _Data = new LowRangeAlgorithmSettings_1_1_0_5();
        }

        #endregion 

        #region IBinarySerializable

        public override void ToBinary(BinaryWriter writer)
        {
            UInt16 value = 0;
            // An id with numeric value 9 and IsDefault false gives 0x0009, written as bytes 09 00.
            // With the flag set it is 0x8009.
            value |= (UInt16)((UInt16)Id << 00 & 0x7FFF);
            value |= (UInt16)((((IsDefault ? 1 : 0)) & 0x0001) << 15);
            writer.Write(value);
            writer.Write(_Version);
            // The payload follows the four header bytes directly.
            _Data.ToBinary(writer);
        }

        public override void FromBinary(BinaryReader reader)
        {
            UInt16 value = reader.ReadUInt16();
            // The flag is masked off, so 0x8009 yields id 9 with IsDefault true.
            _Id = (CommandId)((value >> 00) & 0x7FFF);
            _IsDefault = ((value >> 15) & 0x0001) > 0;
            _Version = reader.ReadUInt16();
            // This fills the existing payload object, so a reference obtained earlier through Data
            // sees the new values.
            _Data.FromBinary(reader);
        }

        #endregion

        #region IXmlSerializable

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("ReadLowRangeAlgorithmSettingsResponse");

            writer.WriteElementString("Id", _Id.ToString());
            writer.WriteElementString("IsDefault", _IsDefault.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Version", _Version.ToString(CultureInfo.InvariantCulture));
            // The payload's XML sits inside a Data element, which FromXml enters and leaves
            // explicitly.
            writer.WriteStartElement("Data");
            _Data.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteEndElement(/* ReadLowRangeAlgorithmSettingsResponse */);
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("ReadLowRangeAlgorithmSettingsResponse");

            // The elements are read strictly in the written order; a different name at the current
            // position throws XmlException.
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // Text other than a case-insensitive true, including an empty element, gives false.
            _IsDefault = string.Equals(reader.ReadElementContentAsString("IsDefault", ""), "true", StringComparison.OrdinalIgnoreCase);
            // UInt16.Parse throws for text that is not a number in 0 to 65535.
            _Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
            reader.ReadStartElement("Data");
            _Data.FromXml(reader);
            reader.ReadEndElement();
            // This call accepts any end tag; it does not check that it closes
            // ReadLowRangeAlgorithmSettingsResponse.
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
