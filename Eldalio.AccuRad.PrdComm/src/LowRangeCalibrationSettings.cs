/*
 * Holds one block of low-range calibration values as a ProtocolData object and moves it between
 * memory, a compact binary record and an XML element. Callers change values through properties,
 * and each setter raises PropertyChanged only when the new value differs from the stored one.
 * ToBinary and FromBinary share one fixed field order and pack the last six values into a single
 * flag byte. ToXml and FromXml share a second fixed order of named child elements. The loaders and
 * the constructor assign the backing fields directly, so loading or creating an instance replaces
 * values without raising any change notification.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// All 28 values are carried by both formats; the binary record written by ToBinary is always
    /// 65 bytes, and the XML form is one element with 28 children.
    /// </summary>
    public class LowRangeCalibrationSettings : ProtocolData
    {
        #region Fields

        /// <summary>
        /// Fields are declared in the same order ToBinary writes them. On the wire each float takes
        /// 4 bytes, each UInt16 or Int16 takes 2 and each byte takes 1, while the bools and
        /// Reserved share one trailing byte.
        /// </summary>
        private float _PolynomCoefficientA;
        private float _PolynomCoefficientB;
        private float _PolynomCoefficientC;
        private float _AfterglowCurrentFilteringFactor;
        private float _LeaveAfterglowSlewRateThreshold;
        /// <summary>
        /// Stored as a single byte in both formats, so it only holds 0 to 255; byte.Parse in
        /// FromXml throws OverflowException for larger text such as "256".
        /// </summary>
        private byte _AfterglowCurrentThresholdOffset;
        private UInt16 _SaturationThresholdKcps;
        /// <summary>
        /// Although nothing reads it, this value still fills its own two-byte slot and has its own
        /// XML element, so every later field's offset in the binary record depends on it.
        /// </summary>
        private UInt16 _Unused;
        private UInt16 _SaturationThresholdUa;
        private byte _SaturationSetPointOffset;
        private UInt16 _SpectrumSaturationThresholdKcps;
        private float _FactoryDoseRateCalibrationFactor;
        private float _UserDoseRateCalibrationFactor;
        private float _DoseRateOffset;
        private float _SipmPolarizationVoltage;
        private float _SpectrumGain;
        private float _DeadTime;
        private UInt16 _PulseThreshold;
        private UInt16 _AdcOffset;
        private UInt16 _DisableLowPowerThreshold;
        /// <summary>
        /// The only signed integer in the record, written in two's complement, so a negative offset
        /// survives both formats.
        /// </summary>
        private Int16 _SpectrumOffset;
        private UInt16 _WaitStateDurationAfterPulse;
        /// <summary>
        /// This field and the next three each become one bit of the trailing flag byte, at bits 0
        /// to 3 in declaration order.
        /// </summary>
        private bool _TemperatureStabilization;
        private bool _PolarizationServo;
        private bool _RescaleSpectrum;
        private bool _CurrentServoDuringSaturation;
        /// <summary>
        /// Kept as 32 bits in memory and in XML, but only its low three bits reach the binary flag
        /// byte (bits 4 to 6).
        /// </summary>
        private UInt32 _Reserved;
        private bool _RevBAdcConversion;

        #endregion

        #region Events

        /// <summary>
        /// Overrides the base declaration and is raised only by the property setters below, never
        /// by the constructor or the From* loaders.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Public Properties

        /// <summary>
        /// Every property follows this pattern: compare, store, then notify with the property name
        /// as a literal string, which must match the property name exactly for bound listeners. For
        /// floats, assigning -0 over 0 raises nothing because the two compare equal, while
        /// assigning NaN raises the event every time because NaN is never equal to itself.
        /// </summary>
        public float PolynomCoefficientA
        {
            get
            {
                return _PolynomCoefficientA;
            }
            set
            {
                if (_PolynomCoefficientA != value)
                {
                    _PolynomCoefficientA = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PolynomCoefficientA"));
                }
            }
        }
        public float PolynomCoefficientB
        {
            get
            {
                return _PolynomCoefficientB;
            }
            set
            {
                if (_PolynomCoefficientB != value)
                {
                    _PolynomCoefficientB = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PolynomCoefficientB"));
                }
            }
        }
        public float PolynomCoefficientC
        {
            get
            {
                return _PolynomCoefficientC;
            }
            set
            {
                if (_PolynomCoefficientC != value)
                {
                    _PolynomCoefficientC = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PolynomCoefficientC"));
                }
            }
        }
        public float AfterglowCurrentFilteringFactor
        {
            get
            {
                return _AfterglowCurrentFilteringFactor;
            }
            set
            {
                if (_AfterglowCurrentFilteringFactor != value)
                {
                    _AfterglowCurrentFilteringFactor = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AfterglowCurrentFilteringFactor"));
                }
            }
        }
        public float LeaveAfterglowSlewRateThreshold
        {
            get
            {
                return _LeaveAfterglowSlewRateThreshold;
            }
            set
            {
                if (_LeaveAfterglowSlewRateThreshold != value)
                {
                    _LeaveAfterglowSlewRateThreshold = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("LeaveAfterglowSlewRateThreshold"));
                }
            }
        }
        public byte AfterglowCurrentThresholdOffset
        {
            get
            {
                return _AfterglowCurrentThresholdOffset;
            }
            set
            {
                if (_AfterglowCurrentThresholdOffset != value)
                {
                    _AfterglowCurrentThresholdOffset = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AfterglowCurrentThresholdOffset"));
                }
            }
        }
        public UInt16 SaturationThresholdKcps
        {
            get
            {
                return _SaturationThresholdKcps;
            }
            set
            {
                if (_SaturationThresholdKcps != value)
                {
                    _SaturationThresholdKcps = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SaturationThresholdKcps"));
                }
            }
        }
        /// <summary>
        /// Exposed and notified like any other value so callers can preserve it across a
        /// read-modify-write cycle.
        /// </summary>
        public UInt16 Unused
        {
            get
            {
                return _Unused;
            }
            set
            {
                if (_Unused != value)
                {
                    _Unused = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Unused"));
                }
            }
        }
        public UInt16 SaturationThresholdUa
        {
            get
            {
                return _SaturationThresholdUa;
            }
            set
            {
                if (_SaturationThresholdUa != value)
                {
                    _SaturationThresholdUa = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SaturationThresholdUa"));
                }
            }
        }
        public byte SaturationSetPointOffset
        {
            get
            {
                return _SaturationSetPointOffset;
            }
            set
            {
                if (_SaturationSetPointOffset != value)
                {
                    _SaturationSetPointOffset = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SaturationSetPointOffset"));
                }
            }
        }
        public UInt16 SpectrumSaturationThresholdKcps
        {
            get
            {
                return _SpectrumSaturationThresholdKcps;
            }
            set
            {
                if (_SpectrumSaturationThresholdKcps != value)
                {
                    _SpectrumSaturationThresholdKcps = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SpectrumSaturationThresholdKcps"));
                }
            }
        }
        public float FactoryDoseRateCalibrationFactor
        {
            get
            {
                return _FactoryDoseRateCalibrationFactor;
            }
            set
            {
                if (_FactoryDoseRateCalibrationFactor != value)
                {
                    _FactoryDoseRateCalibrationFactor = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("FactoryDoseRateCalibrationFactor"));
                }
            }
        }
        public float UserDoseRateCalibrationFactor
        {
            get
            {
                return _UserDoseRateCalibrationFactor;
            }
            set
            {
                if (_UserDoseRateCalibrationFactor != value)
                {
                    _UserDoseRateCalibrationFactor = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UserDoseRateCalibrationFactor"));
                }
            }
        }
        public float DoseRateOffset
        {
            get
            {
                return _DoseRateOffset;
            }
            set
            {
                if (_DoseRateOffset != value)
                {
                    _DoseRateOffset = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DoseRateOffset"));
                }
            }
        }
        public float SipmPolarizationVoltage
        {
            get
            {
                return _SipmPolarizationVoltage;
            }
            set
            {
                if (_SipmPolarizationVoltage != value)
                {
                    _SipmPolarizationVoltage = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SipmPolarizationVoltage"));
                }
            }
        }
        public float SpectrumGain
        {
            get
            {
                return _SpectrumGain;
            }
            set
            {
                if (_SpectrumGain != value)
                {
                    _SpectrumGain = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SpectrumGain"));
                }
            }
        }
        public float DeadTime
        {
            get
            {
                return _DeadTime;
            }
            set
            {
                if (_DeadTime != value)
                {
                    _DeadTime = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DeadTime"));
                }
            }
        }
        public UInt16 PulseThreshold
        {
            get
            {
                return _PulseThreshold;
            }
            set
            {
                if (_PulseThreshold != value)
                {
                    _PulseThreshold = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PulseThreshold"));
                }
            }
        }
        public UInt16 AdcOffset
        {
            get
            {
                return _AdcOffset;
            }
            set
            {
                if (_AdcOffset != value)
                {
                    _AdcOffset = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AdcOffset"));
                }
            }
        }
        public UInt16 DisableLowPowerThreshold
        {
            get
            {
                return _DisableLowPowerThreshold;
            }
            set
            {
                if (_DisableLowPowerThreshold != value)
                {
                    _DisableLowPowerThreshold = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DisableLowPowerThreshold"));
                }
            }
        }
        /// <summary>
        /// Signed, so unlike the UInt16 properties it accepts the default negative offset set in
        /// the constructor.
        /// </summary>
        public Int16 SpectrumOffset
        {
            get
            {
                return _SpectrumOffset;
            }
            set
            {
                if (_SpectrumOffset != value)
                {
                    _SpectrumOffset = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SpectrumOffset"));
                }
            }
        }
        public UInt16 WaitStateDurationAfterPulse
        {
            get
            {
                return _WaitStateDurationAfterPulse;
            }
            set
            {
                if (_WaitStateDurationAfterPulse != value)
                {
                    _WaitStateDurationAfterPulse = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("WaitStateDurationAfterPulse"));
                }
            }
        }
        /// <summary>
        /// Maps to bit 0 of the flag byte in the binary format.
        /// </summary>
        public bool TemperatureStabilization
        {
            get
            {
                return _TemperatureStabilization;
            }
            set
            {
                if (_TemperatureStabilization != value)
                {
                    _TemperatureStabilization = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("TemperatureStabilization"));
                }
            }
        }
        /// <summary>
        /// Maps to bit 1 of the flag byte.
        /// </summary>
        public bool PolarizationServo
        {
            get
            {
                return _PolarizationServo;
            }
            set
            {
                if (_PolarizationServo != value)
                {
                    _PolarizationServo = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PolarizationServo"));
                }
            }
        }
        /// <summary>
        /// Maps to bit 2 of the flag byte.
        /// </summary>
        public bool RescaleSpectrum
        {
            get
            {
                return _RescaleSpectrum;
            }
            set
            {
                if (_RescaleSpectrum != value)
                {
                    _RescaleSpectrum = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("RescaleSpectrum"));
                }
            }
        }
        /// <summary>
        /// Maps to bit 3 of the flag byte.
        /// </summary>
        public bool CurrentServoDuringSaturation
        {
            get
            {
                return _CurrentServoDuringSaturation;
            }
            set
            {
                if (_CurrentServoDuringSaturation != value)
                {
                    _CurrentServoDuringSaturation = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("CurrentServoDuringSaturation"));
                }
            }
        }
        /// <summary>
        /// Any UInt32 is accepted here, but ToBinary keeps only Reserved &amp; 0x7, so a binary
        /// round trip can change it while an XML round trip does not.
        /// </summary>
        public UInt32 Reserved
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
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Reserved"));
                }
            }
        }
        /// <summary>
        /// Maps to bit 7, the top bit of the flag byte.
        /// </summary>
        public bool RevBAdcConversion
        {
            get
            {
                return _RevBAdcConversion;
            }
            set
            {
                if (_RevBAdcConversion != value)
                {
                    _RevBAdcConversion = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("RevBAdcConversion"));
                }
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Fills every field with a default by assigning fields directly, so no PropertyChanged is
        /// raised; the same defaults apply until FromBinary or FromXml overwrites them.
        /// </summary>
        public LowRangeCalibrationSettings()
        {
            _PolynomCoefficientA = 30E-6f;
            _PolynomCoefficientB = -3500E-6f;
            _PolynomCoefficientC = 1.058f;
            _AfterglowCurrentFilteringFactor = 0.1f;
            _LeaveAfterglowSlewRateThreshold = -0.1f;
            _AfterglowCurrentThresholdOffset = 10;
            _SaturationThresholdKcps = 160;
            _Unused = 0;
            _SaturationThresholdUa = 400;
            _SaturationSetPointOffset = 20;
            _SpectrumSaturationThresholdKcps = 50;
            _FactoryDoseRateCalibrationFactor = 1.0f;
            _UserDoseRateCalibrationFactor = 1.0f;
            _DoseRateOffset = 0.0f;
            _SipmPolarizationVoltage = 31.0f;
            _SpectrumGain = 11.8f;
            _DeadTime = 3.0f;
            _PulseThreshold = 150;
            _AdcOffset = 0;
            _DisableLowPowerThreshold = 10;
            // Written by BinaryWriter in little-endian two's complement: -161 is 0xFF5F, so the
            // bytes are 5F FF.
            _SpectrumOffset = -161;
            _WaitStateDurationAfterPulse = 1;
            // With these four flags plus Reserved 0 and RevBAdcConversion false, the flag byte is
            // 1 + 2 + 8 = 0x0B.
            _TemperatureStabilization = true;
            _PolarizationServo = true;
            _RescaleSpectrum = false;
            _CurrentServoDuringSaturation = true;
            _Reserved = 0;
            _RevBAdcConversion = false;
        }

        #endregion

        #region Public Methodes

        /// <summary>
        /// Writes the values in declaration order with BinaryWriter's little-endian fixed widths:
        /// five floats (20 bytes), a byte, three UInt16s, a byte, a UInt16, six floats (24 bytes),
        /// five 16-bit values and one flag byte, for 65 bytes in all with no padding. FromBinary
        /// must read exactly this sequence, so reordering or inserting a write here shifts every
        /// later value unless the reader is changed to match.
        /// </summary>
        public override void ToBinary(BinaryWriter writer)
        {
            writer.Write(_PolynomCoefficientA);
            writer.Write(_PolynomCoefficientB);
            writer.Write(_PolynomCoefficientC);
            writer.Write(_AfterglowCurrentFilteringFactor);
            writer.Write(_LeaveAfterglowSlewRateThreshold);
            writer.Write(_AfterglowCurrentThresholdOffset);
            writer.Write(_SaturationThresholdKcps);
            writer.Write(_Unused);
            writer.Write(_SaturationThresholdUa);
            writer.Write(_SaturationSetPointOffset);
            writer.Write(_SpectrumSaturationThresholdKcps);
            writer.Write(_FactoryDoseRateCalibrationFactor);
            writer.Write(_UserDoseRateCalibrationFactor);
            writer.Write(_DoseRateOffset);
            writer.Write(_SipmPolarizationVoltage);
            writer.Write(_SpectrumGain);
            writer.Write(_DeadTime);
            writer.Write(_PulseThreshold);
            writer.Write(_AdcOffset);
            writer.Write(_DisableLowPowerThreshold);
            writer.Write(_SpectrumOffset);
            writer.Write(_WaitStateDurationAfterPulse);

            // Packs the six trailing values into one byte: bits 0 to 3 for the first four flags,
            // bits 4 to 6 for Reserved and bit 7 for RevBAdcConversion. Each bool becomes 0 or 1
            // before shifting, so no flag can spill into a neighbouring bit.
            byte mod1ByteBitField = 0;
            mod1ByteBitField |= (byte)(((TemperatureStabilization ? 1 : 0) & 0x1) << 0);
            mod1ByteBitField |= (byte)(((PolarizationServo ? 1 : 0) & 0x1) << 1);
            mod1ByteBitField |= (byte)(((RescaleSpectrum ? 1 : 0) & 0x1) << 2);
            mod1ByteBitField |= (byte)(((CurrentServoDuringSaturation ? 1 : 0) & 0x1) << 3);
            // Masking keeps Reserved inside bits 4 to 6; for example Reserved 9 (binary 1001)
            // contributes 001 shifted to 0x10, and its fourth bit is dropped rather than setting
            // bit 7.
            mod1ByteBitField |= (byte)(((Reserved & 0x7)) << 4);
            mod1ByteBitField |= (byte)(((RevBAdcConversion ? 1 : 0) & 0x1) << 7);
            // Closes the record; this byte is always the 65th and last one written.
            writer.Write(mod1ByteBitField);
        }

        /// <summary>
        /// Reads the same 65-byte sequence ToBinary writes, in the same order and widths, and
        /// assigns the fields directly so no PropertyChanged is raised. If the stream ends early,
        /// BinaryReader throws EndOfStreamException, and the fields already read keep their new
        /// values while the rest keep their old ones.
        /// </summary>
        public override void FromBinary(BinaryReader reader)
        {
            _PolynomCoefficientA = reader.ReadSingle();
            _PolynomCoefficientB = reader.ReadSingle();
            _PolynomCoefficientC = reader.ReadSingle();
            _AfterglowCurrentFilteringFactor = reader.ReadSingle();
            _LeaveAfterglowSlewRateThreshold = reader.ReadSingle();
            _AfterglowCurrentThresholdOffset = reader.ReadByte();
            _SaturationThresholdKcps = reader.ReadUInt16();
            _Unused = reader.ReadUInt16();
            _SaturationThresholdUa = reader.ReadUInt16();
            _SaturationSetPointOffset = reader.ReadByte();
            _SpectrumSaturationThresholdKcps = reader.ReadUInt16();
            _FactoryDoseRateCalibrationFactor = reader.ReadSingle();
            _UserDoseRateCalibrationFactor = reader.ReadSingle();
            _DoseRateOffset = reader.ReadSingle();
            _SipmPolarizationVoltage = reader.ReadSingle();
            _SpectrumGain = reader.ReadSingle();
            _DeadTime = reader.ReadSingle();
            _PulseThreshold = reader.ReadUInt16();
            _AdcOffset = reader.ReadUInt16();
            _DisableLowPowerThreshold = reader.ReadUInt16();
            _SpectrumOffset = reader.ReadInt16();
            _WaitStateDurationAfterPulse = reader.ReadUInt16();

            // Unpacks the flag byte with the same bit positions ToBinary uses; any nonzero bit
            // reads as true.
            byte mod1BitField = reader.ReadByte();
            _TemperatureStabilization = ((mod1BitField >> 0) & 0x1) != 0;
            _PolarizationServo = ((mod1BitField >> 1) & 0x1) != 0;
            _RescaleSpectrum = ((mod1BitField >> 2) & 0x1) != 0;
            _CurrentServoDuringSaturation = ((mod1BitField >> 3) & 0x1) != 0;
            // Only three bits come back, so a Reserved value above 7 set before ToBinary returns
            // here as its low three bits, for example 9 becomes 1.
            _Reserved = (uint)(((mod1BitField >> 4) & 0x7));
            _RevBAdcConversion = ((mod1BitField >> 7) & 0x1) != 0;
        }
        
        /// <summary>
        /// Writes one LowRangeCalibrationSettings element whose child elements appear in the fixed
        /// order FromXml expects. Every number is formatted with the invariant culture so the
        /// decimal separator is always a dot, whatever the current thread culture is.
        /// </summary>
        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("LowRangeCalibrationSettings");
            writer.WriteElementString("PolynomCoefficientA", _PolynomCoefficientA.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PolynomCoefficientB", _PolynomCoefficientB.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PolynomCoefficientC", _PolynomCoefficientC.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AfterglowCurrentFilteringFactor", _AfterglowCurrentFilteringFactor.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("LeaveAfterglowSlewRateThreshold", _LeaveAfterglowSlewRateThreshold.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AfterglowCurrentThresholdOffset", _AfterglowCurrentThresholdOffset.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("SaturationThresholdKcps", _SaturationThresholdKcps.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Unused", _Unused.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("SaturationThresholdUa", _SaturationThresholdUa.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("SaturationSetPointOffset", _SaturationSetPointOffset.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("SpectrumSaturationThresholdKcps", _SpectrumSaturationThresholdKcps.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("FactoryDoseRateCalibrationFactor", _FactoryDoseRateCalibrationFactor.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("UserDoseRateCalibrationFactor", _UserDoseRateCalibrationFactor.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DoseRateOffset", _DoseRateOffset.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("SipmPolarizationVoltage", _SipmPolarizationVoltage.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("SpectrumGain", _SpectrumGain.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DeadTime", _DeadTime.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PulseThreshold", _PulseThreshold.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AdcOffset", _AdcOffset.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DisableLowPowerThreshold", _DisableLowPowerThreshold.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("SpectrumOffset", _SpectrumOffset.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("WaitStateDurationAfterPulse", _WaitStateDurationAfterPulse.ToString(CultureInfo.InvariantCulture));
            // bool.ToString yields "True" or "False"; FromXml matches these case-insensitively.
            writer.WriteElementString("TemperatureStabilization", _TemperatureStabilization.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PolarizationServo", _PolarizationServo.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("RescaleSpectrum", _RescaleSpectrum.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("CurrentServoDuringSaturation", _CurrentServoDuringSaturation.ToString(CultureInfo.InvariantCulture));
            // Unlike the binary form, the full 32-bit value is written here, not just its low
            // three bits.
            writer.WriteElementString("Reserved", _Reserved.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("RevBAdcConversion", _RevBAdcConversion.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the element ToXml writes and assigns the fields directly without raising
        /// PropertyChanged. Each ReadElementContentAsString call requires the next element to have
        /// exactly the given name in the empty namespace and then moves past it, so missing,
        /// renamed or reordered children make the reader throw XmlException partway through. Fields
        /// assigned before the failure keep their new values.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            // Requires the reader to be on this start tag (after skipping whitespace or comments)
            // and moves into its children.
            reader.ReadStartElement("LowRangeCalibrationSettings");
            // Parsing uses the invariant culture to match ToXml; text that is not a valid number
            // throws FormatException, and a value out of the target type's range throws
            // OverflowException.
            _PolynomCoefficientA = float.Parse(reader.ReadElementContentAsString("PolynomCoefficientA", ""), CultureInfo.InvariantCulture);
            _PolynomCoefficientB = float.Parse(reader.ReadElementContentAsString("PolynomCoefficientB", ""), CultureInfo.InvariantCulture);
            _PolynomCoefficientC = float.Parse(reader.ReadElementContentAsString("PolynomCoefficientC", ""), CultureInfo.InvariantCulture);
            _AfterglowCurrentFilteringFactor = float.Parse(reader.ReadElementContentAsString("AfterglowCurrentFilteringFactor", ""), CultureInfo.InvariantCulture);
            _LeaveAfterglowSlewRateThreshold = float.Parse(reader.ReadElementContentAsString("LeaveAfterglowSlewRateThreshold", ""), CultureInfo.InvariantCulture);
            // byte.Parse accepts only 0 to 255, matching the one-byte binary slot.
            _AfterglowCurrentThresholdOffset = byte.Parse(reader.ReadElementContentAsString("AfterglowCurrentThresholdOffset", ""), CultureInfo.InvariantCulture);
            _SaturationThresholdKcps = UInt16.Parse(reader.ReadElementContentAsString("SaturationThresholdKcps", ""), CultureInfo.InvariantCulture);
            _Unused = UInt16.Parse(reader.ReadElementContentAsString("Unused", ""), CultureInfo.InvariantCulture);
            _SaturationThresholdUa = UInt16.Parse(reader.ReadElementContentAsString("SaturationThresholdUa", ""), CultureInfo.InvariantCulture);
            _SaturationSetPointOffset = byte.Parse(reader.ReadElementContentAsString("SaturationSetPointOffset", ""), CultureInfo.InvariantCulture);
            _SpectrumSaturationThresholdKcps = UInt16.Parse(reader.ReadElementContentAsString("SpectrumSaturationThresholdKcps", ""), CultureInfo.InvariantCulture);
            _FactoryDoseRateCalibrationFactor = float.Parse(reader.ReadElementContentAsString("FactoryDoseRateCalibrationFactor", ""), CultureInfo.InvariantCulture);
            _UserDoseRateCalibrationFactor = float.Parse(reader.ReadElementContentAsString("UserDoseRateCalibrationFactor", ""), CultureInfo.InvariantCulture);
            _DoseRateOffset = float.Parse(reader.ReadElementContentAsString("DoseRateOffset", ""), CultureInfo.InvariantCulture);
            _SipmPolarizationVoltage = float.Parse(reader.ReadElementContentAsString("SipmPolarizationVoltage", ""), CultureInfo.InvariantCulture);
            _SpectrumGain = float.Parse(reader.ReadElementContentAsString("SpectrumGain", ""), CultureInfo.InvariantCulture);
            _DeadTime = float.Parse(reader.ReadElementContentAsString("DeadTime", ""), CultureInfo.InvariantCulture);
            _PulseThreshold = UInt16.Parse(reader.ReadElementContentAsString("PulseThreshold", ""), CultureInfo.InvariantCulture);
            _AdcOffset = UInt16.Parse(reader.ReadElementContentAsString("AdcOffset", ""), CultureInfo.InvariantCulture);
            _DisableLowPowerThreshold = UInt16.Parse(reader.ReadElementContentAsString("DisableLowPowerThreshold", ""), CultureInfo.InvariantCulture);
            _SpectrumOffset = Int16.Parse(reader.ReadElementContentAsString("SpectrumOffset", ""), CultureInfo.InvariantCulture);
            _WaitStateDurationAfterPulse = UInt16.Parse(reader.ReadElementContentAsString("WaitStateDurationAfterPulse", ""), CultureInfo.InvariantCulture);
            // Any text other than "true" in any letter case, such as "1" or an empty element,
            // gives false instead of throwing.
            _TemperatureStabilization = string.Equals(reader.ReadElementContentAsString("TemperatureStabilization", ""), "true", StringComparison.OrdinalIgnoreCase);
            _PolarizationServo = string.Equals(reader.ReadElementContentAsString("PolarizationServo", ""), "true", StringComparison.OrdinalIgnoreCase);
            _RescaleSpectrum = string.Equals(reader.ReadElementContentAsString("RescaleSpectrum", ""), "true", StringComparison.OrdinalIgnoreCase);
            _CurrentServoDuringSaturation = string.Equals(reader.ReadElementContentAsString("CurrentServoDuringSaturation", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Parsed as a full UInt32 with no masking, so XML preserves Reserved values that the
            // binary format would cut to three bits.
            _Reserved = UInt32.Parse(reader.ReadElementContentAsString("Reserved", ""), CultureInfo.InvariantCulture);
            _RevBAdcConversion = string.Equals(reader.ReadElementContentAsString("RevBAdcConversion", ""), "true", StringComparison.OrdinalIgnoreCase);

            // Consumes the closing tag; an extra child element after RevBAdcConversion makes this
            // call throw XmlException.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Returns null and reports no size, even though ToBinary always writes 65 bytes.
        /// </summary>
        public override UInt32? GetBinaryByteSize()
        {
            return null;
        }

        #endregion
    }
}
