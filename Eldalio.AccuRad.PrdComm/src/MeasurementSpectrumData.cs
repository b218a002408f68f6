/*
 * Represents one spectrum snapshot: 256 16-bit bin counts plus a timestamp, an id and count, four
 * timing and gain figures, nine status flags, a reserved field and three trailing values.
 * Properties raise PropertyChanged when a value changes. ToBinary/FromBinary and ToXml/FromXml
 * walk the fields in one fixed order. In the binary form the nine flags and the low seven bits of
 * Reserved share one 16-bit status word, while the XML form writes each flag and the full Reserved
 * value as separate elements. Deserializers assign fields directly, raising no notifications, and
 * refill the existing bin array and timestamp in place.
 */
using System;

using System.IO;
using System.Globalization;

using System.Xml;
using System.Xml.Schema;

using System.ComponentModel;

namespace Eldalio.AccuRad.PrdComm
{
    public class MeasurementSpectrumData : ProtocolData
    {
        /// <summary>
        /// Always exactly 256 entries: the constructor allocates that size and the setter rejects
        /// any other length, which matters because all four serializers loop to a literal 256
        /// without checking Length.
        /// </summary>
        private UInt16[] _Bins;

        /// <summary>
        /// Serialized through its own ToBinary/FromBinary and ToXml/FromXml methods, so its encoded
        /// size and shape are decided by that type.
        /// </summary>
        private DateTime _DateTime;

        private UInt32 _Id;

        private UInt32 _Count;

        private float _RealTime;

        private float _LiveTime;

        private float _Gain;

        private float _Temperature;

        private bool _Cumulated;

        private bool _ManualAccumulation;

        private bool _AutoAccumultation;

        private bool _CountCondition;

        private bool _TimeCondition;

        private bool _UserCommandCondition;

        private bool _Saturated;

        private bool _Stabilized;

        private bool _DeadTime;

        /// <summary>
        /// Only bits 0-6 survive the binary form: ToBinary masks it with 0x7F into status bits
        /// 9-15, so a value of 200 is written and read back as 72, while the XML form keeps all 32
        /// bits.
        /// </summary>
        private UInt32 _Reserved;

        private UInt16 _Offset;

        private UInt16 _NumberOfChannel;

        private Byte _NumberOfOverflow;

        /// <summary>
        /// Raised by the setters with the property name; the deserializers write fields directly
        /// and do not raise it.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        public UInt16[] Bins
        {
            get { return _Bins; }
            // The caller's array is stored as is, not copied, so later FromBinary/FromXml calls
            // overwrite its contents, and changes made to it from outside raise no
            // PropertyChanged.
            set
            {
                if (value == null)
                    throw new System.ArgumentException("value can't be null");
                if (value.Length != 256)
                    throw new System.ArgumentException("invalid array size");

                // != on arrays compares references, so assigning the same array again raises
                // nothing even if its contents have changed.
                if (_Bins != value)
                {
                    _Bins = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Bins"));
                }
            }
        }

        public DateTime DateTime
        {
            get { return _DateTime; }
            set
            {
                if (value == null)
                    throw new System.ArgumentException("value can't be null");

                if (_DateTime != value)
                {
                    _DateTime = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DateTime"));
                }
            }
        }

        public UInt32 Id
        {
            get { return _Id; }
            set
            {
                if (_Id != value)
                {
                    _Id = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Id"));
                }
            }
        }

        public UInt32 Count
        {
            get { return _Count; }
            set
            {
                if (_Count != value)
                {
                    _Count = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Count"));
                }
            }
        }

        public float RealTime
        {
            get { return _RealTime; }
            set
            {
                if (_RealTime != value)
                {
                    _RealTime = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("RealTime"));
                }
            }
        }

