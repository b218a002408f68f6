/*
 * Holds the reply to a low-range algorithm settings read and moves it through binary and XML. Each
 * format writes a header of command id, default flag and version, then defers to the
 * LowRangeAlgorithmSettings_1_0_0_0 payload, which reads and writes its own part of the stream.
 * The constructor creates that payload with Version 0, and later reads fill the same instance. The
 * payload can also be reached through DataBase as the base settings type.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// The response when reading the low-range algorithm settings
    /// </summary>
    public class ReadLowRangeAlgorithmSettingsResponse_1_0_0_0 : ReadLowRangeAlgorithmSettingsResponse
    {
        #region Member Fields and Properties and accompanying events

        /// <summary>
        /// Raised only from the setters; constructing or deserializing assigns fields without
        /// firing it.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        private CommandId _Id;

        /// <summary>
        /// The returned Id is an echo of the requested Id, read only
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

        private bool _IsDefault;

        /// <summary>
        /// Indicates if the data returned are the defaults hard coded to the unit. Read Only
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

        /// <summary>
        /// Indicates the version of the data returned. Read only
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

        /// <summary>
        /// This is never null: the constructor creates it and the Data setter throws on null.
        /// </summary>
        private LowRangeAlgorithmSettings_1_0_0_0 _Data;

        /// <summary>
        /// Low-range algorithms settings
        /// </summary>
        public LowRangeAlgorithmSettings_1_0_0_0 Data
        {
            get
            {
                return _Data;
            }

            set
            {
                // A null payload throws ArgumentException before any comparison or event.
                if (value == null)
                    throw new ArgumentException("value can't be null");

                // Assigning the same instance again is a no-op with no event.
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
        /// The setter casts to the concrete settings type. A LowRangeAlgorithmSettings of another
        /// subtype throws InvalidCastException, and null passes the cast but is refused by Data.
        /// </summary>
        public override LowRangeAlgorithmSettings DataBase
        {
            get
            {
                return _Data;
            }

            set
            {
                Data = (LowRangeAlgorithmSettings_1_0_0_0)value;
            }
        }

        #endregion

        #region Constructor

        public ReadLowRangeAlgorithmSettingsResponse_1_0_0_0()
        {
            _Id = CommandId.LowRangeAlgorithmSettings;
            _IsDefault = false;
            _Version = 0;
            _Data = new LowRangeAlgorithmSettings_1_0_0_0();
        }
        #endregion 

        #region IBinarySerializable

        public override void ToBinary(BinaryWriter writer)
        {
            UInt16 value = 0;
            // An id with numeric value 9 and IsDefault true packs to 0x8009, written as bytes 09
            // 80. With IsDefault false it is 0x0009.
            value |= (UInt16)((UInt16)Id << 00 & 0x7FFF);
            value |= (UInt16)((((IsDefault ? 1 : 0)) & 0x0001) << 15);
            writer.Write(value);
            // The version word comes second and the payload bytes third, with no length field
            // between them.
            writer.Write(_Version);
            _Data.ToBinary(writer);
        }

        public override void FromBinary(BinaryReader reader)
        {
            UInt16 value = reader.ReadUInt16();
            // Masking with 0x7FFF recovers the id without the flag, so 0x8009 gives 9.
            _Id = (CommandId)((value >> 00) & 0x7FFF);
            _IsDefault = ((value >> 15) & 0x0001) > 0;
            // The incoming version is stored as received; it does not choose how the payload is
            // read, which always uses the payload type fixed by this class.
            _Version = reader.ReadUInt16();
            // This reads into the existing payload object, replacing whatever values it held.
            _Data.FromBinary(reader);
        }

        #endregion

        #region IXmlSerializable

        public override void ToXml(XmlWriter writer)
        {
            // The element names carry no class suffix, so output from this class names only the
            // kind of reply.
            writer.WriteStartElement("ReadLowRangeAlgorithmSettingsResponse");

            // The enum name is written, or its number if the value has no name; both parse back.
            writer.WriteElementString("Id", _Id.ToString());
            writer.WriteElementString("IsDefault", _IsDefault.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Version", _Version.ToString(CultureInfo.InvariantCulture));
            // The Data element wraps the payload's own XML so that FromXml can step in and out of
            // it.
            writer.WriteStartElement("Data");
            _Data.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteEndElement(/* ReadLowRangeAlgorithmSettingsResponse */);
        }


        public override void FromXml(XmlReader reader)
        {
            // Each following read expects the named element at the current position, so the order
            // is fixed and a mismatch throws XmlException.
            reader.ReadStartElement("ReadLowRangeAlgorithmSettingsResponse");
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // Only a case-insensitive true sets the flag; an empty element gives false.
            _IsDefault = string.Equals(reader.ReadElementContentAsString("IsDefault", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
            // The payload must consume exactly its own content so that the next ReadEndElement
            // lands on the closing Data tag.
            reader.ReadStartElement("Data");
            _Data.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadEndElement(/* ReadLowRangeAlgorithmSettingsResponse */);
        }

        #endregion

        #region IHasByteSize
        /// <summary>
        /// This always returns null; no size is derived.
        /// </summary>
        public override UInt32? GetBinaryByteSize()
        {
            return null;
        }
        #endregion
    }
}
