/*
 * Holds a date as day of week, day, month and year, packs it into one 32-bit word for binary
 * transfer, and writes the four parts as separate decimal elements for XML. The setters accept any
 * value and raise PropertyChanged on change. Range limits apply only in ToBinary, where each part
 * is masked to its bit width, so a value too wide for its field is truncated in binary but kept
 * whole in XML. FromBinary and FromXml assign the fields directly and raise no events.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Basic Structures that don't depend on protocol version
    /// </summary>
    public class Date : ProtocolData
    {
        private Byte _DayOfWeek;
        private Byte _Day;
        private Byte _Month;
        private UInt32 _Year;
        /// <summary>
        /// Partial implementation of the PropertyChanged event.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        public Byte DayOfWeek
        {
            get
            {
                return _DayOfWeek;
            }

            set
            {
                if (_DayOfWeek != value)
                {
                    _DayOfWeek = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("DayOfWeek"));
                    }
                }
            }
        }

        public Byte Day
        {
            get
            {
                return _Day;
            }

            set
            {
                if (_Day != value)
                {
                    _Day = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("Day"));
                    }
                }
            }
        }

        public Byte Month
        {
            get
            {
                return _Month;
            }

            set
            {
                if (_Month != value)
                {
                    _Month = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("Month"));
                    }
                }
            }
        }

        public UInt32 Year
        {
            get
            {
                return _Year;
            }

            set
            {
                if (_Year != value)
                {
                    _Year = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("Year"));
                    }
                }
            }
        }

        public Date()
            : base()
        {
            // CalibrationData_1_0_0_8 and DateTime both start from these values, because they
            // create a Date in their constructors.
            _DayOfWeek = (Byte)(6u);
            _Day = (Byte)(1u);
            _Month = (Byte)(1u);
            _Year = 1u;
        }

        public override void ToBinary(BinaryWriter writer)
        {
            // Layout from the lowest bit: DayOfWeek in bits 0-2, Day in 3-7, Month in 8-11, Year
            // in 12-31. Example: DayOfWeek 2, Day 15, Month 3, Year 100 gives 2 + 120 + 768 +
            // 409600 = 410490 (0x6437A).
            UInt32 data = 0u;
            data |= (UInt32)(DayOfWeek & 0x07u);
            // Day is kept to 5 bits (0-31), so Day 40 is written as 40 & 0x1F = 8 and reads back
            // as 8.
            data |= (UInt32)((Day & 0x1Fu) << 3);
            data |= (UInt32)((Month & 0x0Fu) << 8);
            // Year gets the top 20 bits (0-1048575); 12 + 20 = 32, so after the mask the shift
            // loses nothing.
            data |= (UInt32)((Year & 0xFFFFFu) << 12);
            writer.Write(data);
        }

        public override void FromBinary(BinaryReader reader)
        {
            // Reads the same 4-byte little-endian word ToBinary writes, so each part comes back
            // limited to its bit width.
            UInt32 data = reader.ReadUInt32();
            _DayOfWeek = (Byte)((data >> 0) & 0x07);
            _Day = (Byte)((data >> 3) & 0x1F);
            _Month = (Byte)((data >> 8) & 0x0F);
            _Year = (UInt32)((data >> 12) & 0xFFFFF);
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("Date");
            writer.WriteElementString("DayOfWeek", _DayOfWeek.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Day", _Day.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Month", _Month.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Year", _Year.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("Date");
            // Elements must appear in ToXml's order; Byte.Parse throws above 255, so the XML path
            // can fail on values the setters accepted for Year-sized fields only if they exceed
            // UInt32.
            _DayOfWeek = Byte.Parse(reader.ReadElementContentAsString("DayOfWeek", ""), CultureInfo.InvariantCulture);
            _Day = Byte.Parse(reader.ReadElementContentAsString("Day", ""), CultureInfo.InvariantCulture);
            _Month = Byte.Parse(reader.ReadElementContentAsString("Month", ""), CultureInfo.InvariantCulture);
            _Year = UInt32.Parse(reader.ReadElementContentAsString("Year", ""), CultureInfo.InvariantCulture);
            reader.ReadEndElement();
        }

        /// <summary>
        /// Returns the size in bytes of the ToBinary output (if implemented). null if not applicable.
        /// </summary>
        /// <returns>Size or null if not applicable</returns>
        public override UInt32? GetBinaryByteSize()
        {
            // Matches ToBinary, which writes exactly one UInt32.
            return 4u;
        }
    }
}
