using System;
using System.ComponentModel;
using System.Linq;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// The MobileAppUserArea structure.
    /// </summary>
    public class MobileAppUserArea : ProtocolData
    {
        /// <summary>
        /// A property-changed event handler
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// In the binary form the header is followed by three blocks. Each block is a one-byte
        /// flag, a two-byte size and a fixed data array of 196, 797 or 997 bytes. Without the
        /// header that comes to 199 + 800 + 1000 = 1999 bytes.
        /// </summary>
        UserAreaHeader _Header;
        /// <summary>
        /// Gets or sets the Header value.
        /// The user area header.
        /// </summary>
        /// <exception cref="ArgumentException">If the assigned value is <c>null</c>.</exception>
        public UserAreaHeader Header
        {
            get { return _Header; }
            set
            {
                // The serializers use _Header without a null check, so a null header is refused
                // here rather than failing later inside them.
                if (value == null) throw new ArgumentException("value can't be null");
                if (_Header != value)
                {
                    _Header = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Header"));
                }
            }
        }

        bool _IsUserEnabled;
        /// <summary>
        /// Gets or sets the IsUserEnabled value.
        /// </summary>
        public bool IsUserEnabled
        {
            get { return _IsUserEnabled; }
            set
            {
                if (_IsUserEnabled != value)
                {
                    _IsUserEnabled = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsUserEnabled"));
                }
            }
        }

        /// <summary>
        /// UserSize is stored and serialized on its own. Nothing here ties it to UserData, which is
        /// always written in full at 196 bytes.
        /// </summary>
        UInt16 _UserSize;
        /// <summary>
        /// Gets or sets the UserSize value.
        /// </summary>
        public UInt16 UserSize
        {
            get { return _UserSize; }
            set
            {
                if (_UserSize != value)
                {
                    _UserSize = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UserSize"));
                }
            }
        }

        Byte[] _UserData;
        /// <summary>
        /// Gets or sets the UserData value.
        /// </summary>
        /// <exception cref="ArgumentException">If the assigned value is <c>null</c>.</exception>
        /// <exception cref="ArgumentException">If the assigned array size <c>!= uint::196.</c></exception>
        public Byte[] UserData
        {
            get { return _UserData; }
            set
            {
                if (value == null) throw new ArgumentException("value can't be null");
                // The serializers loop exactly 196 times over this array. Without the check, a
                // shorter array would throw IndexOutOfRangeException in ToBinary and a longer one
                // would lose its tail.
                if (value.Length != 196) throw new ArgumentException("invalid array size");
                // Comparison is by reference. Changing bytes of the current array in place, or
                // assigning the same array again, raises no PropertyChanged. The array is stored
                // rather than copied, so the caller keeps sharing it.
                if (_UserData != value)
                {
                    _UserData = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UserData"));
                }
            }
        }

        bool _IsSupervisionEnabled;
        /// <summary>
        /// Gets or sets the IsSupervisionEnabled value.
        /// </summary>
        public bool IsSupervisionEnabled
        {
            get { return _IsSupervisionEnabled; }
            set
            {
                if (_IsSupervisionEnabled != value)
                {
                    _IsSupervisionEnabled = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsSupervisionEnabled"));
                }
            }
        }

        UInt16 _SupervisionSize;
        /// <summary>
        /// Gets or sets the SupervisionSize value.
        /// </summary>
        public UInt16 SupervisionSize
        {
            get { return _SupervisionSize; }
            set
            {
                if (_SupervisionSize != value)
                {
                    _SupervisionSize = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SupervisionSize"));
                }
            }
        }

        Byte[] _SupervisionData;
        /// <summary>
        /// Gets or sets the SupervisionData value.
        /// </summary>
        /// <exception cref="ArgumentException">If the assigned value is <c>null</c>.</exception>
        /// <exception cref="ArgumentException">If the assigned array size <c>!= uint::797.</c></exception>
        public Byte[] SupervisionData
        {
            get { return _SupervisionData; }
            set
            {
                if (value == null) throw new ArgumentException("value can't be null");
                // Same rule as UserData, with the 797-byte length that the SupervisionData loops
                // expect.
                if (value.Length != 797) throw new ArgumentException("invalid array size");
                if (_SupervisionData != value)
                {
                    _SupervisionData = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SupervisionData"));
                }
            }
        }

        bool _IsReachbackEnabled;
        /// <summary>
        /// Gets or sets the IsReachbackEnabled value.
        /// </summary>
        public bool IsReachbackEnabled
        {
            get { return _IsReachbackEnabled; }
            set
            {
                if (_IsReachbackEnabled != value)
                {
                    _IsReachbackEnabled = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsReachbackEnabled"));
                }
            }
        }

        UInt16 _ReachbackSize;
        /// <summary>
        /// Gets or sets the ReachbackSize value.
        /// </summary>
        public UInt16 ReachbackSize
        {
            get { return _ReachbackSize; }
            set
            {
                if (_ReachbackSize != value)
                {
                    _ReachbackSize = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ReachbackSize"));
                }
            }
        }

        Byte[] _ReachbackData;
        /// <summary>
        /// Gets or sets the ReachbackData value.
        /// </summary>
        /// <exception cref="ArgumentException">If the assigned value is <c>null</c>.</exception>
        /// <exception cref="ArgumentException">If the assigned array size <c>!= uint::997.</c></exception>
        public Byte[] ReachbackData
        {
            get { return _ReachbackData; }
            set
            {
                if (value == null) throw new ArgumentException("value can't be null");
                // Same rule as UserData, with the 997-byte length that the ReachbackData loops
                // expect.
                if (value.Length != 997) throw new ArgumentException("invalid array size");
                if (_ReachbackData != value)
                {
                    _ReachbackData = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ReachbackData"));
                }
            }
        }


        /// <summary>
        /// Initializes a new MobileAppUserArea instance with all properties to default values.
        /// </summary>
        public MobileAppUserArea()
        {
             // The arrays start zeroed at their fixed sizes, so a fresh instance can be serialized
             // before any setter runs.
             _Header = new UserAreaHeader();
             _IsUserEnabled = false;
             _UserSize = 0;
             _UserData = new byte[196];
             _IsSupervisionEnabled = false;
             _SupervisionSize = 0;
             _SupervisionData = new byte[797];
             _IsReachbackEnabled = false;
             _ReachbackSize = 0;
             _ReachbackData = new byte[997];
        }
        /// <summary>
        /// Writes the contents of this instance to a binary binaryWriter.
        /// </summary>
        /// <param name="writer">The binary binaryWriter.</param>
        public override void ToBinary(BinaryWriter writer)
        {
            // This field order is the binary layout, and FromBinary must read in the same order.
            // BinaryWriter writes each bool as one byte and each UInt16 as two bytes, low byte
            // first.
            _Header.ToBinary(writer);
            writer.Write(_IsUserEnabled);
            writer.Write(_UserSize);
            for (int i0 = 0; i0 < 196; i0++)
            {
                writer.Write(_UserData[i0]);
            }
            writer.Write(_IsSupervisionEnabled);
            writer.Write(_SupervisionSize);
            for (int i0 = 0; i0 < 797; i0++)
            {
                writer.Write(_SupervisionData[i0]);
            }
            writer.Write(_IsReachbackEnabled);
            writer.Write(_ReachbackSize);
            for (int i0 = 0; i0 < 997; i0++)
            {
                writer.Write(_ReachbackData[i0]);
            }
        }

        /// <summary>
        /// Reads the binary representation of an instance of this type of instance.
        /// </summary>
        /// <param name="reader">The binary reader.</param>
        public override void FromBinary(BinaryReader reader)
        {
            // The header and arrays are filled in place, so no PropertyChanged is raised and
            // arrays obtained earlier from the getters see the new bytes. A stream that ends early
            // throws EndOfStreamException, and the fields read up to that point have already been
            // overwritten.
            _Header.FromBinary(reader);
            _IsUserEnabled = reader.ReadBoolean();
            _UserSize = reader.ReadUInt16();
            for (int i0 = 0; i0 < 196; i0++)
            {
                _UserData[i0] = reader.ReadByte();
            }
            _IsSupervisionEnabled = reader.ReadBoolean();
            _SupervisionSize = reader.ReadUInt16();
            for (int i0 = 0; i0 < 797; i0++)
            {
                _SupervisionData[i0] = reader.ReadByte();
            }
            _IsReachbackEnabled = reader.ReadBoolean();
            _ReachbackSize = reader.ReadUInt16();
            for (int i0 = 0; i0 < 997; i0++)
            {
                _ReachbackData[i0] = reader.ReadByte();
            }
        }

        /// <summary>
        /// Writes the contents of this instance to an XML writer.
        /// </summary>
        /// <param name="writer">The XML writer.</param>
        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("MobileAppUserArea");
            writer.WriteStartElement("Header");
            _Header.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteElementString("IsUserEnabled", _IsUserEnabled.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UserSize", _UserSize.ToString(System.Globalization.CultureInfo.InvariantCulture));
            // Each byte becomes its own "UserData" sibling element in decimal. Across the three
            // blocks that makes 196 + 797 + 997 = 1990 data elements.
            for (int i0 = 0; i0 < 196; i0++)
            {
                writer.WriteElementString("UserData", _UserData[i0].ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            writer.WriteElementString("IsSupervisionEnabled", _IsSupervisionEnabled.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("SupervisionSize", _SupervisionSize.ToString(System.Globalization.CultureInfo.InvariantCulture));
            for (int i0 = 0; i0 < 797; i0++)
            {
                writer.WriteElementString("SupervisionData", _SupervisionData[i0].ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            writer.WriteElementString("IsReachbackEnabled", _IsReachbackEnabled.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("ReachbackSize", _ReachbackSize.ToString(System.Globalization.CultureInfo.InvariantCulture));
            for (int i0 = 0; i0 < 997; i0++)
            {
                writer.WriteElementString("ReachbackData", _ReachbackData[i0].ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the instance data from the serialized XML data of an instance of this type.
        /// </summary>
        /// <param name="reader">The XML reader.</param>
        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("MobileAppUserArea");
            // Elements are read strictly in the order ToXml writes them.
            // ReadElementContentAsString throws XmlException when the next element has a different
            // name.
            reader.ReadStartElement("Header");
            _Header.FromXml(reader);
            reader.ReadEndElement();
            _IsUserEnabled = String.Equals(reader.ReadElementContentAsString("IsUserEnabled", ""), "true", StringComparison.OrdinalIgnoreCase);
            _UserSize = UInt16.Parse(reader.ReadElementContentAsString("UserSize", ""), System.Globalization.CultureInfo.InvariantCulture);
            // Exactly 196 "UserData" elements are expected. With fewer, the name check on the
            // following element fails; with more, the extra one reaches the "IsSupervisionEnabled"
            // read and throws.
            for (int i0 = 0; i0 < 196; i0++)
            {
                // Byte.Parse throws on values outside 0 to 255 and on text that is not decimal.
                _UserData[i0] = Byte.Parse(reader.ReadElementContentAsString("UserData", ""), System.Globalization.CultureInfo.InvariantCulture);
            }
            _IsSupervisionEnabled = String.Equals(reader.ReadElementContentAsString("IsSupervisionEnabled", ""), "true", StringComparison.OrdinalIgnoreCase);
            _SupervisionSize = UInt16.Parse(reader.ReadElementContentAsString("SupervisionSize", ""), System.Globalization.CultureInfo.InvariantCulture);
            for (int i0 = 0; i0 < 797; i0++)
            {
                _SupervisionData[i0] = Byte.Parse(reader.ReadElementContentAsString("SupervisionData", ""), System.Globalization.CultureInfo.InvariantCulture);
            }
            _IsReachbackEnabled = String.Equals(reader.ReadElementContentAsString("IsReachbackEnabled", ""), "true", StringComparison.OrdinalIgnoreCase);
            _ReachbackSize = UInt16.Parse(reader.ReadElementContentAsString("ReachbackSize", ""), System.Globalization.CultureInfo.InvariantCulture);
            for (int i0 = 0; i0 < 997; i0++)
            {
                _ReachbackData[i0] = Byte.Parse(reader.ReadElementContentAsString("ReachbackData", ""), System.Globalization.CultureInfo.InvariantCulture);
            }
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
