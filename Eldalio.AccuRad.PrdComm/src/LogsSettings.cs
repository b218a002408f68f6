/*
 * Holds a set of logging options (four on/off flags, a four-bit reserved field, a float threshold
 * and two unsigned periods) and converts them to and from a packed binary record and an XML
 * element. Public setters raise PropertyChanged only when a value actually changes. The
 * constructor and both deserializers write the backing fields directly, so loading data notifies
 * no listener. Each reader expects the fields in exactly the order its matching writer emits them,
 * so the two directions must be changed together to stay compatible.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Xml;

/// <summary>
/// AccuRad.PrdComm namespace
/// </summary>
namespace Eldalio.AccuRad.PrdComm
{
    public class LogsSettings : ProtocolData
    {
        bool _AlarmHistory;
        bool _FailureHistory;
        bool _InformationHistory;
        bool _Dose;
        /// <summary>
        /// Holds a full uint, but only its low four bits survive a binary round trip.
        /// </summary>
        uint _Reserved;
        float _DoseIncrementThresholdToSwitchFromSlowToFastPeriod;
        uint _SlowSavingPeriod;
        uint _FastSavingPeriod;
        /// <summary>
        /// Overrides the base event; each setter below raises it with its own property name.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        public bool AlarmHistory
        {
            get { return _AlarmHistory; }
            set 
            {
                // Equality guard: assigning the current value is a no-op and raises no
                // notification; the other setters follow the same pattern.
                if (_AlarmHistory != value)
                {
                    _AlarmHistory = value;
                    this.PropertyChanged?.Invoke(
                        this, new PropertyChangedEventArgs("AlarmHistory"));
                }
            }
        }
        public bool FailureHistory
        {
            get { return _FailureHistory; }
            set 
            {
                if (_FailureHistory != value)
                {
                    _FailureHistory = value;
                    this.PropertyChanged?.Invoke(
                        this, new PropertyChangedEventArgs("FailureHistory"));
                }
            }
        }
        public bool InformationHistory
        {
            get { return _InformationHistory; }
            set 
            {
                if (_InformationHistory != value)
                {
                    _InformationHistory = value;
                    this.PropertyChanged?.Invoke(
                        this, new PropertyChangedEventArgs("InformationHistory"));
                }
            }
        }
        public bool Dose
        {
            get { return _Dose; }
            set 
            {
                if (_Dose != value)
                {
                    _Dose = value;
                    this.PropertyChanged?.Invoke(
                        this, new PropertyChangedEventArgs("Dose"));
                }
            }
        }
        public uint Reserved
        {
            get { return _Reserved; }
            set 
            {
                if (_Reserved != value)
                {
                    _Reserved = value;
                    this.PropertyChanged?.Invoke(
                        this, new PropertyChangedEventArgs("Reserved"));
                }
            }
        }
        public float DoseIncrementThresholdToSwitchFromSlowToFastPeriod
        {
            get { return _DoseIncrementThresholdToSwitchFromSlowToFastPeriod; }
            set 
            {
                if (_DoseIncrementThresholdToSwitchFromSlowToFastPeriod != value)
                {
                    _DoseIncrementThresholdToSwitchFromSlowToFastPeriod = value;
                    this.PropertyChanged?.Invoke(
                        this, new PropertyChangedEventArgs("DoseIncrementThresholdToSwitchFromSlowToFastPeriod"));
                }
            }
        }
        public uint SlowSavingPeriod
        {
            get { return _SlowSavingPeriod; }
            set 
            {
                if (_SlowSavingPeriod != value)
                {
                    _SlowSavingPeriod = value;
                    this.PropertyChanged?.Invoke(
                        this, new PropertyChangedEventArgs("SlowSavingPeriod"));
                }
            }
        }
        public uint FastSavingPeriod
        {
            get { return _FastSavingPeriod; }
            set 
            {
                if (_FastSavingPeriod != value)
                {
                    _FastSavingPeriod = value;
                    this.PropertyChanged?.Invoke(
                        this, new PropertyChangedEventArgs("FastSavingPeriod"));
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the LogsSettings class
        /// </summary>
        public LogsSettings()
        {
            // All four flags start enabled and the reserved bits start at zero.
            _AlarmHistory = true;
            _FailureHistory = true;
            _InformationHistory = true;
            _Dose = true;
            _Reserved = 0U;
            _DoseIncrementThresholdToSwitchFromSlowToFastPeriod = 1.0f;
            // The default slow period is fifteen times the default fast one (1800000 / 120000).
            _SlowSavingPeriod = 1800000U;
            _FastSavingPeriod = 120000U;
        }

        public override void ToBinary(BinaryWriter writer)
        {
            // Packs the four flags into bits 0 to 3 and the reserved value into bits 4 to 7; for
            // example, Alarm, Information and Dose on with Failure off and Reserved 0 gives 1 | 4
            // | 8 = 0x0D.
            byte b = 0;
            b |= (byte)((this.AlarmHistory ? 1 : 0) & 1);
            b |= (byte)(((this.FailureHistory ? 1 : 0) & 1) << 1);
            b |= (byte)(((this.InformationHistory ? 1 : 0) & 1) << 2);
            b |= (byte)(((this.Dose ? 1 : 0) & 1) << 3);
            // The mask keeps only the low nibble; for example, Reserved = 18 (binary 10010) stores
            // 2, and FromBinary later reads back 2, not 18.
            b |= (byte)((this.Reserved & 15) << 4);
            writer.Write(b);
            // After the flag byte come the threshold as a 4-byte float and the two periods as
            // 4-byte uints, little-endian as BinaryWriter emits them, for 13 bytes in all.
            writer.Write(this._DoseIncrementThresholdToSwitchFromSlowToFastPeriod);
            writer.Write(this._SlowSavingPeriod);
            writer.Write(this._FastSavingPeriod);
        }

        public override void FromBinary(BinaryReader reader)
        {
            // Reads the same 13-byte layout in the same order; a stream that ends early makes
            // BinaryReader throw EndOfStreamException, leaving any fields already read updated.
            byte b = reader.ReadByte();
            this._AlarmHistory = (b & 1) != 0;
            this._FailureHistory = ((b >> 1) & 1) != 0;
            this._InformationHistory = ((b >> 2) & 1) != 0;
            this._Dose = ((b >> 3) & 1) != 0;
            // The high nibble always yields a reserved value from 0 to 15.
            this._Reserved = (uint)((b >> 4) & 15);
            this._DoseIncrementThresholdToSwitchFromSlowToFastPeriod = reader.ReadSingle();
            this._SlowSavingPeriod = reader.ReadUInt32();
            this._FastSavingPeriod = reader.ReadUInt32();
        }

        public override void ToXml(XmlWriter writer)
        {
            // Writes one LogsSettings element with eight children; invariant culture keeps '.' as
            // the decimal separator, and the booleans come out as "True" or "False".
            writer.WriteStartElement("LogsSettings");
            writer.WriteElementString("AlarmHistory", this._AlarmHistory.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("FailureHistory", this._FailureHistory.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("InformationHistory", this._InformationHistory.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("Dose", this._Dose.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("Reserved", this._Reserved.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("DoseIncrementThresholdToSwitchFromSlowToFastPeriod", this._DoseIncrementThresholdToSwitchFromSlowToFastPeriod.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("SlowSavingPeriod", this._SlowSavingPeriod.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("FastSavingPeriod", this._FastSavingPeriod.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            // The reader must be positioned on the LogsSettings start tag, and each child must
            // then appear in the order ToXml writes them, or XmlReader throws XmlException.
            reader.ReadStartElement("LogsSettings");
            // "True" from ToXml matches because the comparison ignores case; any other text, such
            // as "1" or "yes", quietly becomes false instead of throwing.
            this._AlarmHistory = string.Equals(reader.ReadElementContentAsString("AlarmHistory", ""), "true", StringComparison.OrdinalIgnoreCase);
            this._FailureHistory = string.Equals(reader.ReadElementContentAsString("FailureHistory", ""), "true", StringComparison.OrdinalIgnoreCase);
            this._InformationHistory = string.Equals(reader.ReadElementContentAsString("InformationHistory", ""), "true", StringComparison.OrdinalIgnoreCase);
            this._Dose = string.Equals(reader.ReadElementContentAsString("Dose", ""), "true", StringComparison.OrdinalIgnoreCase);
            // The numeric parses throw FormatException on non-numeric text and OverflowException
            // on values outside uint range, such as "-1". Fields assigned before the failing
            // element keep their new values.
            this._Reserved = uint.Parse(reader.ReadElementContentAsString("Reserved", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._DoseIncrementThresholdToSwitchFromSlowToFastPeriod = float.Parse(reader.ReadElementContentAsString("DoseIncrementThresholdToSwitchFromSlowToFastPeriod", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._SlowSavingPeriod = uint.Parse(reader.ReadElementContentAsString("SlowSavingPeriod", ""), System.Globalization.CultureInfo.InvariantCulture);
            this._FastSavingPeriod = uint.Parse(reader.ReadElementContentAsString("FastSavingPeriod", ""), System.Globalization.CultureInfo.InvariantCulture);
            // Consumes the closing tag, so the reader ends up just past this element for whatever
            // follows.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Returns null, so this type reports no fixed binary size to callers.
        /// </summary>
        public override UInt32? GetBinaryByteSize()
        {
            return null;
        }
    }
}
