using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Settings related to Bluetooth behavior (as modified in settings menus).
    /// This version is valid from firmware version 1.2.0.8 but documented for wider versions
    /// </summary>
    public class BluetoothSettings : ProtocolData
    {
        #region Fields

        /// <summary>
        /// <see cref="ConnectionTimeout"/>
        /// </summary>
        private byte _ConnectionTimeout;

        /// <summary>
        /// <see cref="UpdateStatusPeriod"/>
        /// </summary>
        private byte _UpdateStatusPeriod;

        /// <summary>
        /// <see cref="SwitchOffTimeout"/>
        /// </summary>
        private UInt16 _SwitchOffTimeout;

        #endregion




        #region Events

        /// <summary>
        /// Raised when a property value changes.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        #endregion




        #region Properties


        /// <summary>
        /// Time in seconds beyond which the device automatically disconnects from a connected Bluetooth device when
        /// it does not communicate with the data provider. More than one device configuration may be stored.
        /// </summary>
        public byte ConnectionTimeout
        {
            get
            {
                return this._ConnectionTimeout;
            }
            set
            {
                // Assigning the same value again raises no event. The other setters behave alike.
                if (this._ConnectionTimeout != value)
                {
                    this._ConnectionTimeout = value;
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ConnectionTimeout)));
                }
            }
        }
        
        /// <summary>
        /// Time in seconds between consecutive updates of the status written to the module.  More than one device configuration may be stored.
        /// </summary>
        public byte UpdateStatusPeriod
        {
            get
            {
                return this._UpdateStatusPeriod;
            }
            set
            {
                if (this._UpdateStatusPeriod != value)
                {
                    this._UpdateStatusPeriod = value;
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(UpdateStatusPeriod)));
                }
            }
        }

        /// <summary>
        /// Time in seconds when the device switches Bluetooth on or off, depending on its previous status.
        /// More than one device configuration may be stored.
        /// </summary>
        public UInt16 SwitchOffTimeout
        {
            get
            {
                return this._SwitchOffTimeout;
            }
            set
            {
                if (this._SwitchOffTimeout != value)
                {
                    this._SwitchOffTimeout = value;
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SwitchOffTimeout)));
                }
            }
        }
        #endregion




        #region Constructors


        /// <summary>
        /// Constructor with default values from spec.
        /// </summary>
        public BluetoothSettings() : base()
        {
            // Defaults in seconds: disconnect after 10 without communication, status update every
            // 40, Bluetooth switch after 60.
            this._ConnectionTimeout = 10;
            this._UpdateStatusPeriod = 40;
            this._SwitchOffTimeout = 60;
        }

        #endregion




        #region Methods

        /// <summary>
        /// Write the object binary representation using the provided writer.
        /// Multibyte fields are little endian.
        /// <param name="writer">Where the binary representation will be written to</param>
        /// </summary>
        public override void ToBinary(BinaryWriter writer)
        {
            // The record is always 4 bytes: two single bytes, then the UInt16 little endian.
            // FromBinary reads them in the same order.
            writer.Write(this._ConnectionTimeout);
            writer.Write(this._UpdateStatusPeriod);
            writer.Write(this._SwitchOffTimeout);
        }

        /// <summary>
        /// Fills the Properties of the object with the information stored into binary data provided by the reader.
        /// <param name="reader">Binary reader containing binary data of the object</param>
        /// </summary>
        public override void FromBinary(BinaryReader reader)
        {
            // Fields are set directly, so no PropertyChanged is raised. A stream shorter than 4
            // bytes makes BinaryReader throw EndOfStreamException.
            this._ConnectionTimeout = reader.ReadByte();
            this._UpdateStatusPeriod = reader.ReadByte();
            this._SwitchOffTimeout = reader.ReadUInt16();
        }

        /// <summary>
        /// Serializes the object into XML format using the provided XmlWriter.
        /// <param name="writer">Where the XML representation will be written to</param>
        /// </summary>
        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement(nameof(BluetoothSettings));

            writer.WriteElementString(nameof(this.ConnectionTimeout), this._ConnectionTimeout.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(nameof(this.UpdateStatusPeriod), this._UpdateStatusPeriod.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(nameof(this.SwitchOffTimeout), this._SwitchOffTimeout.ToString(CultureInfo.InvariantCulture));

            writer.WriteEndElement();
        }

        /// <summary>
        /// Fills the Properties of the object with the information stored into XML format provided by the reader.
        /// <param name="reader">XML reader containing XML representation of the object</param>
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            // Children must appear in this order and with these names. A mismatch throws
            // XmlException.
            reader.ReadStartElement(nameof(BluetoothSettings));

            // byte.Parse throws OverflowException above 255, so the XML cannot carry a value the
            // one-byte binary field could not hold.
            this._ConnectionTimeout = byte.Parse(reader.ReadElementContentAsString(nameof(this.ConnectionTimeout), ""), CultureInfo.InvariantCulture);
            this._UpdateStatusPeriod = byte.Parse(reader.ReadElementContentAsString(nameof(this.UpdateStatusPeriod), ""), CultureInfo.InvariantCulture);
            this._SwitchOffTimeout = UInt16.Parse(reader.ReadElementContentAsString(nameof(this.SwitchOffTimeout), ""), CultureInfo.InvariantCulture);

            reader.ReadEndElement();
        }

        /// <summary>
        /// Gets the byte length of binary representation.
        /// <returns>Byte length</returns>
        /// </summary>
        public override uint? GetBinaryByteSize() => null;
        #endregion
    }
}
