/*
 * Represents a 40-byte message buffer with three on/off flags and a small reserved number, and
 * converts it to and from a 41-byte binary record and an XML element. In binary the buffer is
 * written byte by byte, followed by one packed flags byte; in XML each buffer byte becomes its own
 * Buffer element, followed by the flags as text. FromBinary and FromXml overwrite the existing
 * buffer array element by element and assign the other fields directly, so they raise no
 * PropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Version 1.0.0.0 of the custom message
    /// </summary>
    public class CustomMessage_1_0_0_0 : CustomMessage
    {
        /// <summary>
        /// Always exactly 40 bytes: the constructor allocates it and the setter refuses any other
        /// length, which the fixed 40-step loops in the serializers depend on.
        /// </summary>
        private Byte[] _Buffer;
        private Boolean _IsBitmap;
        private Boolean _IsEnabled;
        private Boolean _IsWideCharacters;
        private UInt32 _Reserved;
        /// <summary>
        /// Partial implementation of the PropertyChanged event.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        public override Byte[] Buffer
        {
            get
            {
                return _Buffer;
            }

            set
            {
                if (value == null)
                {
                    throw new ArgumentException("value can't be null");
                }
                // The array is stored by reference, not copied, so later edits by the caller show
                // up here, and FromBinary or FromXml writes show up in the caller's array.
                if (value.Length != 40)
                {
                    throw new ArgumentException("invalid array size");
                }
                // Arrays compare by reference here, so passing the same array back after editing
                // its contents counts as no change and raises no event.
                if (_Buffer != value)
                {
                    _Buffer = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("Buffer"));
                    }
                }
            }
        }

        public override Boolean IsBitmap
        {
            get
            {
                return _IsBitmap;
            }

            set
            {
                if (_IsBitmap != value)
                {
                    _IsBitmap = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("IsBitmap"));
                    }
                }
            }
        }

        public override Boolean IsEnabled
        {
            get
            {
                return _IsEnabled;
            }

            set
            {
                if (_IsEnabled != value)
                {
                    _IsEnabled = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("IsEnabled"));
                    }
                }
            }
        }

        public override Boolean IsWideCharacters
        {
            get
            {
                return _IsWideCharacters;
            }

            set
            {
                if (_IsWideCharacters != value)
                {
                    _IsWideCharacters = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("IsWideCharacters"));
                    }
                }
            }
        }

        /// <summary>
        /// Holds any UInt32, but only its low four bits survive ToBinary; the XML form keeps the
        /// full value.
        /// </summary>
        public override UInt32 Reserved
        {
            get
            {
                return _Reserved;
            }

            set
            {
                if (_Reserved != value)
                {
                    _Reserved = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("Reserved"));
                    }
                }
            }
        }

        public CustomMessage_1_0_0_0()
            : base()
        {
            _Buffer = new Byte[40];
            _IsBitmap = false;
            _IsEnabled = false;
            _IsWideCharacters = false;
            _Reserved = 0u;
        }

        public override void ToBinary(BinaryWriter writer)
        {
            for (Int32 i = 0; i < 40; i++)
            {
                writer.Write(_Buffer[i]);
            }
            // Flags layout: bit 0 IsBitmap, bit 1 IsEnabled, bit 2 IsWideCharacters, bit 3 left at
            // 0, bits 4-7 the low nibble of Reserved. Example: IsBitmap and IsWideCharacters true
            // with Reserved 2 gives 0x01 | 0x04 | 0x20 = 0x25.
            Byte flags = 0;
            flags |= (Byte)((IsBitmap ? 1u : 0u) & 0x01u);
            flags |= (Byte)(((IsEnabled ? 1u : 0u) & 0x01u) << 1);
            flags |= (Byte)(((IsWideCharacters ? 1u : 0u) & 0x01u) << 2);
            // Masking before the shift keeps Reserved inside the top nibble; Reserved 19 (0x13) is
            // written as 3 and reads back as 3.
            flags |= (Byte)((Reserved & 0x0Fu) << 4);
            writer.Write(flags);
        }

        /// <summary>
        /// Expects exactly 41 bytes in ToBinary's order; a stream that ends early makes ReadByte
        /// throw EndOfStreamException with the buffer already partly overwritten.
        /// </summary>
        public override void FromBinary(BinaryReader reader)
        {
            for (Int32 i = 0; i < 40; i++)
            {
                _Buffer[i] = reader.ReadByte();
            }
            Byte flags = reader.ReadByte();
            _IsBitmap = ((flags >> 0) & 0x01) != 0;
            _IsEnabled = ((flags >> 1) & 0x01) != 0;
            _IsWideCharacters = ((flags >> 2) & 0x01) != 0;
            // Bit 3 is not read, so anything a sender puts there is dropped; Reserved comes back
            // in the range 0-15.
            _Reserved = (UInt32)((flags >> 4) & 0x0F);
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("CustomMessage");
            for (Int32 i = 0; i < 40; i++)
            {
                // Forty sibling elements all named Buffer, written in index order; only their
                // position tells which index each one holds.
                writer.WriteElementString("Buffer", _Buffer[i].ToString(CultureInfo.InvariantCulture));
            }
            // Boolean.ToString writes True or False, which the case-insensitive comparison in
            // FromXml reads back correctly.
            writer.WriteElementString("IsBitmap", _IsBitmap.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("IsEnabled", _IsEnabled.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("IsWideCharacters", _IsWideCharacters.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Reserved", _Reserved.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("CustomMessage");
            for (Int32 i = 0; i < 40; i++)
            {
                // Exactly 40 Buffer elements must come before IsBitmap, or
                // ReadElementContentAsString throws XmlException; Byte.Parse throws on text that
                // is not an integer from 0 to 255.
                _Buffer[i] = Byte.Parse(reader.ReadElementContentAsString("Buffer", ""), CultureInfo.InvariantCulture);
            }
            // Any text other than 'true' in some letter case, including '1', reads as false
            // instead of failing.
            _IsBitmap = String.Equals(reader.ReadElementContentAsString("IsBitmap", ""), "true", StringComparison.OrdinalIgnoreCase);
            _IsEnabled = String.Equals(reader.ReadElementContentAsString("IsEnabled", ""), "true", StringComparison.OrdinalIgnoreCase);
            _IsWideCharacters = String.Equals(reader.ReadElementContentAsString("IsWideCharacters", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Unlike the binary path, any UInt32 is accepted here and kept in full.
            _Reserved = UInt32.Parse(reader.ReadElementContentAsString("Reserved", ""), CultureInfo.InvariantCulture);
            reader.ReadEndElement();
        }

        /// <summary>
        /// Returns the size in bytes of the ToBinary output (if implemented). null if not applicable.
        /// </summary>
        /// <returns>Size or null if not applicable</returns>
        public override UInt32? GetBinaryByteSize()
        {
            return null;
        }
    }
}
