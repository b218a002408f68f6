/*
 * Holds the reply to an HMI settings read and turns it into, or rebuilds it from, a binary frame
 * or an XML element. Both formats carry a header of command id, default flag and version, then
 * hand the stream to the payload's own serializer. The payload object is created by the
 * constructor, and FromBinary and FromXml fill that same object in place. Setters raise
 * PropertyChanged only when a value changes; the constructor and the serializers assign fields
 * directly and raise nothing.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// The response when reading the HMI settings
    /// </summary>
    public class ReadHmiSettingsResponse_1_3_0_11 : ReadHmiSettingsResponse
    {
        #region Member Fields and Properties and accompanying events

        public override event PropertyChangedEventHandler PropertyChanged;

        private CommandId _Id;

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

        public override UInt16 Version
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

        private HmiSettings_1_3_0_11 _Data;

        public HmiSettings_1_3_0_11 Data
        {
            get
            {
                return _Data;
            }

            set
            {
                if (value == null)
                    throw new ArgumentException("value can't be null");

                // Null is rejected before the comparison, so _Data cannot become null through this
                // setter and the serializers can call into it without a check.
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
        /// Exposes the payload as the base settings type. The setter casts, so a settings object of
        /// another subtype throws InvalidCastException, while null passes the cast and is then
        /// rejected by Data with ArgumentException.
        /// </summary>
        public override HmiSettings DataBase
        {
            get
            {
                return _Data;
            }

            set
            {
                Data = (HmiSettings_1_3_0_11)value;
            }
        }

        #endregion

        #region Constructor

        public ReadHmiSettingsResponse_1_3_0_11()
        {
            _Id = CommandId.HmiSettings;
            _IsDefault = false;
            _Version = 0;
            _Data = new HmiSettings_1_3_0_11();
        }
        #endregion 

        #region IBinarySerializable

        public override void ToBinary(BinaryWriter writer)
        {
            UInt16 value = 0;
            // The id goes into the low 15 bits and the flag into bit 15 of one word. For example,
            // an id whose numeric value is 5 with IsDefault true gives 0x8005, written
            // little-endian as bytes 05 80. An id above 0x7FFF loses its top bit here.
            value |= (UInt16)((UInt16)Id << 00 & 0x7FFF);
            value |= (UInt16)((((IsDefault ? 1 : 0)) & 0x0001) << 15);
            writer.Write(value);
            // The version word follows the header word and the payload bytes come last; FromBinary
            // reads in the same order.
            writer.Write(_Version);
            _Data.ToBinary(writer);
        }

        public override void FromBinary(BinaryReader reader)
        {
            UInt16 value = reader.ReadUInt16();
            // This reverses the packing, so 0x8005 gives an id of 5 and IsDefault true. Nothing
            // checks that the id is the HMI settings command.
            _Id = (CommandId)((value >> 00) & 0x7FFF);
            _IsDefault = ((value >> 15) & 0x0001) > 0;
            _Version = reader.ReadUInt16();
            // This reads into the existing payload object rather than a new one, so an instance
            // assigned through Data beforehand is overwritten.
            _Data.FromBinary(reader);
        }

        #endregion

        #region IXmlSerializable

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("ReadHmiSettingsResponse");

            // The enum is written by its name, or as a number when the value has no name;
            // Enum.Parse in FromXml accepts either form.
            writer.WriteElementString("Id", _Id.ToString());
            // bool gives True or False here, which the case-insensitive comparison in FromXml
            // matches.
            writer.WriteElementString("IsDefault", _IsDefault.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Version", _Version.ToString(CultureInfo.InvariantCulture));
            writer.WriteStartElement("Data");
            _Data.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteEndElement(/* ReadHmiSettingsResponse */);
        }


        public override void FromXml(XmlReader reader)
        {
            // The elements must appear in exactly this order and with these names, because each
            // read expects the named element at the current position and throws XmlException
            // otherwise.
            reader.ReadStartElement("ReadHmiSettingsResponse");
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // Any text other than true in some letter case, including an empty element, gives
            // false rather than an error.
            _IsDefault = string.Equals(reader.ReadElementContentAsString("IsDefault", ""), "true", StringComparison.OrdinalIgnoreCase);
            // A version that is not a whole number, or that lies outside 0 to 65535, throws from
            // UInt16.Parse.
            _Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
            reader.ReadStartElement("Data");
            _Data.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadEndElement(/* ReadHmiSettingsResponse */);
        }

        #endregion

        #region IHasByteSize
        /// <summary>
        /// This always returns null; no byte count is worked out for this type.
        /// </summary>
        public override UInt32? GetBinaryByteSize()
        {
            return null;
        }
        #endregion
    }
}
