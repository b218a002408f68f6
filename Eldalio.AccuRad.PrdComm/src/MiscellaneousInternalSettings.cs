using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// The MiscellaneousInternalSettings structure.
    /// </summary>
    public class MiscellaneousInternalSettings : ProtocolData
    {
        /// <summary>
        /// A property-changed event handler
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// In the binary form the three flags and Reserved share one byte. Bit 0 holds
        /// AskForSettingsOnStartup, bit 1 ReactivateAfterglowProcessOnNextStartup, bit 2
        /// BluetoothActivated, and bits 3 to 7 Reserved.
        /// </summary>
        bool _AskForSettingsOnStartup;
        /// <summary>
        /// Gets or sets the AskForSettingsOnStartup value.
        /// </summary>
        public bool AskForSettingsOnStartup
        {
            get { return _AskForSettingsOnStartup; }
            set
            {
                if (_AskForSettingsOnStartup != value)
                {
                    _AskForSettingsOnStartup = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AskForSettingsOnStartup"));
                }
            }
        }

        bool _ReactivateAfterglowProcessOnNextStartup;
        /// <summary>
        /// Gets or sets the ReactivateAfterglowProcessOnNextStartup value.
        /// </summary>
        public bool ReactivateAfterglowProcessOnNextStartup
        {
            get { return _ReactivateAfterglowProcessOnNextStartup; }
            set
            {
                if (_ReactivateAfterglowProcessOnNextStartup != value)
                {
                    _ReactivateAfterglowProcessOnNextStartup = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ReactivateAfterglowProcessOnNextStartup"));
                }
            }
        }

        bool _BluetoothActivated;
        /// <summary>
        /// Gets or sets the BluetoothActivated value.
        /// </summary>
        public bool BluetoothActivated
        {
            get { return _BluetoothActivated; }
            set
            {
                if (_BluetoothActivated != value)
                {
                    _BluetoothActivated = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BluetoothActivated"));
                }
            }
        }

        /// <summary>
        /// Only the low five bits of Reserved survive a binary round trip, while XML carries the
        /// full 32-bit value. For example, 37 (0x25) is packed as 0x05 and reads back as 5.
        /// </summary>
        UInt32 _Reserved;
        /// <summary>
        /// Gets or sets the Reserved value.
        /// </summary>
        public UInt32 Reserved
        {
            get { return _Reserved; }
            set
            {
                if (_Reserved != value)
                {
                    _Reserved = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Reserved"));
                }
            }
        }

        Version _SoftwareVersion;
        /// <summary>
        /// Gets or sets the SoftwareVersion value.
        /// </summary>
        /// <exception cref="ArgumentException">If the assigned value is <c>null</c>.</exception>
        public Version SoftwareVersion
        {
            get { return _SoftwareVersion; }
            set
            {
                // The serializers call methods on _SoftwareVersion without a check, so null is
                // refused here.
                if (value == null) throw new ArgumentException("value can't be null");
                if (_SoftwareVersion != value)
                {
                    _SoftwareVersion = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SoftwareVersion"));
                }
            }
        }

        byte _Century;
        /// <summary>
        /// Gets or sets the Century value.
        /// </summary>
        public byte Century
        {
            get { return _Century; }
            set
            {
                if (_Century != value)
                {
                    _Century = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Century"));
                }
            }
        }


        /// <summary>
        /// Initializes a new MiscellaneousInternalSettings instance with all properties to default values.
        /// </summary>
        public MiscellaneousInternalSettings()
        {
             // With these defaults the packed flag byte is 0x05: bits 0 and 2 are set, bit 1 and
             // Reserved are clear.
             _AskForSettingsOnStartup = true;
             _ReactivateAfterglowProcessOnNextStartup = default(bool);
             _BluetoothActivated = true;
             _Reserved = 0;
             _SoftwareVersion = new Version();
             _Century = 0x15;
        }
        /// <summary>
        /// Writes the contents of this instance to a binary binaryWriter.
        /// </summary>
        /// <param name="writer">The binary binaryWriter.</param>
        public override void ToBinary(BinaryWriter writer)
        {
            byte val = 0;
            val |= (byte)((((AskForSettingsOnStartup) ? (1u) : (0u)) & 0x01u) << 0);
            val |= (byte)((((ReactivateAfterglowProcessOnNextStartup) ? (1u) : (0u)) & 0x01u) << 1);
            val |= (byte)((((BluetoothActivated) ? (1u) : (0u)) & 0x01u) << 2);
            // Masking to 0x1F before the shift keeps Reserved out of the three flag bits. Reserved
            // 3 becomes 0x18, which combined with the default flags gives 0x1D.
            val |= (byte)(((Reserved) & 0x1Fu) << 3);
            writer.Write(val);
            _SoftwareVersion.ToBinary(writer);
            writer.Write(_Century);
        }

        /// <summary>
        /// Reads the binary representation of an instance of this type of instance.
        /// </summary>
        /// <param name="reader">The binary reader.</param>
        public override void FromBinary(BinaryReader reader)
        {
            // Reading mirrors ToBinary bit for bit. The record is always the flag byte, then the
            // version, then Century, in that order.
            byte val = reader.ReadByte();
            _AskForSettingsOnStartup = (((val >> 0) & 0x01u) != 0);
            _ReactivateAfterglowProcessOnNextStartup = (((val >> 1) & 0x01u) != 0);
            _BluetoothActivated = (((val >> 2) & 0x01u) != 0);
            _Reserved = (UInt32)(((val >> 3) & 0x1Fu) << 0);
            // The version is read into the existing instance, so no PropertyChanged is raised for
            // it.
            _SoftwareVersion.FromBinary(reader);
            _Century = reader.ReadByte();
        }

        /// <summary>
        /// Writes the contents of this instance to an XML writer.
        /// </summary>
        /// <param name="writer">The XML writer.</param>
        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("MiscellaneousInternalSettings");
            writer.WriteElementString("AskForSettingsOnStartup", _AskForSettingsOnStartup.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("ReactivateAfterglowProcessOnNextStartup", _ReactivateAfterglowProcessOnNextStartup.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("BluetoothActivated", _BluetoothActivated.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("Reserved", _Reserved.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteStartElement("SoftwareVersion");
            _SoftwareVersion.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteElementString("Century", _Century.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the instance data from the serialized XML data of an instance of this type.
        /// </summary>
        /// <param name="reader">The XML reader.</param>
        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("MiscellaneousInternalSettings");
            // Element order is fixed and matches ToXml. A missing, extra or renamed element throws
            // XmlException.
            _AskForSettingsOnStartup = String.Equals(reader.ReadElementContentAsString("AskForSettingsOnStartup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _ReactivateAfterglowProcessOnNextStartup = String.Equals(reader.ReadElementContentAsString("ReactivateAfterglowProcessOnNextStartup", ""), "true", StringComparison.OrdinalIgnoreCase);
            _BluetoothActivated = String.Equals(reader.ReadElementContentAsString("BluetoothActivated", ""), "true", StringComparison.OrdinalIgnoreCase);
            _Reserved = UInt32.Parse(reader.ReadElementContentAsString("Reserved", ""), System.Globalization.CultureInfo.InvariantCulture);
            reader.ReadStartElement("SoftwareVersion");
            _SoftwareVersion.FromXml(reader);
            reader.ReadEndElement();
            // Byte.Parse throws when Century is outside 0 to 255 or is not decimal text.
            _Century = Byte.Parse(reader.ReadElementContentAsString("Century", ""), System.Globalization.CultureInfo.InvariantCulture);
            reader.ReadEndElement();
        }

        /// <summary>
        /// Gets the binary byte size; <c>null</c> as no fixed size is given.
        /// </summary>
        /// <returns><c>null</c></returns>
        public override UInt32? GetBinaryByteSize()
        {
            return null;
        }
    }
}