        public float LiveTime
        {
            get { return _LiveTime; }
            set
            {
                if (_LiveTime != value)
                {
                    _LiveTime = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("LiveTime"));
                }
            }
        }

        public float Gain
        {
            get { return _Gain; }
            set
            {
                if (_Gain != value)
                {
                    _Gain = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Gain"));
                }
            }
        }

        public float Temperature
        {
            get { return _Temperature; }
            set
            {
                if (_Temperature != value)
                {
                    _Temperature = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Temperature"));
                }
            }
        }

        public bool Cumulated
        {
            get { return _Cumulated; }
            set
            {
                if (_Cumulated != value)
                {
                    _Cumulated = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Cumulated"));
                }
            }
        }

        public bool ManualAccumulation
        {
            get { return _ManualAccumulation; }
            set
            {
                if (_ManualAccumulation != value)
                {
                    _ManualAccumulation = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ManualAccumulation"));
                }
            }
        }

        public bool AutoAccumultation
        {
            get { return _AutoAccumultation; }
            set
            {
                if (_AutoAccumultation != value)
                {
                    _AutoAccumultation = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AutoAccumultation"));
                }
            }
        }

        public bool CountCondition
        {
            get { return _CountCondition; }
            set
            {
                if (_CountCondition != value)
                {
                    _CountCondition = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("CountCondition"));
                }
            }
        }

        public bool TimeCondition
        {
            get { return _TimeCondition; }
            set
            {
                if (_TimeCondition != value)
                {
                    _TimeCondition = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("TimeCondition"));
                }
            }
        }

        public bool UserCommandCondition
        {
            get { return _UserCommandCondition; }
            set
            {
                if (_UserCommandCondition != value)
                {
                    _UserCommandCondition = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UserCommandCondition"));
                }
            }
        }

        public bool Saturated
        {
            get { return _Saturated; }
            set
            {
                if (_Saturated != value)
                {
                    _Saturated = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Saturated"));
                }
            }
        }

        public bool Stabilized
        {
            get { return _Stabilized; }
            set
            {
                if (_Stabilized != value)
                {
                    _Stabilized = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Stabilized"));
                }
            }
        }

        public bool DeadTime
        {
            get { return _DeadTime; }
            set
            {
                if (_DeadTime != value)
                {
                    _DeadTime = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DeadTime"));
                }
            }
        }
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

        public UInt16 Offset
        {
            get { return _Offset; }
            set
            {
                if (_Offset != value)
                {
                    _Offset = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Offset"));
                }
            }
        }

        public UInt16 NumberOfChannel
        {
            get { return _NumberOfChannel; }
            set
            {
                if (_NumberOfChannel != value)
                {
                    _NumberOfChannel = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("NumberOfChannel"));
                }
            }
        }

        public Byte NumberOfOverflow
        {
            get { return _NumberOfOverflow; }
            set
            {
                if (_NumberOfOverflow != value)
                {
                    _NumberOfOverflow = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("NumberOfOverflow"));
                }
            }
        }

        /// <summary>
        /// Allocates the 256-entry array and a fresh timestamp so the serializers and in-place
        /// deserializers never meet null; every flag starts false, giving a status word of 0.
        /// </summary>
        public MeasurementSpectrumData()
        {
            _Bins = new UInt16[256];
            _DateTime = new DateTime();
            _Id = 0;
            _Count = 0;
            _RealTime = 0.0f;
            _LiveTime = 0.0f;
            _Gain = 0.0f;
            _Temperature = 0.0f;
            _Cumulated = false;
            _ManualAccumulation = false;
            _AutoAccumultation = false;
            _CountCondition = false;
            _TimeCondition = false;
            _UserCommandCondition = false;
            _Saturated = false;
            _Stabilized = false;
            _DeadTime = false;
            _Reserved = 0;
            _Offset = 0;
            _NumberOfChannel = 0;
            _NumberOfOverflow = 0;
        }

        /// <summary>
        /// Layout: 256 little-endian UInt16 bins (512 bytes), the timestamp's own encoding, Id and
        /// Count (4 bytes each), RealTime, LiveTime, Gain and Temperature as 4-byte floats, the
        /// 2-byte status word, Offset and NumberOfChannel (2 bytes each) and NumberOfOverflow as a
        /// single byte. FromBinary consumes exactly this sequence.
        /// </summary>
        public override void ToBinary(BinaryWriter writer)
        {
            for (int i = 0; i < 256; ++i)
            {
                writer.Write(_Bins[i]);
            }
            {
                _DateTime.ToBinary(writer);
                writer.Write(_Id);
                writer.Write(_Count);
                writer.Write(_RealTime);
                writer.Write(_LiveTime);
                writer.Write(_Gain);
                writer.Write(_Temperature);
                // Packs one flag per bit, Cumulated in bit 0 through DeadTime in bit 8, and
                // Reserved in bits 9-15. Example: Cumulated and Saturated set with Reserved 3
                // gives 0x0001 | 0x0040 | (3 << 9 = 0x0600) = 0x0641.
                UInt16 status = 0;
                status |= (UInt16)(((Cumulated ? 1 : 0) & 0x01));
                status |= (UInt16)(((ManualAccumulation ? 1 : 0) & 0x01) << 1);
                status |= (UInt16)(((AutoAccumultation ? 1 : 0) & 0x01) << 2);
                status |= (UInt16)(((CountCondition ? 1 : 0) & 0x01) << 3);
                status |= (UInt16)(((TimeCondition ? 1 : 0) & 0x01) << 4);
                status |= (UInt16)(((UserCommandCondition ? 1 : 0) & 0x01) << 5);
                status |= (UInt16)(((Saturated ? 1 : 0) & 0x01) << 6);
                status |= (UInt16)(((Stabilized ? 1 : 0) & 0x01) << 7);
                status |= (UInt16)(((DeadTime ? 1 : 0) & 0x01) << 8);
                // The 0x7F mask limits Reserved to seven bits so it fills only bits 9-15; any
                // higher bits are dropped from the binary form.
                status |= (UInt16)((Reserved & 0x7F) << 9);
                writer.Write(status);
                writer.Write(_Offset);
                writer.Write(_NumberOfChannel);
                writer.Write(_NumberOfOverflow);
            }
        }
        public override void FromBinary(BinaryReader reader)
        {
            // Reads 512 bytes into the current array; a stream that ends early throws
            // EndOfStreamException with some bins already replaced.
            for (int i = 0; i < 256; ++i)
            {
                _Bins[i] = reader.ReadUInt16();
            }
            {
                _DateTime.FromBinary(reader);
                _Id = reader.ReadUInt32();
                _Count = reader.ReadUInt32();
                _RealTime = reader.ReadSingle();
                _LiveTime = reader.ReadSingle();
                _Gain = reader.ReadSingle();
                _Temperature = reader.ReadSingle();
                // Unpacks with the same bit positions ToBinary uses: 0x0641 yields Cumulated and
                // Saturated true, the other seven flags false, and Reserved (0x0641 & 0xFE00) >> 9
                // = 3.
                UInt16 status = reader.ReadUInt16();
                _Cumulated = (status & 0x0001) != 0x00;
                _ManualAccumulation = (status & 0x0002) != 0x00;
                _AutoAccumultation = (status & 0x0004) != 0x00;
                _CountCondition = (status & 0x0008) != 0x00;
                _TimeCondition = (status & 0x0010) != 0x00;
                _UserCommandCondition = (status & 0x0020) != 0x00;
                _Saturated = (status & 0x0040) != 0x00;
                _Stabilized = (status & 0x0080) != 0x00;
                _DeadTime = (status & 0x0100) != 0x00;
                _Reserved = (UInt32)((status & 0xFE00) >> 9);
                _Offset = reader.ReadUInt16();
                _NumberOfChannel = reader.ReadUInt16();
                _NumberOfOverflow = reader.ReadByte();
            }
        }

        /// <summary>
        /// Each bin is written as its own repeated Bins element, 256 siblings with no index
        /// attribute, so position alone gives the bin number. Element names are string literals
        /// matching the property names, and FromXml uses the same literals, so a name must change
        /// in both places together.
        /// </summary>
        public override void ToXml(XmlWriter writer)
        {
            {
                writer.WriteStartElement("MeasurementSpectrumData");
                for (int i = 0; i < 256; ++i)
                {
                    writer.WriteElementString("Bins", _Bins[i].ToString(CultureInfo.InvariantCulture));
                }
                {
                    writer.WriteStartElement("DateTime");
                    _DateTime.ToXml(writer);
                    writer.WriteEndElement();
                    writer.WriteElementString("Id", _Id.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("Count", _Count.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("RealTime", _RealTime.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("LiveTime", _LiveTime.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("Gain", _Gain.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("Temperature", _Temperature.ToString(CultureInfo.InvariantCulture));
                    // bool.ToString writes True or False; FromXml compares with true ignoring
                    // case, so these values round-trip.
                    writer.WriteElementString("Cumulated", _Cumulated.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("ManualAccumulation", _ManualAccumulation.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("AutoAccumultation", _AutoAccumultation.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("CountCondition", _CountCondition.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("TimeCondition", _TimeCondition.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("UserCommandCondition", _UserCommandCondition.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("Saturated", _Saturated.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("Stabilized", _Stabilized.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("DeadTime", _DeadTime.ToString(CultureInfo.InvariantCulture));
                    // Written as the full 32-bit value, unlike the seven-bit field in the binary
                    // status word, so an XML round trip keeps values that a binary one would cut
                    // down.
                    writer.WriteElementString("Reserved", _Reserved.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("Offset", _Offset.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("NumberOfChannel", _NumberOfChannel.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("NumberOfOverflow", _NumberOfOverflow.ToString(CultureInfo.InvariantCulture));
                }
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads exactly 256 Bins elements by position. With fewer, the next
        /// ReadElementContentAsString meets the DateTime element and throws XmlException. With
        /// more, ReadStartElement for DateTime throws on the extra Bins element.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            {
                reader.ReadStartElement("MeasurementSpectrumData");
                for (int i = 0; i < 256; ++i)
                {
                    // UInt16.Parse throws OverflowException for a count above 65535 and
                    // FormatException for non-numeric text.
                    _Bins[i] = UInt16.Parse(reader.ReadElementContentAsString("Bins", ""), System.Globalization.CultureInfo.InvariantCulture);
                }
                {
                    reader.ReadStartElement("DateTime");
                    _DateTime.FromXml(reader);
                    reader.ReadEndElement();
                    _Id = UInt32.Parse(reader.ReadElementContentAsString("Id", ""), System.Globalization.CultureInfo.InvariantCulture);
                    _Count = UInt32.Parse(reader.ReadElementContentAsString("Count", ""), System.Globalization.CultureInfo.InvariantCulture);
                    _RealTime = Single.Parse(reader.ReadElementContentAsString("RealTime", ""), System.Globalization.CultureInfo.InvariantCulture);
                    _LiveTime = Single.Parse(reader.ReadElementContentAsString("LiveTime", ""), System.Globalization.CultureInfo.InvariantCulture);
                    _Gain = Single.Parse(reader.ReadElementContentAsString("Gain", ""), System.Globalization.CultureInfo.InvariantCulture);
                    _Temperature = Single.Parse(reader.ReadElementContentAsString("Temperature", ""), System.Globalization.CultureInfo.InvariantCulture);
                    // Any text other than true in some letter case, including 1 or an empty
                    // element, becomes false without an error, so a flag element never fails to
                    // parse.
                    _Cumulated = string.Equals(reader.ReadElementContentAsString("Cumulated", ""), "true", StringComparison.OrdinalIgnoreCase);
                    _ManualAccumulation = string.Equals(reader.ReadElementContentAsString("ManualAccumulation", ""), "true", StringComparison.OrdinalIgnoreCase);
                    _AutoAccumultation = string.Equals(reader.ReadElementContentAsString("AutoAccumultation", ""), "true", StringComparison.OrdinalIgnoreCase);
                    _CountCondition = string.Equals(reader.ReadElementContentAsString("CountCondition", ""), "true", StringComparison.OrdinalIgnoreCase);
                    _TimeCondition = string.Equals(reader.ReadElementContentAsString("TimeCondition", ""), "true", StringComparison.OrdinalIgnoreCase);
                    _UserCommandCondition = string.Equals(reader.ReadElementContentAsString("UserCommandCondition", ""), "true", StringComparison.OrdinalIgnoreCase);
                    _Saturated = string.Equals(reader.ReadElementContentAsString("Saturated", ""), "true", StringComparison.OrdinalIgnoreCase);
                    _Stabilized = string.Equals(reader.ReadElementContentAsString("Stabilized", ""), "true", StringComparison.OrdinalIgnoreCase);
                    _DeadTime = string.Equals(reader.ReadElementContentAsString("DeadTime", ""), "true", StringComparison.OrdinalIgnoreCase);
                    _Reserved = UInt32.Parse(reader.ReadElementContentAsString("Reserved", ""), CultureInfo.InvariantCulture);
                    _Offset = UInt16.Parse(reader.ReadElementContentAsString("Offset", ""), CultureInfo.InvariantCulture);
                    _NumberOfChannel = UInt16.Parse(reader.ReadElementContentAsString("NumberOfChannel", ""), CultureInfo.InvariantCulture);
                    // Byte.Parse throws OverflowException above 255.
                    _NumberOfOverflow = Byte.Parse(reader.ReadElementContentAsString("NumberOfOverflow", ""), CultureInfo.InvariantCulture);
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Returns null instead of a byte count; the binary length here also includes the
        /// timestamp's own encoding.
        /// </summary>
        public override UInt32? GetBinaryByteSize()
        {
            return null;
        }
    }
}
