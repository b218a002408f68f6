/*
 * Carries the reply to a logs settings read. The reply is a header word packing the command id and
 * a default flag, then a version word, then a LogsSettings payload. It is written to and read from
 * a binary stream or an XML element, and each method handles the header itself before delegating
 * the payload. The payload instance made in the constructor is the one that later reads fill. Only
 * the property setters raise PropertyChanged, and only for an actual change.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// The response when reading the logs settings
    /// </summary>
    public class ReadLogsSettingsResponse : ProtocolData
    {
        #region Member Fields and Properties and accompanying events

        /// <summary>
        /// Field assignments in the constructor, FromBinary and FromXml bypass the setters, so
        /// loading a reply raises no event.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        private CommandId _Id;

        /// <summary>
        /// The returned Id is always an exact echo of the requested Id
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

        private bool _IsDefault;

        /// <summary>
        /// Indicates if the data returned are the defaults hard coded to the unit
        /// The defaults from the moment.
        /// </summary>
        public bool IsDefault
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
        /// Indicates the version of the data returned.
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
        /// This is created in the constructor, and the Data setter refuses null, so it is never
        /// null when the serializers use it.
        /// </summary>
        private LogsSettings _Data;

        /// <summary>
        /// The data itself
        /// </summary>
        public LogsSettings Data
        {
            get
            {
                return _Data;
            }

            set
            {
                // ArgumentException, not ArgumentNullException, is what callers receive for a null
                // payload.
                if (value == null)
                    throw new ArgumentException("value can't be null");

                // The same instance assigned again raises no event.
                if (_Data != value)
                {
                    _Data = value;

                    // fire the data changed event to anyone who cares
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("Data"));
                }
            }
        }

        #endregion

        #region Constructor

        public ReadLogsSettingsResponse()
        {
            _Id = CommandId.LogsSettings;
            _IsDefault = false;
            _Version = 0;
            _Data = new LogsSettings();
        }
        #endregion 

        #region IBinarySerializable

        public override void ToBinary(BinaryWriter writer)
        {
            UInt16 value = 0;
            // With an id of numeric value 12 and IsDefault false, the word is 0x000C and goes out
            // as bytes 0C 00. Setting IsDefault makes it 0x800C. Only the low 15 bits of the id
            // survive.
            value |= (UInt16)((UInt16)Id << 00 & 0x7FFF);
            value |= (UInt16)((((IsDefault ? 1 : 0)) & 0x0001) << 15);
            writer.Write(value);
            // The header is four bytes in total: the packed word, then the version.
            writer.Write(_Version);
            // The payload follows the header directly with no length prefix, so a reader must know
            // the payload's own layout to find its end.
            _Data.ToBinary(writer);
        }

        public override void FromBinary(BinaryReader reader)
        {
            UInt16 value = reader.ReadUInt16();
            // Masking with 0x7FFF strips the flag bit, so 0x800C gives an id of 12 whether or not
            // the flag is set.
            _Id = (CommandId)((value >> 00) & 0x7FFF);
            _IsDefault = ((value >> 15) & 0x0001) > 0;
            _Version = reader.ReadUInt16();
            // Fills the existing LogsSettings in place.
            _Data.FromBinary(reader);
        }

        #endregion

        #region IXmlSerializable

        public override void ToXml(XmlWriter writer)
        {
            // The output is a ReadLogsSettingsResponse element holding Id, IsDefault and Version
            // text elements and a Data element that wraps whatever LogsSettings.ToXml writes.
            writer.WriteStartElement("ReadLogsSettingsResponse");

            writer.WriteElementString("Id", _Id.ToString());
            writer.WriteElementString("IsDefault", _IsDefault.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Version", _Version.ToString(CultureInfo.InvariantCulture));
            writer.WriteStartElement("Data");
            _Data.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteEndElement(/* ReadLogsSettingsResponse */);
        }


        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("ReadLogsSettingsResponse");
            // An unknown id name makes Enum.Parse throw ArgumentException. A numeric string is
            // accepted even if it names no member.
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            _IsDefault = string.Equals(reader.ReadElementContentAsString("IsDefault", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Version = UInt16.Parse(reader.ReadElementContentAsString("Version", ""), CultureInfo.InvariantCulture);
            // The Data wrapper is opened and closed here, around the payload. LogsSettings.FromXml
            // must therefore consume exactly the content it wrote, or the next ReadEndElement will
            // not land on the closing Data tag.
            reader.ReadStartElement("Data");
            _Data.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadEndElement(/* ReadLogsSettingsResponse */);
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
