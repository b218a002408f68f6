/*
 * Holds a time of day with milliseconds and a daylight-saving value, and converts it to and from a
 * packed four-byte binary form and an XML element. Each setter raises PropertyChanged only when
 * the value actually changes, whereas the binary and XML readers write the fields directly and
 * raise no events. The binary form packs every field into one 32-bit word and masks each value to
 * its bit width, while the XML form keeps each number whole.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;


namespace Eldalio.AccuRad.PrdComm
{
    public class Time : ProtocolData
    {
        public override event PropertyChangedEventHandler PropertyChanged;

        private byte _Hours;
        public byte Hours
        {
            get { return _Hours; }
            set
            {
                if (_Hours != value)
                {
                    _Hours = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("Hours"));
                    }
                }
            }
        }


        private byte _Minutes;
        public byte Minutes
        {
            get { return _Minutes; }
            set
            {
                if (_Minutes != value)
                {
                    _Minutes = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("Minutes"));
                    }
                }
            }
        }


        private byte _Seconds;
        public byte Seconds
        {
            get { return _Seconds; }
            set
            {
                if (_Seconds != value)
                {
                    _Seconds = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("Seconds"));
                    }
                }
            }
        }


        private UInt16 _Milliseconds;
        public UInt16 Milliseconds
        {
            get { return _Milliseconds; }
            set
            {
                if (_Milliseconds != value)
                {
                    _Milliseconds = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("Milliseconds"));
                    }
                }
            }
        }


        private DaylightSaving _DaylightSaving;
        public DaylightSaving DaylightSaving
        {
            get { return _DaylightSaving; }
            set
            {
                if (_DaylightSaving != value)
                {
                    _DaylightSaving = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("DaylightSaving"));
                    }
                }
            }
        }


        public Time()
        {
            _Hours = 0;
            _Minutes = 0;
            _Seconds = 0;
            _Milliseconds = 0;
            _DaylightSaving = DaylightSaving.None;
        }


        /// <summary>
        /// Bit layout of the word: hours in bits 0 to 4, minutes 5 to 10, seconds 11 to 16,
        /// milliseconds 17 to 29 and daylight saving 30 to 31. For 13:45:30.250 with a zero
        /// daylight-saving value the word is 13 + (45 &lt;&lt; 5) + (30 &lt;&lt; 11) + (250
        /// &lt;&lt; 17) = 0x01F4F5AD, which BinaryWriter writes little-endian as AD F5 F4 01.
        /// </summary>
        public override void ToBinary(BinaryWriter writer)
        {
            UInt32 data = 0;
            // The masks drop out-of-range bits silently instead of failing: Hours 40 is packed as
            // 40 & 0x1F = 8, and Milliseconds 9000 as 9000 & 0x1FFF = 808.
            data |= (UInt32)(((UInt32)Hours & 0x1F) << 0);
            data |= (UInt32)(((UInt32)Minutes & 0x3F) << 5);
            data |= (UInt32)(((UInt32)Seconds & 0x3F) << 11);
            data |= (UInt32)(((UInt32)Milliseconds & 0x1FFF) << 17);
            data |= (UInt32)(((UInt32)this.DaylightSaving & 0x03) << 30);
            writer.Write(data);
        }


        public override void FromBinary(BinaryReader reader)
        {
            UInt32 data = reader.ReadUInt32();
            _Hours = (byte)((UInt32)(data >> 0) & 0x1F);
            _Minutes = (byte)((UInt32)(data >> 5) & 0x3F);
            _Seconds = (byte)((UInt32)(data >> 11) & 0x3F);
            _Milliseconds = (ushort)((UInt32)(data >> 17) & 0x1FFF);
            // Only two bits remain after the shift, so the result is 0 to 3, and it is cast to the
            // enum whether or not a member has that value.
            _DaylightSaving = (DaylightSaving)((byte)(data >> 30) & 0x03); 
        }


        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("Time");                
            writer.WriteElementString("Hours", _Hours.ToString(CultureInfo.InvariantCulture));            
            writer.WriteElementString("Minutes", _Minutes.ToString(CultureInfo.InvariantCulture));            
            writer.WriteElementString("Seconds", _Seconds.ToString(CultureInfo.InvariantCulture));            
            writer.WriteElementString("Milliseconds", _Milliseconds.ToString(CultureInfo.InvariantCulture));            
            // Daylight saving is written by enum name, not number, so FromXml has to parse that
            // same name back.
            writer.WriteElementString("DaylightSaving", _DaylightSaving.ToString());            
            writer.WriteEndElement();
        }


        /// <summary>
        /// Expects the children in exactly the order ToXml writes them; ReadElementContentAsString
        /// checks each element name and throws if a different element comes next.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("Time");
            _Hours = byte.Parse(reader.ReadElementContentAsString("Hours", ""), CultureInfo.InvariantCulture);
            _Minutes = byte.Parse(reader.ReadElementContentAsString("Minutes", ""), CultureInfo.InvariantCulture);
            _Seconds = byte.Parse(reader.ReadElementContentAsString("Seconds", ""), CultureInfo.InvariantCulture);
            _Milliseconds = ushort.Parse(reader.ReadElementContentAsString("Milliseconds", ""), CultureInfo.InvariantCulture);
            // Enum.Parse throws on a name not defined in DaylightSaving. Values read here are not
            // masked, so an XML round trip keeps hours above 31, which the binary form would cut.
            _DaylightSaving = (DaylightSaving)Enum.Parse(typeof(DaylightSaving), reader.ReadElementContentAsString("DaylightSaving", ""));           
            reader.ReadEndElement();
        }


        /// <summary>
        /// Matches the single UInt32 that ToBinary writes.
        /// </summary>
        public override UInt32? GetBinaryByteSize()
        {
            return 4;
        }
    }
}
