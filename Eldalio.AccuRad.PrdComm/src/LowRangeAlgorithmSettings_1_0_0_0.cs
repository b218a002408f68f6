/*
 * Holds one fixed set of low-range detection parameters and converts it to and from a packed
 * binary record and an XML element. Each value lives in a private field. Its public property
 * raises PropertyChanged only when a new value differs from the stored one, so bound views refresh
 * on real edits. ToBinary/FromBinary and ToXml/FromXml walk the fields in one shared order, and
 * each reader depends on that order matching its writer exactly. The readers assign fields
 * directly, so loading a record never raises PropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
	public class LowRangeAlgorithmSettings_1_0_0_0 : LowRangeAlgorithmSettings
	{
		/// <summary>
		/// Lower and upper K values for the filtering polynomial; the constructor sets them to -6.7
		/// and 5.0, and no setter checks that the first stays below the second.
		/// </summary>
		private float _KMinInFilteringPolynom;
		private float _KMaxInFilteringPolynom;
        /// <summary>
        /// The five polynomial coefficients A to E are each written as a 4-byte float in binary and
        /// as an invariant-culture number in XML, always in the order A, B, C, D, E.
        /// </summary>
        private float _PolynomCoefficientA;
        private float _PolynomCoefficientB;
        private float _PolynomCoefficientC;
        private float _PolynomCoefficientD;
		private float _PolynomCoefficientE;
		private float _PoissonLawKForDecreaseValue;
		/// <summary>
		/// Stored as a 32-bit unsigned value, so it takes 4 bytes in the binary record and is
		/// parsed with UInt32.Parse from XML.
		/// </summary>
		private uint _TimeWindowAfterAlarmDisappears;
		private float _EnlargementFactorThresholdForDetection;
		private float _DoseRateThresholdForDetectionV0;
		/// <summary>
		/// Always exactly eight bytes: the constructor creates an 8-element array and the property
		/// setter rejects any other length, which lets the serializers loop a fixed eight times
		/// without checking Length.
		/// </summary>
		private byte[] _HotspotValuesForVbsV0;
		private float _SigmaWeightForVbs;
		private float _ShapeFactorThresholdForVbs;
        private float _MultiplierCoefficientForK1CalculationShapeFactorForVbs;
        private float _ShapeFactorVeryHighThresholdForVbs;
        /// <summary>
        /// The two Gaussian settings are 16-bit unsigned, so each takes 2 bytes in binary, and an
        /// XML value above 65535 makes UInt16.Parse throw.
        /// </summary>
        private ushort _GaussianSigmaForVbs;
        private ushort _GaussianSpanForVbs;
		private float _MeasurementCountRateFilteringFactor;
		private float _BackgroundCountRateFilteringFactor;
		private float _MeasurementDoseRateFilteringFactor;
		private float _BackgroundDoseRateFilteringFactor;
		private float _MeasurementDoseRateConvergenceFactor;
		private float _BackgroundDoseRateConvergenceFactor;
		/// <summary>
		/// Region-of-interest bounds, each a 16-bit value set independently by its own property;
		/// the defaults are 30 and 2500.
		/// </summary>
		private ushort _RoiLowLimit;
		private ushort _RoiHighLimit;
		private float _BackgroundDoseRateTooHigh;
		private float _BackgroundDoseMaxValue;
		private ushort _RoiCountThreshold;
        /// <summary>
        /// These five flags are not stored as separate bytes in binary; ToBinary packs them into
        /// bits 0 to 4 of a single byte, and FromBinary unpacks them from it.
        /// </summary>
        private bool _EnableVbs;
		private bool _UseSigmaThresholdForDetection;
		private bool _UseDoseRateThresholdForDetection;
		private bool _UseHotspotWeighting;
        private bool _UseAbsoluteValueOfKAsInputForFilteringPolynom;
        /// <summary>
        /// Held as a full uint, but only its low three bits survive a binary round trip because
        /// they occupy bits 5 to 7 of the flag byte; XML keeps the whole value.
        /// </summary>
        private uint _Reserved;
           
        /// <summary>
        /// Raised by every property setter with the property's own name as a literal string, only
        /// when the stored value actually changes; FromBinary, FromXml and the constructor assign
        /// fields directly and never raise it.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Every scalar property below follows the same pattern: compare with the stored field and,
		/// only if different, store and notify. For floats, NaN compares unequal to itself, so
		/// assigning NaN raises the event even when NaN is already stored.
		/// </summary>
		public override float KMinInFilteringPolynom
		{
			get { return _KMinInFilteringPolynom; }
			set
			{
				if (_KMinInFilteringPolynom != value)
				{
					_KMinInFilteringPolynom = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("KMinInFilteringPolynom"));
				}
			}
		}
		public override float KMaxInFilteringPolynom
		{
			get { return _KMaxInFilteringPolynom; }
			set
			{
				if (_KMaxInFilteringPolynom != value)
				{
					_KMaxInFilteringPolynom = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("KMaxInFilteringPolynom"));
				}
			}
		}
		public override float PolynomCoefficientA
		{
			get { return _PolynomCoefficientA; }
			set
			{
				if (_PolynomCoefficientA != value)
				{
					_PolynomCoefficientA = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PolynomCoefficientA"));
				}
			}
		}
		public override float PolynomCoefficientB
		{
			get { return _PolynomCoefficientB; }
			set
			{
				if (_PolynomCoefficientB != value)
				{
					_PolynomCoefficientB = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PolynomCoefficientB"));
				}
			}
		}
		public override float PolynomCoefficientC
		{
			get { return _PolynomCoefficientC; }
			set
			{
				if (_PolynomCoefficientC != value)
				{
					_PolynomCoefficientC = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PolynomCoefficientC"));
				}
			}
		}
		public override float PolynomCoefficientD
		{
			get { return _PolynomCoefficientD; }
			set
			{
				if (_PolynomCoefficientD != value)
				{
					_PolynomCoefficientD = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PolynomCoefficientD"));
				}
			}
		}
		public override float PolynomCoefficientE
		{
			get { return _PolynomCoefficientE; }
			set
			{
				if (_PolynomCoefficientE != value)
				{
					_PolynomCoefficientE = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PolynomCoefficientE"));
				}
			}
		}
		public override float PoissonLawKForDecreaseValue
		{
			get { return _PoissonLawKForDecreaseValue; }
			set
			{
				if (_PoissonLawKForDecreaseValue != value)
				{
					_PoissonLawKForDecreaseValue = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PoissonLawKForDecreaseValue"));
				}
			}
		}
		/// <summary>
		/// A uint, unlike its float neighbours, which is why both serializers handle it with
		/// ReadUInt32/UInt32.Parse instead of the float readers.
		/// </summary>
		public override uint TimeWindowAfterAlarmDisappears
		{
			get { return _TimeWindowAfterAlarmDisappears; }
			set
			{
				if (_TimeWindowAfterAlarmDisappears != value)
				{
					_TimeWindowAfterAlarmDisappears = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("TimeWindowAfterAlarmDisappears"));
				}
			}
		}
		public override float EnlargementFactorThresholdForDetection
		{
			get { return _EnlargementFactorThresholdForDetection; }
			set
			{
                if (_EnlargementFactorThresholdForDetection != value)
				{
					_EnlargementFactorThresholdForDetection = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("EnlargementFactorThresholdForDetection"));
				}
			}
		}
		/// <summary>
		/// Not an override; GetDoseRateThresholdForDetection returns this value, so changing it
		/// changes what that method reports.
		/// </summary>
		public float DoseRateThresholdForDetectionV0
		{
			get { return _DoseRateThresholdForDetectionV0; }
			set
			{
				if (_DoseRateThresholdForDetectionV0 != value)
				{
					_DoseRateThresholdForDetectionV0 = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DoseRateThresholdForDetectionV0"));
				}
			}
		}
		/// <summary>
		/// The setter stores the array reference it is given, and FromBinary and FromXml later fill
		/// that same array in place element by element.
		/// </summary>
		public byte[] HotspotValuesForVbsV0
		{
			get { return _HotspotValuesForVbsV0; }
			set
			{
				// A null array is rejected before the length check so that value.Length is never
				// read on null.
				if (value == null)
				{
					throw new ArgumentException("value can't be null");
				}
				// Exactly eight entries are required because ToBinary, FromBinary, ToXml and
				// FromXml each index 0 through 7 unconditionally.
				if (value.Length != 8)
				{
					throw new ArgumentException("invalid array size");
				}
				// This compares array references, not contents: assigning a different array with
				// the same eight bytes still stores it and raises the event, while reassigning the
				// same instance does nothing.
				if (_HotspotValuesForVbsV0 != value)
				{
					_HotspotValuesForVbsV0 = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("HotspotValuesForVbsV0"));
				}
			}
		}
		public override float SigmaWeightForVbs
		{
			get { return _SigmaWeightForVbs; }
			set
			{
				if (_SigmaWeightForVbs != value)
				{
					_SigmaWeightForVbs = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SigmaWeightForVbs"));
				}
			}
		}
		public override float ShapeFactorThresholdForVbs
		{
			get { return _ShapeFactorThresholdForVbs; }
			set
			{
				if (_ShapeFactorThresholdForVbs != value)
				{
					_ShapeFactorThresholdForVbs = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ShapeFactorThresholdForVbs"));
				}
			}
		}
        /// <summary>
        /// Like the other float settings, it is written to binary right after
        /// ShapeFactorThresholdForVbs, and that position must stay fixed for FromBinary to read it
        /// back.
        /// </summary>
        public override float MultiplierCoefficientForK1CalculationShapeFactorForVbs
		{
            get { return _MultiplierCoefficientForK1CalculationShapeFactorForVbs; }
            set
            {
                if (_MultiplierCoefficientForK1CalculationShapeFactorForVbs != value)
                {
                    _MultiplierCoefficientForK1CalculationShapeFactorForVbs = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MultiplierCoefficientForK1CalculationShapeFactorForVbs"));
                }
            }
		}
        public override float ShapeFactorVeryHighThresholdForVbs
		{
            get { return _ShapeFactorVeryHighThresholdForVbs; }
            set
            {
                if (_ShapeFactorVeryHighThresholdForVbs != value)
                {
                    _ShapeFactorVeryHighThresholdForVbs = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ShapeFactorVeryHighThresholdForVbs"));
                }
            }
		}
        
        /// <summary>
        /// A ushort, so the setter accepts 0 to 65535; the default is 75, and it is paired with
        /// GaussianSpanForVbs, which defaults to 300.
        /// </summary>
        public override ushort GaussianSigmaForVbs
        {
            get { return _GaussianSigmaForVbs; }
            set
            {
                if (_GaussianSigmaForVbs != value)
                {
                    _GaussianSigmaForVbs = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("GaussianSigmaForVbs"));
                }
            }
        }
        public override ushort GaussianSpanForVbs
        {
            get { return _GaussianSpanForVbs; }
            set
            {
                if (_GaussianSpanForVbs != value)
                {
                    _GaussianSpanForVbs = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("GaussianSpanForVbs"));
                }
            }
        }
		/// <summary>
		/// This and the following five factors are not overrides; in binary they form a block of
		/// six consecutive 4-byte floats in this order, right after the two Gaussian values.
		/// </summary>
		public float MeasurementCountRateFilteringFactor
		{
			get { return _MeasurementCountRateFilteringFactor; }
			set
			{
				if (_MeasurementCountRateFilteringFactor != value)
				{
					_MeasurementCountRateFilteringFactor = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MeasurementCountRateFilteringFactor"));
				}
			}
		}
		public float BackgroundCountRateFilteringFactor
		{
			get { return _BackgroundCountRateFilteringFactor; }
			set
			{
				if (_BackgroundCountRateFilteringFactor != value)
				{
					_BackgroundCountRateFilteringFactor = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BackgroundCountRateFilteringFactor"));
				}
			}
		}
		public float MeasurementDoseRateFilteringFactor
		{
			get { return _MeasurementDoseRateFilteringFactor; }
			set
			{
				if (_MeasurementDoseRateFilteringFactor != value)
				{
					_MeasurementDoseRateFilteringFactor = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MeasurementDoseRateFilteringFactor"));
				}
			}
		}
		public float BackgroundDoseRateFilteringFactor
		{
            get { return _BackgroundDoseRateFilteringFactor; }
			set
			{
                if (_BackgroundDoseRateFilteringFactor != value)
				{
                    _BackgroundDoseRateFilteringFactor = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BackgroundDoseRateFilteringFactor"));
				}
			}
		}
		public float MeasurementDoseRateConvergenceFactor
		{
			get { return _MeasurementDoseRateConvergenceFactor; }
			set
			{
                if (_MeasurementDoseRateConvergenceFactor != value)
				{
                    _MeasurementDoseRateConvergenceFactor = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MeasurementDoseRateConvergenceFactor"));
				}
			}
		}
		public float BackgroundDoseRateConvergenceFactor
		{
			get { return _BackgroundDoseRateConvergenceFactor; }
			set
			{
                if (_BackgroundDoseRateConvergenceFactor != value)
				{
                    _BackgroundDoseRateConvergenceFactor = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BackgroundDoseRateConvergenceFactor"));
				}
			}
		}
		/// <summary>
		/// Written to binary as 2 bytes directly before RoiHighLimit; nothing here compares the two
		/// limits, so a low limit above the high limit is stored as given.
		/// </summary>
		public override ushort RoiLowLimit
		{
			get { return _RoiLowLimit; }
			set
			{
				if (_RoiLowLimit != value)
				{
					_RoiLowLimit = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("RoiLowLimit"));
				}
			}
		}
		public override ushort RoiHighLimit
		{
			get { return _RoiHighLimit; }
			set
			{
				if (_RoiHighLimit != value)
				{
					_RoiHighLimit = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("RoiHighLimit"));
				}
			}
		}
		public override float BackgroundDoseRateTooHigh
		{
			get { return _BackgroundDoseRateTooHigh; }
			set
			{
				if (_BackgroundDoseRateTooHigh != value)
				{
					_BackgroundDoseRateTooHigh = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BackgroundDoseRateTooHigh"));
				}
			}
		}
		/// <summary>
		/// Both this and BackgroundDoseRateTooHigh default to 0.3 and are written back to back as
		/// floats before RoiCountThreshold.
		/// </summary>
		public override float BackgroundDoseMaxValue
		{
			get { return _BackgroundDoseMaxValue; }
			set
			{
				if (_BackgroundDoseMaxValue != value)
				{
					_BackgroundDoseMaxValue = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BackgroundDoseMaxValue"));
				}
			}
		}
		/// <summary>
		/// Not an override, and the last numeric value in the binary record before the packed flag
		/// byte.
		/// </summary>
		public ushort RoiCountThreshold
		{
			get { return _RoiCountThreshold; }
			set
			{
				if (_RoiCountThreshold != value)
				{
					_RoiCountThreshold = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("RoiCountThreshold"));
				}
			}
		}
        /// <summary>
        /// Packed into bit 0 of the binary flag byte.
        /// </summary>
        public override bool EnableVbs
		{
            get { return _EnableVbs; }
            set
            {
                if (_EnableVbs != value)
                {
                    _EnableVbs = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("EnableVbs"));
                }
            }
		}
		/// <summary>
		/// Packed into bit 1 of the binary flag byte.
		/// </summary>
		public override bool UseSigmaThresholdForDetection
		{
			get { return _UseSigmaThresholdForDetection; }
			set
			{
				if (_UseSigmaThresholdForDetection != value)
				{
					_UseSigmaThresholdForDetection = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseSigmaThresholdForDetection"));
				}
			}
		}
		/// <summary>
		/// Packed into bit 2 of the binary flag byte.
		/// </summary>
		public override bool UseDoseRateThresholdForDetection
		{
			get { return _UseDoseRateThresholdForDetection; }
			set
			{
				if (_UseDoseRateThresholdForDetection != value)
				{
					_UseDoseRateThresholdForDetection = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseDoseRateThresholdForDetection"));
				}
			}
		}
		/// <summary>
		/// Packed into bit 3 of the binary flag byte.
		/// </summary>
		public override bool UseHotspotWeighting
		{
			get { return _UseHotspotWeighting; }
			set
			{
				if (_UseHotspotWeighting != value)
				{
					_UseHotspotWeighting = value;
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseHotspotWeighting"));
				}
			}
		}
        /// <summary>
        /// Packed into bit 4 of the binary flag byte.
        /// </summary>
        public override bool UseAbsoluteValueOfKAsInputForFilteringPolynom
		{
            get { return _UseAbsoluteValueOfKAsInputForFilteringPolynom; }
            set
            {
                if (_UseAbsoluteValueOfKAsInputForFilteringPolynom != value)
                {
                    _UseAbsoluteValueOfKAsInputForFilteringPolynom = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseAbsoluteValueOfKAsInputForFilteringPolynom"));
                }
            }
		}
		/// <summary>
		/// Accepts any uint, but ToBinary keeps only Reserved &amp; 0x07; for example 9 (binary
		/// 1001) is written as 1 and reads back as 1.
		/// </summary>
		public override uint Reserved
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
		/// Sets every field to its default directly, so construction raises no PropertyChanged.
		/// </summary>
		public LowRangeAlgorithmSettings_1_0_0_0()
		{
			_KMinInFilteringPolynom = -6.7f;
			_KMaxInFilteringPolynom = 5.0f;
			_PolynomCoefficientA = 0.0f;
            _PolynomCoefficientB = 0.0022f;
			_PolynomCoefficientC = 0.0f;
			_PolynomCoefficientD = 0.0f;
            _PolynomCoefficientE = 0.1f;
            _PoissonLawKForDecreaseValue = -3.719017f;
			_TimeWindowAfterAlarmDisappears = 3000;
			_EnlargementFactorThresholdForDetection = 2.2f;
			_DoseRateThresholdForDetectionV0 = 0.025f;
			// Each instance gets its own new eight-byte array, so the in-place fills in FromBinary
			// and FromXml have a correctly sized target even before any setter call.
			_HotspotValuesForVbsV0 = new byte[8] { 20, 30, 40, 50, 60, 70, 80, 90 };
			_SigmaWeightForVbs = 5.0f;
			_ShapeFactorThresholdForVbs = 17.0f;
			_MultiplierCoefficientForK1CalculationShapeFactorForVbs = 2.0f;
            _ShapeFactorVeryHighThresholdForVbs = 0.0f;
            _GaussianSigmaForVbs = 75;
            _GaussianSpanForVbs = 300;
            _MeasurementCountRateFilteringFactor = 0.025f;
            _BackgroundCountRateFilteringFactor = 0.01f;
            _MeasurementDoseRateFilteringFactor = 0.001f;
            _BackgroundDoseRateFilteringFactor = 0.0001f;
            _MeasurementDoseRateConvergenceFactor = 0.2f;
            _BackgroundDoseRateConvergenceFactor = 0.2f;
			_RoiLowLimit = 30;
			_RoiHighLimit = 2500;
			_BackgroundDoseRateTooHigh = 0.3f;
			_BackgroundDoseMaxValue = 0.3f;
            _RoiCountThreshold = 50;
            // With all five flags true and Reserved 0, the flag byte written by ToBinary is 0x1F
            // (31).
            _EnableVbs = true;
            _UseSigmaThresholdForDetection = true;
			_UseDoseRateThresholdForDetection = true;
			_UseHotspotWeighting = true;
            _UseAbsoluteValueOfKAsInputForFilteringPolynom = true;
			_Reserved = 0;
		}

        /// <summary>
        /// Writes a fixed little-endian layout with BinaryWriter: floats and the uint take 4 bytes,
        /// ushorts 2, then the flag byte. In total that is 44 bytes up to the V0 threshold, 8
        /// hotspot bytes, 16 bytes of shape-factor floats, 4 for the Gaussian pair, 24 for the six
        /// factors, 4 for the ROI limits, 8 for the two background limits, 2 for the count
        /// threshold and 1 flag byte, 111 bytes in all. Any change to this order or these types
        /// must be mirrored in FromBinary.
        /// </summary>
        public override void ToBinary(BinaryWriter writer)
        {
            byte b;
            writer.Write(_KMinInFilteringPolynom);
            writer.Write(_KMaxInFilteringPolynom);
            writer.Write(_PolynomCoefficientA);
            writer.Write(_PolynomCoefficientB);
            writer.Write(_PolynomCoefficientC);
            writer.Write(_PolynomCoefficientD);
            writer.Write(_PolynomCoefficientE);
            writer.Write(_PoissonLawKForDecreaseValue);
            writer.Write (_TimeWindowAfterAlarmDisappears);
            writer.Write (_EnlargementFactorThresholdForDetection);
			writer.Write(_DoseRateThresholdForDetectionV0);
			// Writes the eight hotspot entries as single raw bytes; the loop bound is fixed
			// because the array length is guaranteed to be eight.
			for (int i = 0; i < 8; ++i)
			{
				writer.Write(_HotspotValuesForVbsV0[i]);
			}
			writer.Write(_SigmaWeightForVbs);
			writer.Write(_ShapeFactorThresholdForVbs);
            writer.Write(_MultiplierCoefficientForK1CalculationShapeFactorForVbs);
            writer.Write(_ShapeFactorVeryHighThresholdForVbs);
            // The ushort overload of Write is chosen by the field type, so each of these takes 2
            // bytes; changing a field to int would silently grow the record by 2 bytes.
            writer.Write(_GaussianSigmaForVbs);
            writer.Write(_GaussianSpanForVbs);
			writer.Write(_MeasurementCountRateFilteringFactor);
			writer.Write(_BackgroundCountRateFilteringFactor);
			writer.Write (_MeasurementDoseRateFilteringFactor);
            writer.Write(_BackgroundDoseRateFilteringFactor);
            writer.Write (_MeasurementDoseRateConvergenceFactor);
            writer.Write(_BackgroundDoseRateConvergenceFactor);
			writer.Write (_RoiLowLimit);
			writer.Write (_RoiHighLimit);
			writer.Write (_BackgroundDoseRateTooHigh);
            writer.Write (_BackgroundDoseMaxValue);
            // Written as a ushort (2 bytes), leaving only the flag byte after it.
            writer.Write (_RoiCountThreshold);

            {
                // Builds the flag byte from the properties: each bool becomes 0 or 1 and is
                // shifted to its bit, for example EnableVbs true and UseHotspotWeighting true with
                // the rest false gives 0x01 | 0x08 = 0x09.
                b = 0;
                b |= (byte)((EnableVbs ? 1 : 0) & 0x01);
                b |= (byte)(((UseSigmaThresholdForDetection ? 1 : 0) & 0x01) << 1);
                b |= (byte)(((UseDoseRateThresholdForDetection ? 1 : 0) & 0x01) << 2);
                b |= (byte)(((UseHotspotWeighting ? 1 : 0) & 0x01) << 3);
                b |= (byte)(((UseAbsoluteValueOfKAsInputForFilteringPolynom ? 1 : 0) & 0x01) << 4);
                // Reserved fills the top three bits; masking with 0x07 before shifting keeps
                // higher Reserved bits from spilling past bit 7 when cast to byte.
                b |= (byte)((Reserved & 0x07) << 5);
                writer.Write(b);
            }
        }

        /// <summary>
        /// Reads the record in exactly the order ToBinary writes it, assigning fields directly with
        /// no notifications. BinaryReader throws EndOfStreamException if the stream ends early, and
        /// any fields read before that point keep their new values.
        /// </summary>
        public override void FromBinary(BinaryReader reader)
        {
            byte b;
            _KMinInFilteringPolynom = reader.ReadSingle();
            _KMaxInFilteringPolynom = reader.ReadSingle();
            _PolynomCoefficientA = reader.ReadSingle();
            _PolynomCoefficientB = reader.ReadSingle();
            _PolynomCoefficientC = reader.ReadSingle();
            _PolynomCoefficientD = reader.ReadSingle();
            _PolynomCoefficientE = reader.ReadSingle();
            _PoissonLawKForDecreaseValue = reader.ReadSingle();
            _TimeWindowAfterAlarmDisappears = reader.ReadUInt32 ();
            _EnlargementFactorThresholdForDetection = reader.ReadSingle ();
			_DoseRateThresholdForDetectionV0 = reader.ReadSingle();
			// Fills the existing eight-byte array in place instead of allocating one, so any
			// caller still holding the array from the property getter sees the new bytes.
			for (int i = 0; i < 8; ++i)
			{
				_HotspotValuesForVbsV0[i] = reader.ReadByte();
			}
			_SigmaWeightForVbs = reader.ReadSingle();
			_ShapeFactorThresholdForVbs = reader.ReadSingle();
            _MultiplierCoefficientForK1CalculationShapeFactorForVbs = reader.ReadSingle();
            _ShapeFactorVeryHighThresholdForVbs = reader.ReadSingle();
            _GaussianSigmaForVbs = reader.ReadUInt16();
            _GaussianSpanForVbs = reader.ReadUInt16();
			_MeasurementCountRateFilteringFactor = reader.ReadSingle();
			_BackgroundCountRateFilteringFactor = reader.ReadSingle();
			_MeasurementDoseRateFilteringFactor = reader.ReadSingle();
            _BackgroundDoseRateFilteringFactor = reader.ReadSingle();
            _MeasurementDoseRateConvergenceFactor = reader.ReadSingle();
            _BackgroundDoseRateConvergenceFactor = reader.ReadSingle();
			_RoiLowLimit = reader.ReadUInt16 ();
			_RoiHighLimit = reader.ReadUInt16 ();
			_BackgroundDoseRateTooHigh = reader.ReadSingle ();
			_BackgroundDoseMaxValue = reader.ReadSingle ();
			_RoiCountThreshold = reader.ReadUInt16 ();

            // Unpacks the flag byte; for example 0x2B (binary 0010 1011) gives EnableVbs true,
            // UseSigmaThresholdForDetection true, UseDoseRateThresholdForDetection false,
            // UseHotspotWeighting true, UseAbsoluteValueOfKAsInputForFilteringPolynom false and
            // Reserved 1.
            b = reader.ReadByte();
            _EnableVbs = (b & 0x01) != 0;
            _UseSigmaThresholdForDetection = ((b >> 1) & 0x01) != 0;
            _UseDoseRateThresholdForDetection = ((b >> 2) & 0x01) != 0;
            _UseHotspotWeighting = ((b >> 3) & 0x01) != 0;
            _UseAbsoluteValueOfKAsInputForFilteringPolynom = ((b >> 4) & 0x01) != 0;
            // Shifting right by 5 moves bits 5 to 7 down to 0 to 2; the 0x07 mask keeps the result
            // within 0 to 7.
            _Reserved = ((uint)(b >> 5)) & 0x07;
        }

        /// <summary>
        /// Writes one LowRangeAlgorithmSettings element whose children appear in the same order as
        /// the binary layout. Every number is formatted with the invariant culture, so the decimal
        /// separator is always a period whatever the machine's locale.
        /// </summary>
        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("LowRangeAlgorithmSettings");
            writer.WriteElementString("KMinInFilteringPolynom", _KMinInFilteringPolynom.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("KMaxInFilteringPolynom", _KMaxInFilteringPolynom.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PolynomCoefficientA", _PolynomCoefficientA.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PolynomCoefficientB", _PolynomCoefficientB.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PolynomCoefficientC", _PolynomCoefficientC.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PolynomCoefficientD", _PolynomCoefficientD.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PolynomCoefficientE", _PolynomCoefficientE.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PoissonLawKForDecreaseValue", _PoissonLawKForDecreaseValue.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("TimeWindowAfterAlarmDisappears", _TimeWindowAfterAlarmDisappears.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("EnlargementFactorThresholdForDetection", _EnlargementFactorThresholdForDetection.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DoseRateThresholdForDetectionV0", _DoseRateThresholdForDetectionV0.ToString(CultureInfo.InvariantCulture));
			// The hotspot array becomes eight sibling elements that all share the name
			// HotspotValuesForVbsV0; only their order tells them apart, and FromXml relies on that
			// order.
			for (int i = 0; i < 8; ++i)
			{
				writer.WriteElementString("HotspotValuesForVbsV0", _HotspotValuesForVbsV0[i].ToString(CultureInfo.InvariantCulture));
			}
			writer.WriteElementString("SigmaWeightForVbs", _SigmaWeightForVbs.ToString(CultureInfo.InvariantCulture));
			writer.WriteElementString("ShapeFactorThresholdForVbs", _ShapeFactorThresholdForVbs.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("MultiplierCoefficientForK1CalculationShapeFactorForVbs", _MultiplierCoefficientForK1CalculationShapeFactorForVbs.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("ShapeFactorVeryHighThresholdForVbs", _ShapeFactorVeryHighThresholdForVbs.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("GaussianSigmaForVbs", _GaussianSigmaForVbs.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("GaussianSpanForVbs", _GaussianSpanForVbs.ToString(CultureInfo.InvariantCulture));
			writer.WriteElementString("MeasurementCountRateFilteringFactor", _MeasurementCountRateFilteringFactor.ToString(CultureInfo.InvariantCulture));
			writer.WriteElementString("BackgroundCountRateFilteringFactor", _BackgroundCountRateFilteringFactor.ToString(CultureInfo.InvariantCulture));
			writer.WriteElementString("MeasurementDoseRateFilteringFactor", _MeasurementDoseRateFilteringFactor.ToString (CultureInfo.InvariantCulture));
            writer.WriteElementString("BackgroundDoseRateFilteringFactor", _BackgroundDoseRateFilteringFactor.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("MeasurementDoseRateConvergenceFactor", _MeasurementDoseRateConvergenceFactor.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("BackgroundDoseRateConvergenceFactor", _BackgroundDoseRateConvergenceFactor.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("RoiLowLimit", _RoiLowLimit.ToString(CultureInfo.InvariantCulture));
			writer.WriteElementString("RoiHighLimit", _RoiHighLimit.ToString(CultureInfo.InvariantCulture));
			writer.WriteElementString("BackgroundDoseRateTooHigh", _BackgroundDoseRateTooHigh.ToString(CultureInfo.InvariantCulture));
			writer.WriteElementString("BackgroundDoseMaxValue", _BackgroundDoseMaxValue.ToString(CultureInfo.InvariantCulture));
			writer.WriteElementString("RoiCountThreshold", _RoiCountThreshold.ToString(CultureInfo.InvariantCulture));
            // Boolean.ToString produces "True" or "False"; FromXml reads these back with a
            // case-insensitive comparison.
            writer.WriteElementString("EnableVbs", _EnableVbs.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("UseSigmaThresholdForDetection", _UseSigmaThresholdForDetection.ToString(CultureInfo.InvariantCulture));
			writer.WriteElementString("UseDoseRateThresholdForDetection", _UseDoseRateThresholdForDetection.ToString(CultureInfo.InvariantCulture));
			writer.WriteElementString("UseHotspotWeighting", _UseHotspotWeighting.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("UseAbsoluteValueOfKAsInputForFilteringPolynom", _UseAbsoluteValueOfKAsInputForFilteringPolynom.ToString(CultureInfo.InvariantCulture));
            // Unlike the binary form, the full uint is written here, so Reserved values above 7
            // survive an XML round trip.
            writer.WriteElementString("Reserved", _Reserved.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the element produced by ToXml. Each child must appear in the written order with no
        /// namespace, because every ReadElementContentAsString call names the exact element it
        /// expects and the reader throws when it meets a different one. Text that does not parse
        /// makes the Parse call throw, and fields already read keep their new values.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
			// Consumes the wrapper start tag so that the following reads land on its first child.
			reader.ReadStartElement("LowRangeAlgorithmSettings");
            _KMinInFilteringPolynom = float.Parse(reader.ReadElementContentAsString("KMinInFilteringPolynom", ""), CultureInfo.InvariantCulture);
            _KMaxInFilteringPolynom = float.Parse(reader.ReadElementContentAsString("KMaxInFilteringPolynom", ""), CultureInfo.InvariantCulture);
            _PolynomCoefficientA = float.Parse(reader.ReadElementContentAsString("PolynomCoefficientA", ""), CultureInfo.InvariantCulture);
            _PolynomCoefficientB = float.Parse(reader.ReadElementContentAsString("PolynomCoefficientB", ""), CultureInfo.InvariantCulture);
            _PolynomCoefficientC = float.Parse(reader.ReadElementContentAsString("PolynomCoefficientC", ""), CultureInfo.InvariantCulture);
            _PolynomCoefficientD = float.Parse(reader.ReadElementContentAsString("PolynomCoefficientD", ""), CultureInfo.InvariantCulture);
            _PolynomCoefficientE = float.Parse(reader.ReadElementContentAsString("PolynomCoefficientE", ""), CultureInfo.InvariantCulture);
            _PoissonLawKForDecreaseValue = float.Parse(reader.ReadElementContentAsString("PoissonLawKForDecreaseValue", ""), CultureInfo.InvariantCulture);
            _TimeWindowAfterAlarmDisappears = UInt32.Parse(reader.ReadElementContentAsString("TimeWindowAfterAlarmDisappears", ""), CultureInfo.InvariantCulture);
            _EnlargementFactorThresholdForDetection = float.Parse(reader.ReadElementContentAsString("EnlargementFactorThresholdForDetection", ""), CultureInfo.InvariantCulture);
            _DoseRateThresholdForDetectionV0 = float.Parse(reader.ReadElementContentAsString("DoseRateThresholdForDetectionV0", ""), CultureInfo.InvariantCulture);
			// Reads the eight same-named hotspot elements in sequence into the existing array;
			// Byte.Parse throws on any value outside 0 to 255.
			for (int i = 0; i < 8; ++i)
			{
				_HotspotValuesForVbsV0[i] = Byte.Parse(reader.ReadElementContentAsString("HotspotValuesForVbsV0", ""), CultureInfo.InvariantCulture);
			}
			_SigmaWeightForVbs = float.Parse(reader.ReadElementContentAsString("SigmaWeightForVbs", ""), CultureInfo.InvariantCulture);
			_ShapeFactorThresholdForVbs = float.Parse(reader.ReadElementContentAsString("ShapeFactorThresholdForVbs", ""), CultureInfo.InvariantCulture);
            _MultiplierCoefficientForK1CalculationShapeFactorForVbs = float.Parse(reader.ReadElementContentAsString("MultiplierCoefficientForK1CalculationShapeFactorForVbs", ""), CultureInfo.InvariantCulture);
            _ShapeFactorVeryHighThresholdForVbs = float.Parse(reader.ReadElementContentAsString("ShapeFactorVeryHighThresholdForVbs", ""), CultureInfo.InvariantCulture);
            _GaussianSigmaForVbs = UInt16.Parse(reader.ReadElementContentAsString("GaussianSigmaForVbs", ""), CultureInfo.InvariantCulture);
            _GaussianSpanForVbs = UInt16.Parse(reader.ReadElementContentAsString("GaussianSpanForVbs", ""), CultureInfo.InvariantCulture);
			_MeasurementCountRateFilteringFactor = float.Parse(reader.ReadElementContentAsString("MeasurementCountRateFilteringFactor", ""), CultureInfo.InvariantCulture);
			_BackgroundCountRateFilteringFactor = float.Parse(reader.ReadElementContentAsString("BackgroundCountRateFilteringFactor", ""), CultureInfo.InvariantCulture);
			_MeasurementDoseRateFilteringFactor = float.Parse(reader.ReadElementContentAsString("MeasurementDoseRateFilteringFactor", ""), CultureInfo.InvariantCulture);
            _BackgroundDoseRateFilteringFactor = float.Parse(reader.ReadElementContentAsString("BackgroundDoseRateFilteringFactor", ""), CultureInfo.InvariantCulture);
            _MeasurementDoseRateConvergenceFactor = float.Parse(reader.ReadElementContentAsString("MeasurementDoseRateConvergenceFactor", ""), CultureInfo.InvariantCulture);
            _BackgroundDoseRateConvergenceFactor = float.Parse(reader.ReadElementContentAsString("BackgroundDoseRateConvergenceFactor", ""), CultureInfo.InvariantCulture);
            _RoiLowLimit = UInt16.Parse(reader.ReadElementContentAsString("RoiLowLimit", ""), CultureInfo.InvariantCulture);
			_RoiHighLimit = UInt16.Parse(reader.ReadElementContentAsString("RoiHighLimit", ""), CultureInfo.InvariantCulture);
			_BackgroundDoseRateTooHigh = float.Parse(reader.ReadElementContentAsString("BackgroundDoseRateTooHigh", ""), CultureInfo.InvariantCulture);
			_BackgroundDoseMaxValue = float.Parse(reader.ReadElementContentAsString("BackgroundDoseMaxValue", ""), CultureInfo.InvariantCulture);
			_RoiCountThreshold = UInt16.Parse(reader.ReadElementContentAsString("RoiCountThreshold", ""), CultureInfo.InvariantCulture);
            // Any text other than "true" in any casing, including "1" or an empty element, reads
            // as false rather than failing.
            _EnableVbs = string.Equals(reader.ReadElementContentAsString("EnableVbs", ""), "true", StringComparison.OrdinalIgnoreCase);
            _UseSigmaThresholdForDetection = string.Equals(reader.ReadElementContentAsString("UseSigmaThresholdForDetection", ""), "true", StringComparison.OrdinalIgnoreCase);
			_UseDoseRateThresholdForDetection = string.Equals(reader.ReadElementContentAsString("UseDoseRateThresholdForDetection", ""), "true", StringComparison.OrdinalIgnoreCase);
			_UseHotspotWeighting = string.Equals(reader.ReadElementContentAsString("UseHotspotWeighting", ""), "true", StringComparison.OrdinalIgnoreCase);
            _UseAbsoluteValueOfKAsInputForFilteringPolynom = string.Equals(reader.ReadElementContentAsString("UseAbsoluteValueOfKAsInputForFilteringPolynom", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Parsed as a full uint without masking, matching how ToXml writes it.
            _Reserved = UInt32.Parse(reader.ReadElementContentAsString("Reserved", ""), CultureInfo.InvariantCulture);
            // Consumes the wrapper end tag, leaving the reader just after this element for
            // whatever the caller reads next.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Returns null for this settings version rather than a byte count.
        /// </summary>
        public override uint? GetBinaryByteSize()
        {
            return null;
        }

        /// <summary>
        /// Returns the V0 dose-rate threshold property, so a value set through
        /// DoseRateThresholdForDetectionV0 or loaded by either reader is what this method reports.
        /// </summary>
        public override float GetDoseRateThresholdForDetection()
		{
			return DoseRateThresholdForDetectionV0;
		}
	}
}
