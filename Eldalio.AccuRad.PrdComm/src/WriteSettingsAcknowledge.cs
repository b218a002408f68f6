using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// The device's answer to a write: one status byte, 0 when the write was accepted and the
    /// device's error code otherwise.
    /// </summary>
    public class WriteSettingsAcknowledge : ProtocolData
    {
        #region Member Fields and Properties and accompanying events

        /// <summary>
        /// Raised only on a real change. Decoding writes the fields directly and raises nothing.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        private byte _ErrorCode;

        /// <summary>
        /// The device's status for the write; 0 means accepted.
        /// </summary>
        public byte ErrorCode
        {
            get
            {
                return _ErrorCode;
            }

            set
            {
                if (_ErrorCode != value)
                {
                    _ErrorCode = value;

                    // fire the data changed event to anyone who cares
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("ErrorCode"));
                }
            }
        }

        /// <summary>
        /// True when the device rejected the write.
        /// </summary>
        public bool HasError
        {
            get
            {
                return _ErrorCode != 0;
            }
        }

        #endregion

        #region Constructor

        public WriteSettingsAcknowledge()
        {
            _ErrorCode = 0;
        }

        #endregion

        #region IBinarySerializable

        public override void ToBinary(BinaryWriter writer)
        {
            writer.Write(_ErrorCode);
        }

        public override void FromBinary(BinaryReader reader)
        {
            _ErrorCode = reader.ReadByte();
        }

        #endregion

        #region IXmlSerializable

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("WriteSettingsAcknowledge");
            writer.WriteElementString("ErrorCode", _ErrorCode.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement(/* WriteSettingsAcknowledge */);
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("WriteSettingsAcknowledge");
            _ErrorCode = Byte.Parse(reader.ReadElementContentAsString("ErrorCode", ""), CultureInfo.InvariantCulture);
            reader.ReadEndElement(/* WriteSettingsAcknowledge */);
        }

        #endregion

        /// <summary>
        /// One byte.
        /// </summary>
        public override UInt32? GetBinaryByteSize()
        {
            return 1;
        }

        /// <summary>
        /// The status as text, for the exception message of a rejected write.
        /// </summary>
        public override string ToString()
        {
            return HasError ? string.Format(CultureInfo.InvariantCulture, "device error code {0}", _ErrorCode) : "accepted";
        }
    }
}
