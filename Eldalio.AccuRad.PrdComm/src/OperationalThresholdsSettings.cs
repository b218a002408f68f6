/*
 * Holds the alarm, danger, temperature and calibration thresholds as one settings record, and
 * converts it to and from a packed little-endian binary layout and an XML element. Each public
 * setter stores a value and raises PropertyChanged only when the new value differs from the
 * current one. FromBinary and FromXml write the fields directly and raise no events. The binary
 * and XML forms list the fields in one fixed order, and the readers consume them in that same
 * order, so adding or moving a field means changing all four serializers together. The three flags
 * and the Reserved bits share a single trailing byte in the binary form.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Globalization;

namespace Eldalio.AccuRad.PrdComm
{
    #region OperationalThresholdsSettings
    public class OperationalThresholdsSettings : ProtocolData
    {
        /// <summary>
        /// Every field gets a value here, so a new instance can be serialized at once. The
        /// threshold array gets exactly ten entries, which ToBinary, FromBinary, ToXml and FromXml
        /// each index from 0 to 9 without a length check.
        /// </summary>
        public OperationalThresholdsSettings()
        {
            _DoseRateHighAlarmThresholdInStandardMode = 0.5f;
            _DoseRateDangerThresholdInStandardMode = 25;
            // The defaults rise steadily from 0.17 to 42.34. FromBinary and FromXml later
            // overwrite these elements in place rather than replacing the array.
            _UnitlessLevelsThreshold = new float[]
            {
                0.17f, 0.28f, 0.48f, 0.87f, 1.62f,
                3.08f, 5.9f, 11.36f, 21.91f, 42.34f
            };
            _UnitlessDoseRateHighAlarmIndex = UnitlessLevel.Level3;
            _UnitlessDoseRateDangerIndex = UnitlessLevel.Level9;
            _DoseHighAlarmThreshold = 100f;
            _DoseDangerThreshold = 10000;
            _MinimumOperatingTemperature = -25;
            _MaximumOperatingTemperature = 60;
            // CalibrationDate must stay non-null, because all four serializers call into it
            // without a check. The setter enforces this after construction.
            _CalibrationDate = new Date();
            _CalibrationValidity = 12;
            _UseDoseRateHighAlarmThreshold = true;
            _UseDoseHighAlarmThreshold = false;
            _UseCalibrationValidity = false;
            _Reserved = 0;
        }

        #region Private Members Variables
        private float _DoseRateHighAlarmThresholdInStandardMode;
        private float _DoseRateDangerThresholdInStandardMode;

        /// <summary>
        /// Holds ten elements: the constructor creates ten, and the setter rejects any other
        /// length.
        /// </summary>
        private float[] _UnitlessLevelsThreshold;

        private UnitlessLevel _UnitlessDoseRateHighAlarmIndex;
        private UnitlessLevel _UnitlessDoseRateDangerIndex;

        private float _DoseHighAlarmThreshold;
        private float _DoseDangerThreshold;

        /// <summary>
        /// Signed 16-bit, so each temperature takes two bytes in the binary form and can go below
        /// zero, as the -25 default does.
        /// </summary>
        private Int16 _MinimumOperatingTemperature;
        private Int16 _MaximumOperatingTemperature;

        private Date _CalibrationDate;
        /// <summary>
        /// A single byte, so the range is 0 to 255 in every form.
        /// </summary>
        private byte _CalibrationValidity;
        #endregion

        #region Public Properties
        public float DoseRateHighAlarmThresholdInStandardMode
        {
            get { return _DoseRateHighAlarmThresholdInStandardMode; }
            set
            {
                if (_DoseRateHighAlarmThresholdInStandardMode != value)
                {
                    _DoseRateHighAlarmThresholdInStandardMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DoseRateHighAlarmThresholdInStandardMode"));
                }
            }
        }

        public float DoseRateDangerThresholdInStandardMode
        {
            get { return _DoseRateDangerThresholdInStandardMode; }
            set
            {
                if (_DoseRateDangerThresholdInStandardMode != value)
                {
                    _DoseRateDangerThresholdInStandardMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DoseRateDangerThresholdInStandardMode"));
                }
            }
        }

        /// <summary>
        /// The setter keeps the caller's array itself rather than a copy. Later edits to that
        /// array, or a FromBinary or FromXml call that fills it in place, show through this
        /// property without any PropertyChanged event.
        /// </summary>
        public float[] UnitlessLevelsThreshold
        {
            get { return _UnitlessLevelsThreshold; }
            set
            {
                // Null and any length other than ten are rejected with ArgumentException before
                // anything is stored. This lets the serializers index 0 to 9 without checks.
                if (value == null)
                {
                    throw new ArgumentException("value can't be null");
                }

                if (value.Length != 10)
                {
                    throw new ArgumentException("invalid array size");
                }

                // This is a reference comparison: assigning the same array instance again raises
                // no event, even if its contents changed.
                if (_UnitlessLevelsThreshold != value)
                {
                    _UnitlessLevelsThreshold = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UnitlessLevelsThreshold"));
                }
            }
        }

        public UnitlessLevel UnitlessDoseRateHighAlarmIndex
        {
            get { return _UnitlessDoseRateHighAlarmIndex; }
            set
            {
                if (_UnitlessDoseRateHighAlarmIndex != value)
                {
                    _UnitlessDoseRateHighAlarmIndex = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UnitlessDoseRateHighAlarmIndex"));
                }
            }
        }

        public UnitlessLevel UnitlessDoseRateDangerIndex
        {
            get { return _UnitlessDoseRateDangerIndex; }
            set
            {
                if (_UnitlessDoseRateDangerIndex != value)
                {
                    _UnitlessDoseRateDangerIndex = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UnitlessDoseRateDangerIndex"));
                }
            }
        }

        public float DoseHighAlarmThreshold
        {
            get { return _DoseHighAlarmThreshold; }
            set
            {
                if (_DoseHighAlarmThreshold != value)
                {
                    _DoseHighAlarmThreshold = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DoseHighAlarmThreshold"));
                }
            }
        }

        public float DoseDangerThreshold
        {
            get { return _DoseDangerThreshold; }
            set
            {
                if (_DoseDangerThreshold != value)
                {
                    _DoseDangerThreshold = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DoseDangerThreshold"));
                }
            }
        }

        public Int16 MinimumOperatingTemperature
        {
            get { return _MinimumOperatingTemperature; }
            set
            {
                if (_MinimumOperatingTemperature != value)
                {
                    _MinimumOperatingTemperature = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MinimumOperatingTemperature"));
                }
            }
        }

        public Int16 MaximumOperatingTemperature
        {
            get { return _MaximumOperatingTemperature; }
            set
            {
                if (_MaximumOperatingTemperature != value)
                {
                    _MaximumOperatingTemperature = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MaximumOperatingTemperature"));
                }
            }
        }

        public Date CalibrationDate
        {
            get { return _CalibrationDate; }
            set
            {
                // A null value throws before the comparison, which keeps the field usable by the
                // serializers that dereference it.
                if (value == null)
                {
                    throw new ArgumentException("value can't be null");
                }

                if (_CalibrationDate != value)
                {
                    _CalibrationDate = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("CalibrationDate"));
                }
            }
        }

        public byte CalibrationValidity
        {
            get { return _CalibrationValidity; }
            set
            {
                if (_CalibrationValidity != value)
                {
                    _CalibrationValidity = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("CalibrationValidity"));
                }
            }
        }

        public bool UseDoseRateHighAlarmThreshold
        {
            get { return _UseDoseRateHighAlarmThreshold; }
            set
            {
                if (_UseDoseRateHighAlarmThreshold != value)
                {
                    _UseDoseRateHighAlarmThreshold = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseDoseRateHighAlarmThreshold"));
                }
            }
        }

        public bool UseDoseHighAlarmThreshold
        {
            get { return _UseDoseHighAlarmThreshold; }
            set
            {
                if (_UseDoseHighAlarmThreshold != value)
                {
                    _UseDoseHighAlarmThreshold = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseDoseHighAlarmThreshold"));
                }
            }
        }

        public bool UseCalibrationValidity
        {
            get { return _UseCalibrationValidity; }
            set
            {
                if (_UseCalibrationValidity != value)
                {
                    _UseCalibrationValidity = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseCalibrationValidity"));
                }
            }
        }

        /// <summary>
        /// Reserved is a full UInt32 here, but ToBinary keeps only its low five bits, while ToXml
        /// writes the whole value.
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

        /// <summary>
        /// These three flags have no binary slot of their own: ToBinary packs them together with
        /// Reserved into one byte.
        /// </summary>
        private bool _UseDoseRateHighAlarmThreshold;//Boolean 
        private bool _UseDoseHighAlarmThreshold;//Boolean 
        private bool _UseCalibrationValidity;//Boolean 
        private UInt32 _Reserved;
        #endregion

        #region ProtocolData

        public override event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Writes little-endian through BinaryWriter in this order: 8 bytes for the two
        /// standard-mode rates, 40 for the ten thresholds, one byte per UnitlessLevel index, 8 for
        /// the two dose thresholds and 4 for the two temperatures. Then come the CalibrationDate
        /// bytes, the validity byte and the flag byte, giving 64 bytes plus whatever the date
        /// writes.
        /// </summary>
        public override void ToBinary(BinaryWriter writer)
        {
            writer.Write(_DoseRateHighAlarmThresholdInStandardMode);
            writer.Write(_DoseRateDangerThresholdInStandardMode);
            // The count is fixed at ten, matching the length check in the setter.
            for (int i = 0; i < 10; i++)
            {
                writer.Write(_UnitlessLevelsThreshold[i]);
            }
            // Each UnitlessLevel is narrowed to one byte, so only enum values from 0 to 255
            // round-trip.
            writer.Write((byte)_UnitlessDoseRateHighAlarmIndex);
            writer.Write((byte)_UnitlessDoseRateDangerIndex);
            writer.Write(_DoseHighAlarmThreshold);
            writer.Write(_DoseDangerThreshold);
            writer.Write(_MinimumOperatingTemperature);
            writer.Write(_MaximumOperatingTemperature);
            // The date sits in the middle of the record, so its byte count shifts the offset of
            // the validity and flag bytes that follow it.
            _CalibrationDate.ToBinary(writer);
            writer.Write(_CalibrationValidity);
            // Bit layout: bit 0 is UseDoseRateHighAlarmThreshold, bit 1 is
            // UseDoseHighAlarmThreshold, bit 2 is UseCalibrationValidity, and bits 3 to 7 hold the
            // low five bits of Reserved. With the constructor defaults (true, false, false, 0) the
            // byte is 0x01. With true, false, true and Reserved 3 it is 1 | 4 | (3 << 3) = 0x1D.
            byte AggregatedValue4 = 0;
            AggregatedValue4 |= (byte)((UseDoseRateHighAlarmThreshold==true ? 1:0) & 0x01);
            AggregatedValue4 |= (byte)(((UseDoseHighAlarmThreshold==true ? 1:0) & 0x01) << 1); 
            AggregatedValue4 |= (byte)(((UseCalibrationValidity==true ? 1:0) & 0x01) << 2); 
            // Masking with 0x1F drops any Reserved bits above the fifth. For example, Reserved 40
            // becomes 40 & 0x1F = 8, is shifted to 0x40, and reads back as 8.
            AggregatedValue4 |= (byte)((Reserved & 0x1F) << 3);
            writer.Write(AggregatedValue4);
        }

        /// <summary>
        /// Reads fields in the same order ToBinary writes them. If the stream ends early,
        /// BinaryReader throws EndOfStreamException partway, and the fields read before that point
        /// are already overwritten. Fields are assigned directly, so no PropertyChanged fires.
        /// </summary>
        public override void FromBinary(BinaryReader reader)
        {
            _DoseRateHighAlarmThresholdInStandardMode = reader.ReadSingle();
            _DoseRateDangerThresholdInStandardMode = reader.ReadSingle();
            for (int i = 0; i < 10; i++)
            {
                // Fills the existing array in place, so any caller holding that array from the
                // getter or setter sees the new values.
                _UnitlessLevelsThreshold[i] = reader.ReadSingle();
            }
            _UnitlessDoseRateHighAlarmIndex = (UnitlessLevel)reader.ReadByte();
            _UnitlessDoseRateDangerIndex = (UnitlessLevel)reader.ReadByte();
            _DoseHighAlarmThreshold = reader.ReadSingle();
            _DoseDangerThreshold = reader.ReadSingle();
            _MinimumOperatingTemperature = reader.ReadInt16();
            _MaximumOperatingTemperature = reader.ReadInt16();
            // CalibrationDate reads into its existing instance and must consume exactly its own
            // bytes before the validity byte.
            _CalibrationDate.FromBinary(reader);
            _CalibrationValidity = reader.ReadByte();
            // Unpacks the flag byte using the same bit positions as ToBinary. For example, 0x1D
            // gives true, false, true and Reserved 3.
            byte AggregatedValue4 = reader.ReadByte();
            _UseDoseRateHighAlarmThreshold = ((AggregatedValue4 & 0x01)==0 ? false:true);
            _UseDoseHighAlarmThreshold = ((((AggregatedValue4 >> 1) & 0x01) == 0 ? false : true));
            _UseCalibrationValidity = ((((AggregatedValue4 >> 2) & 0x01)==0 ? false:true));
            // Reserved can only come back from binary as a value from 0 to 31.
            _Reserved = (UInt32)((AggregatedValue4 >> 3) & 0x1F);
        }

        /// <summary>
        /// Writes one OperationalThresholdsSettings element with one child per field. Numbers are
        /// formatted with the invariant culture, so the decimal separator is always a period. The
        /// ten thresholds appear as ten sibling elements, all named UnitlessLevelsThreshold.
        /// </summary>
        public override void ToXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("OperationalThresholdsSettings");
            writer.WriteElementString("DoseRateHighAlarmThresholdInStandardMode", _DoseRateHighAlarmThresholdInStandardMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DoseRateDangerThresholdInStandardMode", _DoseRateDangerThresholdInStandardMode.ToString(CultureInfo.InvariantCulture));
            for (int i = 0; i < 10; i++)
            {
                writer.WriteElementString("UnitlessLevelsThreshold", _UnitlessLevelsThreshold[i].ToString(CultureInfo.InvariantCulture));
            }
            // Enum values are written by name, and FromXml parses them back with Enum.Parse.
            writer.WriteElementString("UnitlessDoseRateHighAlarmIndex", _UnitlessDoseRateHighAlarmIndex.ToString());
            writer.WriteElementString("UnitlessDoseRateDangerIndex", _UnitlessDoseRateDangerIndex.ToString());
            writer.WriteElementString("DoseHighAlarmThreshold", _DoseHighAlarmThreshold.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DoseDangerThreshold", _DoseDangerThreshold.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("MinimumOperatingTemperature", _MinimumOperatingTemperature.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("MaximumOperatingTemperature", _MaximumOperatingTemperature.ToString(CultureInfo.InvariantCulture));
            // The date's own XML goes inside a CalibrationDate wrapper, which FromXml opens and
            // closes around Date.FromXml.
            writer.WriteStartElement("CalibrationDate");
            _CalibrationDate.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteElementString("CalibrationValidity", _CalibrationValidity.ToString(CultureInfo.InvariantCulture));
            // bool.ToString produces "True" or "False". FromXml compares case-insensitively with
            // "true", so both forms round-trip.
            writer.WriteElementString("UseDoseRateHighAlarmThreshold", _UseDoseRateHighAlarmThreshold.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("UseDoseHighAlarmThreshold", _UseDoseHighAlarmThreshold.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("UseCalibrationValidity", _UseCalibrationValidity.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Reserved", _Reserved.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Expects the child elements in exactly the order ToXml writes them, because
        /// ReadElementContentAsString checks the name of the current element and throws on a
        /// mismatch. A missing element or an unparsable number throws partway, with earlier fields
        /// already assigned. Fields are set directly, so no PropertyChanged fires.
        /// </summary>
        public override void FromXml(System.Xml.XmlReader reader)
        {
            reader.ReadStartElement("OperationalThresholdsSettings");
            _DoseRateHighAlarmThresholdInStandardMode = float.Parse(reader.ReadElementContentAsString("DoseRateHighAlarmThresholdInStandardMode", ""), CultureInfo.InvariantCulture);
            _DoseRateDangerThresholdInStandardMode = float.Parse(reader.ReadElementContentAsString("DoseRateDangerThresholdInStandardMode", ""), CultureInfo.InvariantCulture);
            for (int i = 0; i < 10; i++)
            {
                // Reads the ten same-named elements in sequence into the existing array. If there
                // are fewer than ten, the next read fails its name check.
                _UnitlessLevelsThreshold[i] = float.Parse(reader.ReadElementContentAsString("UnitlessLevelsThreshold", ""), CultureInfo.InvariantCulture);
            }
            // Enum.Parse is case-sensitive here and also accepts a numeric string.
            _UnitlessDoseRateHighAlarmIndex = (UnitlessLevel)Enum.Parse(typeof(UnitlessLevel), reader.ReadElementContentAsString("UnitlessDoseRateHighAlarmIndex", ""));
            _UnitlessDoseRateDangerIndex = (UnitlessLevel)Enum.Parse(typeof(UnitlessLevel), reader.ReadElementContentAsString("UnitlessDoseRateDangerIndex", ""));
            _DoseHighAlarmThreshold = float.Parse(reader.ReadElementContentAsString("DoseHighAlarmThreshold", ""), CultureInfo.InvariantCulture);
            _DoseDangerThreshold = float.Parse(reader.ReadElementContentAsString("DoseDangerThreshold", ""), CultureInfo.InvariantCulture);
            _MinimumOperatingTemperature = Int16.Parse(reader.ReadElementContentAsString("MinimumOperatingTemperature", ""), CultureInfo.InvariantCulture);
            _MaximumOperatingTemperature = Int16.Parse(reader.ReadElementContentAsString("MaximumOperatingTemperature", ""), CultureInfo.InvariantCulture);
            reader.ReadStartElement("CalibrationDate");
            _CalibrationDate.FromXml(reader);
            reader.ReadEndElement();
            _CalibrationValidity = byte.Parse(reader.ReadElementContentAsString("CalibrationValidity", ""), CultureInfo.InvariantCulture);
            // Any text other than "true" in some casing, including an empty element, yields false
            // rather than an error.
            _UseDoseRateHighAlarmThreshold = string.Equals(reader.ReadElementContentAsString("UseDoseRateHighAlarmThreshold", ""), "true", StringComparison.OrdinalIgnoreCase);
            _UseDoseHighAlarmThreshold = string.Equals(reader.ReadElementContentAsString("UseDoseHighAlarmThreshold", ""), "true", StringComparison.OrdinalIgnoreCase);
            _UseCalibrationValidity = string.Equals(reader.ReadElementContentAsString("UseCalibrationValidity", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Unlike the binary path, this accepts the full UInt32 range.
            _Reserved = UInt32.Parse(reader.ReadElementContentAsString("Reserved", ""), CultureInfo.InvariantCulture);
            reader.ReadEndElement();
        }

        /// <summary>
        /// Returns null rather than a byte count.
        /// </summary>
        public override uint? GetBinaryByteSize()
        {
            return null;
        }
        #endregion
    }
    #endregion
}
