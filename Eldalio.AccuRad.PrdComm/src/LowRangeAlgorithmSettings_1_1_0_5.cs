using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Settings for one firmware variant of the low-range detection algorithm. It keeps one field
    /// per device parameter, which the binary layout, the XML layout and the constructor defaults
    /// all list in the same order.
    /// </summary>
    public class LowRangeAlgorithmSettings_1_1_0_5 : LowRangeAlgorithmSettings
    {
        /// <summary>
        /// KMinInFilteringPolynom (calibration parameter, in uGy/h).
        /// </summary>
        float _KMinInFilteringPolynom;
        /// <summary>
        /// The k max in filtering polynom
        /// </summary>
        float _KMaxInFilteringPolynom;
        /// <summary>
        /// PolynomCoefficientA (calibration parameter, no unit).
        /// </summary>
        float _PolynomCoefficientA;
        /// <summary>
        /// PolynomCoefficientB (calibration parameter, no unit).
        /// </summary>
        float _PolynomCoefficientB;
        /// <summary>
        /// PolynomCoefficientC (calibration parameter, no unit).
        /// </summary>
        float _PolynomCoefficientC;
        /// <summary>
        /// PolynomCoefficientD (calibration parameter, no unit).
        /// </summary>
        float _PolynomCoefficientD;
        /// <summary>
        /// PolynomCoefficientE (calibration parameter, no unit).
        /// </summary>
        float _PolynomCoefficientE;
        /// <summary>
        /// PoissonLawKForDecreaseValue (calibration parameter, no unit).
        /// </summary>
        float _PoissonLawKForDecreaseValue;
        /// <summary>
        /// TimeWindowAfterAlarmDisappears (in ms).
        /// </summary>
        uint _TimeWindowAfterAlarmDisappears;
        /// <summary>
        /// define max(Validation)-min(Validation) for which Oscar is consider as correctly calibrated (no unit).
        /// </summary>
        byte _ValidationThreshold;
        /// <summary>
        /// EnlargementFactorThresholdForDetection (no unit).
        /// </summary>
        float _EnlargementFactorThresholdForDetection;
        /// <summary>
        /// DoseRateThresholdForDetection not in AR settings version V1 and V2 (in uGy/h).
        /// </summary>
        float _DoseRateThresholdForDetectionV1;
        /// <summary>
        /// Values for hotspots configuration "0 0" through "8 8", HotspotValuesForVbsV1 not in AR settings version V1 and V2.
        ///                 Warning: In current AR Settings Application:
        ///                 First element of array is number of A9 ( while printed out is number 8 table index 0)
        ///                 Second element of array is number of hotspots (while printed out is number 9 table index 1)
        ///                 Remaining three elements of array is placed value, all vlaues are in 4 bits.
        ///                 if number of A9 is 0, then no hotspots, and 6 remaining bytes are padded to 0.
        ///                 Follows text from specification list:
        ///                 1 byte : number of A9 (prob = 0% becomes 2 for x % pro)
        ///                 1 byte : number of hotspots
        ///                 1 byte : hotspot1 placement 
        ///                 1 byte : hotspot2 placement
        ///                 1 byte : hotspot3 placement
        /// </summary>
        byte[] _HotspotValuesForVbsV1;
        /// <summary>
        /// SigmaWeightForVbs (no unit).
        /// </summary>
        float _SigmaWeightForVbs;
        /// <summary>
        /// shape factor threshold for VBS (no unit).
        /// </summary>
        float _ShapeFactorThresholdForVbs;
        /// <summary>
        /// coefficient for K1 calculation for shape factor for VBS (no unit).
        /// </summary>
        float _MultiplierCoefficientForK1CalculationShapeFactorForVbs;
        /// <summary>
        /// shape factor very high threshold for VBS (no unit).
        /// </summary>
        float _ShapeFactorVeryHighThresholdForVbs;
        /// <summary>
        /// GaussianSigmaForVbs( window size identification algorithm gaussian parameter)  (no unit)
        /// </summary>
        ushort _GaussianSigmaForVbs;
        /// <summary>
        /// GaussianSpanForVbs (window size identification algorithm gaussian parameter) (no unit)
        /// </summary>
        ushort _GaussianSpanForVbs;
        /// <summary>
        /// Alpha11 (calibration parameter, square of Gaussian shape "Alpha11").
        /// </summary>
        float _Alpha11;
        /// <summary>
        /// Alpha12 (calibration parameter, square of Gaussian shape "Alpha12").
        /// </summary>
        float _Alpha12;
        /// <summary>
        /// Alpha13 (calibration parameter, square of Gaussian shape "Alpha13").
        /// </summary>
        float _Alpha13;
        /// <summary>
        /// Alpha14 (calibration parameter, square of Gaussian shape "Alpha14").
        /// </summary>
        float _Alpha14;
        /// <summary>
        /// Alpha21 (calibration parameter, square of Gaussian shape "Alpha21").
        /// </summary>
        float _Alpha21;
        /// <summary>
        /// Alpha22 (calibration parameter, square of Gaussian shape "Alpha22").
        /// </summary>
        float _Alpha22;
        /// <summary>
        /// Alpha23 (calibration parameter, square of Gaussian shape "Alpha23").
        /// </summary>
        float _Alpha23;
        /// <summary>
        /// Alpha24 (calibration parameter, square of Gaussian shape "Alpha24").
        /// </summary>
        float _Alpha24;
        /// <summary>
        /// AlphaDev (square of Gaussian shape "AlphaDev").
        /// </summary>
        float _AlphaDev;
        /// <summary>
        /// AlphaB1 (square of Gaussian shape "AlphaB1").
        /// </summary>
        float _AlphaB1;
        /// <summary>
        /// AlphaB2 (square of Gaussian shape "AlphaB2").
        /// </summary>
        float _AlphaB2;
        /// <summary>
        /// AlphaSigma (square of Gaussian shape "AlphaSigma").
        /// </summary>
        float _AlphaSigma;
        /// <summary>
        /// AlarmTransitionBoosterCoefficient not in AR settings version V2 (no unit).
        /// </summary>
        float _AlarmTransitionBoosterCoefficient;
        /// <summary>
        /// RoiLowLimit (in keV) (channel converted to energy).
        /// </summary>
        ushort _RoiLowLimit;
        /// <summary>
        /// RoiHighLimit (in keV) (channel converted to energy).
        /// </summary>
        ushort _RoiHighLimit;
        /// <summary>
        /// TooHighBackgroundDoseRate (in uSv/h).
        /// </summary>
        float _BackgroundDoseRateTooHigh;
        /// <summary>
        /// max dose that e100 background filter escapes scintillator shield, precalculated value (uSv/h).
        /// </summary>
        float _BackgroundDoseMaxValue;
        /// <summary>
        /// RoiCountThreshold, threshold of counts within ROI energy to deny detection during background (count)
        /// RoiCountThreshold spezified in v2 
        /// </summary>
        ushort _RoiCountThreshold;
        /// <summary>
        /// EnableVbs, true enable VBS, false disable VBS
        /// Spezified since v2
        /// </summary>
        bool _EnableVbs;
        /// <summary>
        /// UseSigmaThresholdForDetection spezified since v2
        /// </summary>
        bool _UseSigmaThresholdForDetection;
        /// <summary>
        /// UseDoseRateThresholdForDetection spezified since v2
        /// </summary>
        bool _UseDoseRateThresholdForDetection;
        /// <summary>
        /// UseHotspotWeighting spezified since v2
        /// </summary>
        bool _UseHotspotWeighting;
        /// <summary>
        /// UseAbsoluteValueOfKAsInputForFilteringPolynom spezified since v2
        /// </summary>
        bool _UseAbsoluteValueOfKAsInputForFilteringPolynom;
        /// <summary>
        /// Reserved spezified since v2
        /// </summary>
        uint _Reserved;

        /// <summary>
        /// Raised only by the property setters, and only when the new value differs from the stored
        /// one. The constructor, FromBinary and FromXml write the backing fields directly and never
        /// raise it. Because NaN never equals itself, assigning NaN to a float property raises the
        /// event every time.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// KMinInFilteringPolynom (calibration parameter, in uGy/h).
        /// </summary>
        public override float KMinInFilteringPolynom { get { return this._KMinInFilteringPolynom; } set { if (this._KMinInFilteringPolynom != value) { this._KMinInFilteringPolynom = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("KMinInFilteringPolynom")); } } }
        /// <summary>
        /// KMaxInFilteringPolynom
        /// </summary>
        public override float KMaxInFilteringPolynom { get { return this._KMaxInFilteringPolynom; } set { if (this._KMaxInFilteringPolynom != value) { this._KMaxInFilteringPolynom = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("KMaxInFilteringPolynom")); } } }
        /// <summary>
        /// PolynomCoefficientA (calibration parameter, no unit).
        /// </summary>
        public override float PolynomCoefficientA { get { return this._PolynomCoefficientA; } set { if (this._PolynomCoefficientA != value) { this._PolynomCoefficientA = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PolynomCoefficientA")); } } }
        /// <summary>
        /// PolynomCoefficientB (calibration parameter, no unit).
        /// </summary>
        public override float PolynomCoefficientB { get { return this._PolynomCoefficientB; } set { if (this._PolynomCoefficientB != value) { this._PolynomCoefficientB = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PolynomCoefficientB")); } } }
        /// <summary>
        /// PolynomCoefficientC (calibration parameter, no unit).
        /// </summary>
        public override float PolynomCoefficientC { get { return this._PolynomCoefficientC; } set { if (this._PolynomCoefficientC != value) { this._PolynomCoefficientC = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PolynomCoefficientC")); } } }
        /// <summary>
        /// PolynomCoefficientD (calibration parameter, no unit).
        /// </summary>
        public override float PolynomCoefficientD { get { return this._PolynomCoefficientD; } set { if (this._PolynomCoefficientD != value) { this._PolynomCoefficientD = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PolynomCoefficientD")); } } }
        /// <summary>
        /// PolynomCoefficientE (calibration parameter, no unit).
        /// </summary>
        public override float PolynomCoefficientE { get { return this._PolynomCoefficientE; } set { if (this._PolynomCoefficientE != value) { this._PolynomCoefficientE = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PolynomCoefficientE")); } } }
        /// <summary>
        /// PoissonLawKForDecreaseValue (calibration parameter, no unit).
        /// </summary>
        public override float PoissonLawKForDecreaseValue { get { return this._PoissonLawKForDecreaseValue; } set { if (this._PoissonLawKForDecreaseValue != value) { this._PoissonLawKForDecreaseValue = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PoissonLawKForDecreaseValue")); } } }
        /// <summary>
        /// TimeWindowAfterAlarmDisappears (in ms).
        /// </summary>
        public override uint TimeWindowAfterAlarmDisappears { get { return this._TimeWindowAfterAlarmDisappears; } set { if (this._TimeWindowAfterAlarmDisappears != value) { this._TimeWindowAfterAlarmDisappears = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("TimeWindowAfterAlarmDisappears")); } } }
        /// <summary>
        /// define max(Validation)-min(Validation) for which Oscar is consider as correctly calibrated (no unit).
        /// </summary>
        public byte ValidationThreshold { get { return this._ValidationThreshold; } set { if (this._ValidationThreshold != value) { this._ValidationThreshold = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ValidationThreshold")); } } }
        /// <summary>
        /// EnlargementFactorThresholdForDetection (no unit).
        /// </summary>
        public override float EnlargementFactorThresholdForDetection { get { return this._EnlargementFactorThresholdForDetection; } set { if (this._EnlargementFactorThresholdForDetection != value) { this._EnlargementFactorThresholdForDetection = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("EnlargementFactorThresholdForDetection")); } } }
        /// <summary>
        /// DoseRateThresholdForDetection (in uGy/h).
        /// </summary>
        public float DoseRateThresholdForDetectionV1 { get { return this._DoseRateThresholdForDetectionV1; } set { if (this._DoseRateThresholdForDetectionV1 != value) { this._DoseRateThresholdForDetectionV1 = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DoseRateThresholdForDetectionV1")); } } }
        /// <summary>
        /// Values for hotspots configuration "0 0" through "8 8", HotspotValuesForVbsV1 not in AR settings version V1 and V2.
        /// Warning: In current AR Settings Application:
        /// First element of array is number of A9 ( while printed out is number 8 table index 0)
        /// Second element of array is number of hotspots (while printed out is number 9 table index 1)
        /// Remaining three elements of array is placed value, all vlaues are in 4 bits.
        /// if number of A9 is 0, then no hotspots, and 6 remaining bytes are padded to 0.
        /// Follows text from specification list:
        /// 1 byte : number of A9 (prob = 0% becomes 2 for x % pro)
        /// 1 byte : number of hotspots
        /// 1 byte : hotspot1 placement 
        /// 1 byte : hotspot2 placement
        /// 1 byte : hotspot3 placement
        /// </summary>
        public byte[] HotspotValuesForVbsV1 { get { return this._HotspotValuesForVbsV1; } set { if (value == null) throw new ArgumentException("value can't be null"); else if (value.Length != 8) throw new ArgumentException("invalid array size"); else if (this._HotspotValuesForVbsV1 != value) { this._HotspotValuesForVbsV1 = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("HotspotValuesForVbsV1")); } } }
        /// <summary>
        /// SigmaWeightForVbs (no unit).
        /// </summary>
        public override float SigmaWeightForVbs { get { return this._SigmaWeightForVbs; } set { if (this._SigmaWeightForVbs != value) { this._SigmaWeightForVbs = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SigmaWeightForVbs")); } } }
        /// <summary>
        /// shape factor threshold for VBS (no unit).
        /// </summary>
        public override float ShapeFactorThresholdForVbs { get { return this._ShapeFactorThresholdForVbs; } set { if (this._ShapeFactorThresholdForVbs != value) { this._ShapeFactorThresholdForVbs = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ShapeFactorThresholdForVbs")); } } }
        /// <summary>
        /// coefficient for K1 calculation for shape factor for VBS (no unit).
        /// </summary>
        public override float MultiplierCoefficientForK1CalculationShapeFactorForVbs { get { return this._MultiplierCoefficientForK1CalculationShapeFactorForVbs; } set { if (this._MultiplierCoefficientForK1CalculationShapeFactorForVbs != value) { this._MultiplierCoefficientForK1CalculationShapeFactorForVbs = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MultiplierCoefficientForK1CalculationShapeFactorForVbs")); } } }
        /// <summary>
        /// shape factor very high threshold for VBS (no unit).
        /// </summary>
        public override float ShapeFactorVeryHighThresholdForVbs { get { return this._ShapeFactorVeryHighThresholdForVbs; } set { if (this._ShapeFactorVeryHighThresholdForVbs != value) { this._ShapeFactorVeryHighThresholdForVbs = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ShapeFactorVeryHighThresholdForVbs")); } } }
        /// <summary>
        /// GaussianSigmaForVbs( window size identification algorithm gaussian parameter)  (no unit)
        /// </summary>
        public override ushort GaussianSigmaForVbs { get { return _GaussianSigmaForVbs; } set { if (this._GaussianSigmaForVbs != value) { this._GaussianSigmaForVbs = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("GaussianSigmaForVbs")); } } }
        /// <summary>
        /// GaussianSpanForVbs (window size identification algorithm gaussian parameter) (no unit)
        /// </summary>
        public override ushort GaussianSpanForVbs { get { return _GaussianSpanForVbs; } set { if (this._GaussianSpanForVbs != value) { this._GaussianSpanForVbs = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("GaussianSpanForVbs")); } } }
        /// <summary>
        /// Alpha11 (calibration parameter, square of Gaussian shape "Alpha11").
        /// </summary>
        public float Alpha11 { get { return this._Alpha11; } set { if (this._Alpha11 != value) { this._Alpha11 = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Alpha11")); } } }
        /// <summary>
        /// Alpha12 (calibration parameter, square of Gaussian shape "Alpha12").
        /// </summary>
        public float Alpha12 { get { return this._Alpha12; } set { if (this._Alpha12 != value) { this._Alpha12 = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Alpha12")); } } }
        /// <summary>
        /// Alpha13 (calibration parameter, square of Gaussian shape "Alpha13").
        /// </summary>
        public float Alpha13 { get { return this._Alpha13; } set { if (this._Alpha13 != value) { this._Alpha13 = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Alpha13")); } } }
        /// <summary>
        /// Alpha14 (calibration parameter, square of Gaussian shape "Alpha14").
        /// </summary>
        public float Alpha14 { get { return this._Alpha14; } set { if (this._Alpha14 != value) { this._Alpha14 = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Alpha14")); } } }
        /// <summary>
        /// Alpha21 (calibration parameter, square of Gaussian shape "Alpha21").
        /// </summary>
        public float Alpha21 { get { return this._Alpha21; } set { if (this._Alpha21 != value) { this._Alpha21 = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Alpha21")); } } }
        /// <summary>
        /// Alpha22 (calibration parameter, square of Gaussian shape "Alpha22").
        /// </summary>
        public float Alpha22 { get { return this._Alpha22; } set { if (this._Alpha22 != value) { this._Alpha22 = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Alpha22")); } } }
        /// <summary>
        /// Alpha23 (calibration parameter, square of Gaussian shape "Alpha23").
        /// </summary>
        public float Alpha23 { get { return this._Alpha23; } set { if (this._Alpha23 != value) { this._Alpha23 = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Alpha23")); } } }
        /// <summary>
        /// Alpha24 (calibration parameter, square of Gaussian shape "Alpha24").
        /// </summary>
        public float Alpha24 { get { return this._Alpha24; } set { if (this._Alpha24 != value) { this._Alpha24 = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Alpha24")); } } }
        /// <summary>
        /// AlphaDev (square of Gaussian shape "AlphaDev").
        /// </summary>
        public float AlphaDev { get { return this._AlphaDev; } set { if (this._AlphaDev != value) { this._AlphaDev = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AlphaDev")); } } }
        /// <summary>
        /// AlphaB1 (square of Gaussian shape "AlphaB1").
        /// </summary>
        public float AlphaB1 { get { return this._AlphaB1; } set { if (this._AlphaB1 != value) { this._AlphaB1 = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AlphaB1")); } } }
        /// <summary>
        /// AlphaB2 (square of Gaussian shape "AlphaB2").
        /// </summary>
        public float AlphaB2 { get { return this._AlphaB2; } set { if (this._AlphaB2 != value) { this._AlphaB2 = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AlphaB2")); } } }
        /// <summary>
        /// AlphaSigma (square of Gaussian shape "AlphaSigma").
        /// </summary>
        public float AlphaSigma { get { return this._AlphaSigma; } set { if (this._AlphaSigma != value) { this._AlphaSigma = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AlphaSigma")); } } }
        /// <summary>
        /// AlarmTransitionBoosterCoefficient not in AR settings version V2 (no unit).
        /// </summary>
        public float AlarmTransitionBoosterCoefficient { get { return this._AlarmTransitionBoosterCoefficient; } set { if (this._AlarmTransitionBoosterCoefficient != value) { this._AlarmTransitionBoosterCoefficient = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AlarmTransitionBoosterCoefficient")); } } }
        /// <summary>
        /// RoiLowLimit (in keV) (channel converted to energy).
        /// </summary>
        public override ushort RoiLowLimit { get { return this._RoiLowLimit; } set { if (this._RoiLowLimit != value) { this._RoiLowLimit = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("RoiLowLimit")); } } }
        /// <summary>
        /// RoiHighLimit (in keV) (channel converted to energy).
        /// </summary>
        public override ushort RoiHighLimit { get { return this._RoiHighLimit; } set { if (this._RoiHighLimit != value) { this._RoiHighLimit = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("RoiHighLimit")); } } }
        /// <summary>
        /// TooHighBackgroundDoseRate (in uSv/h).
        /// </summary>
        public override float BackgroundDoseRateTooHigh { get { return this._BackgroundDoseRateTooHigh; } set { if (this._BackgroundDoseRateTooHigh != value) { this._BackgroundDoseRateTooHigh = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BackgroundDoseRateTooHigh")); } } }
        /// <summary>
        /// max dose that e100 background filter escapes scintillator shield, precalculated value (uSv/h).
        /// </summary>
        public override float BackgroundDoseMaxValue { get { return this._BackgroundDoseMaxValue; } set { if (this._BackgroundDoseMaxValue != value) { this._BackgroundDoseMaxValue = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BackgroundDoseMaxValue")); } } }
        /// <summary>
        /// RoiCountThreshold, threshold of counts within ROI energy to deny detection during background (count)
        /// RoiCountThreshold spezified in v2 
        /// </summary>
        public ushort RoiCountThreshold { get { return this._RoiCountThreshold; } set { if (this._RoiCountThreshold != value) { this._RoiCountThreshold = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("RoiCountThreshold")); } } }
        /// <summary>
        /// EnableVbs, true enable VBS, false disable VBS
        /// Spezified since v2
        /// </summary>
        public override bool EnableVbs { get { return this._EnableVbs; } set { if (this._EnableVbs != value) { this._EnableVbs = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("EnableVbs")); } } }
        /// <summary>
        /// UseSigmaThresholdForDetection spezified since v2
        /// </summary>
        public override bool UseSigmaThresholdForDetection { get { return this._UseSigmaThresholdForDetection; } set { if (this._UseSigmaThresholdForDetection != value) { this._UseSigmaThresholdForDetection = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseSigmaThresholdForDetection")); } } }
        /// <summary>
        /// UseDoseRateThresholdForDetection spezified since v2
        /// </summary>
        public override bool UseDoseRateThresholdForDetection { get { return this._UseDoseRateThresholdForDetection; } set { if (this._UseDoseRateThresholdForDetection != value) { this._UseDoseRateThresholdForDetection = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseDoseRateThresholdForDetection")); } } }
        /// <summary>
        /// UseHotspotWeighting spezified since v2
        /// </summary>
        public override bool UseHotspotWeighting { get { return this._UseHotspotWeighting; } set { if (this._UseHotspotWeighting != value) { this._UseHotspotWeighting = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseHotspotWeighting")); } } }
        /// <summary>
        /// UseAbsoluteValueOfKAsInputForFilteringPolynom spezified since v2
        /// </summary>
        public override bool UseAbsoluteValueOfKAsInputForFilteringPolynom { get { return this._UseAbsoluteValueOfKAsInputForFilteringPolynom; } set { if (this._UseAbsoluteValueOfKAsInputForFilteringPolynom != value) { this._UseAbsoluteValueOfKAsInputForFilteringPolynom = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseAbsoluteValueOfKAsInputForFilteringPolynom")); } } }
        /// <summary>
        /// Reserved spezified since v2
        /// </summary>
        public override uint Reserved { get { return this._Reserved; } set { if (this._Reserved != value) { this._Reserved = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Reserved")); } } }

        /// <summary>
        /// Factory defaults. Fields are set directly, so constructing an instance raises no change
        /// notifications.
        /// </summary>
        public LowRangeAlgorithmSettings_1_1_0_5()
        {
            this._KMinInFilteringPolynom = -6.7f;
            this._KMaxInFilteringPolynom = 5;
            this._PolynomCoefficientA = 0;
            this._PolynomCoefficientB = 0.0022f;
            this._PolynomCoefficientC = 0;
            this._PolynomCoefficientD = 0;
            this._PolynomCoefficientE = 0.1f;
            this._PoissonLawKForDecreaseValue = -3.719017f;
            // 3000 ms is a 3 second window.
            this._TimeWindowAfterAlarmDisappears = 3000;
            this._ValidationThreshold = 2;
            this._EnlargementFactorThresholdForDetection = 2.2f;
            // Computed in float arithmetic, so 55 / 1000 gives 0.055 (uGy/h per the field
            // comment).
            this._DoseRateThresholdForDetectionV1 = 55.0f / 1000.0f;
            // Must be exactly 8 bytes. The setter rejects any other length, and the binary and XML
            // loops always handle 8 elements.
            this._HotspotValuesForVbsV1 = new byte[] { 0, 0, 0, 50, 60, 70, 80, 90 };
            this._SigmaWeightForVbs = 5;
            this._ShapeFactorThresholdForVbs = 17;
            this._MultiplierCoefficientForK1CalculationShapeFactorForVbs = 2;
            this._ShapeFactorVeryHighThresholdForVbs = 0;
            this._GaussianSigmaForVbs = 75;
            this._GaussianSpanForVbs = 300;
            this._Alpha11 = 0;
            this._Alpha12 = 0.7f;
            this._Alpha13 = 10000;
            this._Alpha14 = 1.8f;
            this._Alpha21 = 0.09f;
            this._Alpha22 = 0.299f;
            this._Alpha23 = 650;
            this._Alpha24 = 1.7f;
            this._AlphaDev = 0.2f;
            this._AlphaB1 = 0.25f;
            this._AlphaB2 = 0.25f;
            this._AlphaSigma = 0.09f;
            this._AlarmTransitionBoosterCoefficient = 35;
            // The default region of interest spans 30 to 2500 keV, both within ushort range.
            this._RoiLowLimit = 30;
            this._RoiHighLimit = 2500;
            this._BackgroundDoseRateTooHigh = 0.3f;
            this._BackgroundDoseMaxValue = 0.3f;
            this._RoiCountThreshold = 40;
            // With all five switches true and Reserved 0, the packed flag byte is 0x1F.
            this._EnableVbs = true;
            this._UseSigmaThresholdForDetection = true;
            this._UseDoseRateThresholdForDetection = true;
            this._UseHotspotWeighting = true;
            this._UseAbsoluteValueOfKAsInputForFilteringPolynom = true;
            // Only 0 to 7 survive the binary flag byte; this default of 0 fits.
            this._Reserved = 0;
        }

        /// <summary>
        /// Writes a packed little-endian record with no padding: a float takes 4 bytes, a uint 4, a
        /// ushort 2 and a byte 1. The record is always 140 bytes (offsets 0 to 139). The field
        /// order here is the wire layout and must stay identical to FromBinary; moving or retyping
        /// one field shifts every later offset.
        /// </summary>
        public override void ToBinary(BinaryWriter writer)
        {
            // The first field is at offset 0; the eight floats from here through
            // PoissonLawKForDecreaseValue fill offsets 0 to 31.
            writer.Write(this._KMinInFilteringPolynom);
            writer.Write(this._KMaxInFilteringPolynom);
            writer.Write(this._PolynomCoefficientA);
            writer.Write(this._PolynomCoefficientB);
            writer.Write(this._PolynomCoefficientC);
            writer.Write(this._PolynomCoefficientD);
            writer.Write(this._PolynomCoefficientE);
            writer.Write(this._PoissonLawKForDecreaseValue);
            // TimeWindowAfterAlarmDisappears is a 4-byte uint at offset 32, after eight floats (8
            // × 4 = 32).
            writer.Write(this._TimeWindowAfterAlarmDisappears);
            // ValidationThreshold is a single byte, so every field after it starts at an odd
            // offset. EnlargementFactorThresholdForDetection is at offset 37 and
            // DoseRateThresholdForDetectionV1 at 41.
            writer.Write(this._ValidationThreshold);
            writer.Write(this._EnlargementFactorThresholdForDetection);
            writer.Write(this._DoseRateThresholdForDetectionV1);
            // Relies on the array always being 8 long. The constructor creates it with 8 elements,
            // the setter rejects any other length, and the loaders only overwrite elements.
            for (var i = 0; i < 8; i++)
                writer.Write(this._HotspotValuesForVbsV1[i]);
            writer.Write(this._SigmaWeightForVbs);
            writer.Write(this._ShapeFactorThresholdForVbs);
            writer.Write(this._MultiplierCoefficientForK1CalculationShapeFactorForVbs);
            writer.Write(this._ShapeFactorVeryHighThresholdForVbs);
            // GaussianSigmaForVbs and GaussianSpanForVbs are 2-byte ushorts at offsets 69 and 71.
            // Alpha11 follows at 73.
            writer.Write(this._GaussianSigmaForVbs);
            writer.Write(this._GaussianSpanForVbs);
            writer.Write(this._Alpha11);
            writer.Write(this._Alpha12);
            writer.Write(this._Alpha13);
            writer.Write(this._Alpha14);
            writer.Write(this._Alpha21);
            writer.Write(this._Alpha22);
            writer.Write(this._Alpha23);
            writer.Write(this._Alpha24);
            writer.Write(this._AlphaDev);
            writer.Write(this._AlphaB1);
            writer.Write(this._AlphaB2);
            writer.Write(this._AlphaSigma);
            // AlarmTransitionBoosterCoefficient is at offset 121. The twelve floats Alpha11
            // through AlphaSigma fill offsets 73 to 120 (12 × 4 = 48 bytes).
            writer.Write(this._AlarmTransitionBoosterCoefficient);
            // RoiLowLimit and RoiHighLimit are ushorts at offsets 125 and 127, so each is limited
            // to 0 to 65535.
            writer.Write(this._RoiLowLimit);
            writer.Write(this._RoiHighLimit);
            // The two background dose floats are at offsets 129 and 133.
            writer.Write(this._BackgroundDoseRateTooHigh);
            writer.Write(this._BackgroundDoseMaxValue);
            // RoiCountThreshold is a 2-byte ushort at offset 137, which leaves the flag byte as
            // the last byte, at offset 139.
            writer.Write(this._RoiCountThreshold);
            // The five switches and Reserved share one trailing byte. Bit 0 is EnableVbs, bit 1
            // UseSigmaThresholdForDetection, bit 2 UseDoseRateThresholdForDetection, bit 3
            // UseHotspotWeighting, bit 4 UseAbsoluteValueOfKAsInputForFilteringPolynom, and bits 5
            // to 7 are Reserved. With the constructor defaults (all true, Reserved 0) the byte is
            // binary 00011111, which is 0x1F or 31.
            var lastByte = (byte)0;
            // Reads the switches through their properties; the getters return the backing fields
            // unchanged, so the bits match the stored values.
            lastByte |= (byte)(((EnableVbs ? 1 : 0) & 0x1));
            lastByte |= (byte)(((UseSigmaThresholdForDetection ? 1 : 0) & 0x1) << 1);
            lastByte |= (byte)(((UseDoseRateThresholdForDetection ? 1 : 0) & 0x1) << 2);
            lastByte |= (byte)(((UseHotspotWeighting ? 1 : 0) & 0x1) << 3);
            lastByte |= (byte)(((UseAbsoluteValueOfKAsInputForFilteringPolynom ? 1 : 0) & 0x1) << 4);
            // Only the low three bits of Reserved fit in bits 5 to 7 of the flag byte. Higher bits
            // are dropped, so Reserved = 9 (binary 1001) is written as 1, and FromBinary returns
            // 1. A binary round trip therefore keeps only 0 to 7, while the XML form keeps the
            // full uint.
            lastByte |= (byte)((Reserved & 0x7) << 5);
            // This final byte brings the record to 140 bytes.
            writer.Write(lastByte);
        }
        /// <summary>
        /// Reads the same 140-byte layout in the same order as ToBinary. Fields are assigned
        /// directly, so PropertyChanged is never raised while loading. If the stream ends early,
        /// BinaryReader throws partway through, and the fields read before that point keep their
        /// new values.
        /// </summary>
        public override void FromBinary(BinaryReader reader)
        {
            this._KMinInFilteringPolynom = reader.ReadSingle();
            // Each ReadSingle consumes 4 bytes, and each must pair with one float Write in
            // ToBinary.
            this._KMaxInFilteringPolynom = reader.ReadSingle();
            this._PolynomCoefficientA = reader.ReadSingle();
            this._PolynomCoefficientB = reader.ReadSingle();
            this._PolynomCoefficientC = reader.ReadSingle();
            this._PolynomCoefficientD = reader.ReadSingle();
            this._PolynomCoefficientE = reader.ReadSingle();
            this._PoissonLawKForDecreaseValue = reader.ReadSingle();
            // ReadUInt32 consumes 4 bytes and matches the uint written for
            // TimeWindowAfterAlarmDisappears.
            this._TimeWindowAfterAlarmDisappears = reader.ReadUInt32();
            // A single byte; it moves every later field to an odd offset, as in ToBinary.
            this._ValidationThreshold = reader.ReadByte();
            this._EnlargementFactorThresholdForDetection = reader.ReadSingle();
            this._DoseRateThresholdForDetectionV1 = reader.ReadSingle();
            // Fills the existing array instead of assigning a new one, so it stays 8 long. Any
            // reference obtained earlier from the getter sees the new bytes, and no change
            // notification is raised for them.
            for (var i = 0; i < 8; i++)
                this._HotspotValuesForVbsV1[i] = reader.ReadByte();
            this._SigmaWeightForVbs = reader.ReadSingle();
            this._ShapeFactorThresholdForVbs = reader.ReadSingle();
            this._MultiplierCoefficientForK1CalculationShapeFactorForVbs = reader.ReadSingle();
            this._ShapeFactorVeryHighThresholdForVbs = reader.ReadSingle();
            // The extra space does not matter; this is the same 2-byte little-endian read as the
            // following line.
            this._GaussianSigmaForVbs =  reader.ReadUInt16();
            this._GaussianSpanForVbs = reader.ReadUInt16();
            this._Alpha11 = reader.ReadSingle();
            this._Alpha12 = reader.ReadSingle();
            this._Alpha13 = reader.ReadSingle();
            this._Alpha14 = reader.ReadSingle();
            this._Alpha21 = reader.ReadSingle();
            this._Alpha22 = reader.ReadSingle();
            this._Alpha23 = reader.ReadSingle();
            this._Alpha24 = reader.ReadSingle();
            this._AlphaDev = reader.ReadSingle();
            this._AlphaB1 = reader.ReadSingle();
            this._AlphaB2 = reader.ReadSingle();
            this._AlphaSigma = reader.ReadSingle();
            this._AlarmTransitionBoosterCoefficient = reader.ReadSingle();
            // The ROI limits come back as raw ushorts; nothing here checks that the low limit is
            // below the high one.
            this._RoiLowLimit = reader.ReadUInt16();
            this._RoiHighLimit = reader.ReadUInt16();
            this._BackgroundDoseRateTooHigh = reader.ReadSingle();
            this._BackgroundDoseMaxValue = reader.ReadSingle();
            this._RoiCountThreshold = reader.ReadUInt16();
            // Decodes the flag byte with the same bit positions that ToBinary packs. Reserved
            // comes back as 0 to 7 only.
            var lastByte = reader.ReadByte();
            this._EnableVbs = (lastByte & 0x1) != 0;
            this._UseSigmaThresholdForDetection = ((lastByte >> 1) & 0x1) != 0;
            this._UseDoseRateThresholdForDetection = ((lastByte >> 2) & 0x1) != 0;
            this._UseHotspotWeighting = ((lastByte >> 3) & 0x1) != 0;
            this._UseAbsoluteValueOfKAsInputForFilteringPolynom = ((lastByte >> 4) & 0x1) != 0;
            // The shift and mask always give 0 to 7, whatever the upper bits of the byte hold.
            this._Reserved = (uint)((lastByte >> 5) & 0x7);
        }

        /// <summary>
        /// Element names and their order form the saved format that FromXml reads back
        /// positionally. Every value is formatted with the invariant culture, so a decimal is
        /// always written as 0.0022 and never 0,0022, whatever the machine's locale.
        /// </summary>
        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("LowRangeAlgorithmSettings");
            // Floats are formatted with the invariant culture so that FromXml, which also parses
            // with the invariant culture, reads the same text back.
            writer.WriteElementString("KMinInFilteringPolynom", this._KMinInFilteringPolynom.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("KMaxInFilteringPolynom", this._KMaxInFilteringPolynom.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PolynomCoefficientA", this._PolynomCoefficientA.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PolynomCoefficientB", this._PolynomCoefficientB.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PolynomCoefficientC", this._PolynomCoefficientC.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PolynomCoefficientD", this._PolynomCoefficientD.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PolynomCoefficientE", this._PolynomCoefficientE.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PoissonLawKForDecreaseValue", this._PoissonLawKForDecreaseValue.ToString(CultureInfo.InvariantCulture));
            // The uint is written as plain digits, which uint.Parse in FromXml expects.
            writer.WriteElementString("TimeWindowAfterAlarmDisappears", this._TimeWindowAfterAlarmDisappears.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("ValidationThreshold", this._ValidationThreshold.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("EnlargementFactorThresholdForDetection", this._EnlargementFactorThresholdForDetection.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DoseRateThresholdForDetectionV1", this._DoseRateThresholdForDetectionV1.ToString(CultureInfo.InvariantCulture));
            // The hotspot bytes are written as eight sibling elements that share the name
            // HotspotValuesForVbsV1. Only their position tells which array index each one holds.
            for (var i = 0; i < 8; i++)
                writer.WriteElementString("HotspotValuesForVbsV1", this._HotspotValuesForVbsV1[i].ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("SigmaWeightForVbs", this._SigmaWeightForVbs.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("ShapeFactorThresholdForVbs", this._ShapeFactorThresholdForVbs.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("MultiplierCoefficientForK1CalculationShapeFactorForVbs", this._MultiplierCoefficientForK1CalculationShapeFactorForVbs.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("ShapeFactorVeryHighThresholdForVbs", this._ShapeFactorVeryHighThresholdForVbs.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("GaussianSigmaForVbs", this._GaussianSigmaForVbs.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("GaussianSpanForVbs", this._GaussianSpanForVbs.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Alpha11", this._Alpha11.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Alpha12", this._Alpha12.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Alpha13", this._Alpha13.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Alpha14", this._Alpha14.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Alpha21", this._Alpha21.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Alpha22", this._Alpha22.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Alpha23", this._Alpha23.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("Alpha24", this._Alpha24.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AlphaDev", this._AlphaDev.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AlphaB1", this._AlphaB1.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AlphaB2", this._AlphaB2.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AlphaSigma", this._AlphaSigma.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AlarmTransitionBoosterCoefficient", this._AlarmTransitionBoosterCoefficient.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("RoiLowLimit", this._RoiLowLimit.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("RoiHighLimit", this._RoiHighLimit.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("BackgroundDoseRateTooHigh", this._BackgroundDoseRateTooHigh.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("BackgroundDoseMaxValue", this._BackgroundDoseMaxValue.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("RoiCountThreshold", this._RoiCountThreshold.ToString(CultureInfo.InvariantCulture));
            // bool formats as "True" or "False". FromXml matches these case-insensitively against
            // "true".
            writer.WriteElementString("EnableVbs", this._EnableVbs.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("UseSigmaThresholdForDetection", this._UseSigmaThresholdForDetection.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("UseDoseRateThresholdForDetection", this._UseDoseRateThresholdForDetection.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("UseHotspotWeighting", this._UseHotspotWeighting.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("UseAbsoluteValueOfKAsInputForFilteringPolynom", this._UseAbsoluteValueOfKAsInputForFilteringPolynom.ToString(CultureInfo.InvariantCulture));
            // Reserved is written in full, so values above 7 survive an XML round trip even though
            // the binary flag byte keeps only three bits.
            writer.WriteElementString("Reserved", this._Reserved.ToString(CultureInfo.InvariantCulture));
            // Closes the single wrapper element opened at the start of this method, which FromXml
            // requires.
            writer.WriteEndElement();
        }
        /// <summary>
        /// Elements are read strictly in sequence, by local name and with an empty namespace. A
        /// missing, extra, renamed or reordered element makes ReadElementContentAsString throw, so
        /// this order must match ToXml exactly. Fields are assigned directly without raising
        /// PropertyChanged, and fields read before a failure keep their new values.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            // Consumes the wrapper start tag written by ToXml; the matching end tag is consumed at
            // the end of this method.
            reader.ReadStartElement("LowRangeAlgorithmSettings");
            // The empty second argument is the namespace; the element must have no namespace to
            // match.
            this._KMinInFilteringPolynom = float.Parse(reader.ReadElementContentAsString("KMinInFilteringPolynom", ""), CultureInfo.InvariantCulture);
            this._KMaxInFilteringPolynom = float.Parse(reader.ReadElementContentAsString("KMaxInFilteringPolynom", ""), CultureInfo.InvariantCulture);
            this._PolynomCoefficientA = float.Parse(reader.ReadElementContentAsString("PolynomCoefficientA", ""), CultureInfo.InvariantCulture);
            this._PolynomCoefficientB = float.Parse(reader.ReadElementContentAsString("PolynomCoefficientB", ""), CultureInfo.InvariantCulture);
            this._PolynomCoefficientC = float.Parse(reader.ReadElementContentAsString("PolynomCoefficientC", ""), CultureInfo.InvariantCulture);
            this._PolynomCoefficientD = float.Parse(reader.ReadElementContentAsString("PolynomCoefficientD", ""), CultureInfo.InvariantCulture);
            this._PolynomCoefficientE = float.Parse(reader.ReadElementContentAsString("PolynomCoefficientE", ""), CultureInfo.InvariantCulture);
            this._PoissonLawKForDecreaseValue = float.Parse(reader.ReadElementContentAsString("PoissonLawKForDecreaseValue", ""), CultureInfo.InvariantCulture);
            // The integer fields use their own Parse methods, so text that is not a whole number
            // or does not fit the type throws instead of being truncated.
            this._TimeWindowAfterAlarmDisappears = uint.Parse(reader.ReadElementContentAsString("TimeWindowAfterAlarmDisappears", ""), CultureInfo.InvariantCulture);
            // ValidationThreshold must parse as a byte, so values above 255 throw an
            // OverflowException.
            this._ValidationThreshold = byte.Parse(reader.ReadElementContentAsString("ValidationThreshold", ""), CultureInfo.InvariantCulture);
            this._EnlargementFactorThresholdForDetection = float.Parse(reader.ReadElementContentAsString("EnlargementFactorThresholdForDetection", ""), CultureInfo.InvariantCulture);
            this._DoseRateThresholdForDetectionV1 = float.Parse(reader.ReadElementContentAsString("DoseRateThresholdForDetectionV1", ""), CultureInfo.InvariantCulture);
            // Reads exactly eight HotspotValuesForVbsV1 elements in index order and writes them
            // into the existing array in place. A value above 255 makes byte.Parse throw.
            for (var i = 0; i < 8; i++)
                this._HotspotValuesForVbsV1[i] = byte.Parse(reader.ReadElementContentAsString("HotspotValuesForVbsV1", ""), CultureInfo.InvariantCulture);
            this._SigmaWeightForVbs = float.Parse(reader.ReadElementContentAsString("SigmaWeightForVbs", ""), CultureInfo.InvariantCulture);
            this._ShapeFactorThresholdForVbs = float.Parse(reader.ReadElementContentAsString("ShapeFactorThresholdForVbs", ""), CultureInfo.InvariantCulture);
            this._MultiplierCoefficientForK1CalculationShapeFactorForVbs = float.Parse(reader.ReadElementContentAsString("MultiplierCoefficientForK1CalculationShapeFactorForVbs", ""), CultureInfo.InvariantCulture);
            this._ShapeFactorVeryHighThresholdForVbs = float.Parse(reader.ReadElementContentAsString("ShapeFactorVeryHighThresholdForVbs", ""), CultureInfo.InvariantCulture);
            // The Gaussian parameters must fit a ushort, 0 to 65535, or ushort.Parse throws.
            this._GaussianSigmaForVbs = ushort.Parse(reader.ReadElementContentAsString("GaussianSigmaForVbs", ""), CultureInfo.InvariantCulture);
            this._GaussianSpanForVbs = ushort.Parse(reader.ReadElementContentAsString("GaussianSpanForVbs", ""), CultureInfo.InvariantCulture);
            this._Alpha11 = float.Parse(reader.ReadElementContentAsString("Alpha11", ""), CultureInfo.InvariantCulture);
            this._Alpha12 = float.Parse(reader.ReadElementContentAsString("Alpha12", ""), CultureInfo.InvariantCulture);
            this._Alpha13 = float.Parse(reader.ReadElementContentAsString("Alpha13", ""), CultureInfo.InvariantCulture);
            this._Alpha14 = float.Parse(reader.ReadElementContentAsString("Alpha14", ""), CultureInfo.InvariantCulture);
            this._Alpha21 = float.Parse(reader.ReadElementContentAsString("Alpha21", ""), CultureInfo.InvariantCulture);
            this._Alpha22 = float.Parse(reader.ReadElementContentAsString("Alpha22", ""), CultureInfo.InvariantCulture);
            this._Alpha23 = float.Parse(reader.ReadElementContentAsString("Alpha23", ""), CultureInfo.InvariantCulture);
            this._Alpha24 = float.Parse(reader.ReadElementContentAsString("Alpha24", ""), CultureInfo.InvariantCulture);
            this._AlphaDev = float.Parse(reader.ReadElementContentAsString("AlphaDev", ""), CultureInfo.InvariantCulture);
            this._AlphaB1 = float.Parse(reader.ReadElementContentAsString("AlphaB1", ""), CultureInfo.InvariantCulture);
            this._AlphaB2 = float.Parse(reader.ReadElementContentAsString("AlphaB2", ""), CultureInfo.InvariantCulture);
            this._AlphaSigma = float.Parse(reader.ReadElementContentAsString("AlphaSigma", ""), CultureInfo.InvariantCulture);
            this._AlarmTransitionBoosterCoefficient = float.Parse(reader.ReadElementContentAsString("AlarmTransitionBoosterCoefficient", ""), CultureInfo.InvariantCulture);
            this._RoiLowLimit = ushort.Parse(reader.ReadElementContentAsString("RoiLowLimit", ""), CultureInfo.InvariantCulture);
            this._RoiHighLimit = ushort.Parse(reader.ReadElementContentAsString("RoiHighLimit", ""), CultureInfo.InvariantCulture);
            this._BackgroundDoseRateTooHigh = float.Parse(reader.ReadElementContentAsString("BackgroundDoseRateTooHigh", ""), CultureInfo.InvariantCulture);
            this._BackgroundDoseMaxValue = float.Parse(reader.ReadElementContentAsString("BackgroundDoseMaxValue", ""), CultureInfo.InvariantCulture);
            // RoiCountThreshold must fit a ushort, 0 to 65535, or ushort.Parse throws.
            this._RoiCountThreshold = ushort.Parse(reader.ReadElementContentAsString("RoiCountThreshold", ""), CultureInfo.InvariantCulture);
            // Any text other than "true", ignoring case, gives false without an error, including
            // "1" or an empty element. ToXml writes "True" or "False", which this comparison
            // accepts.
            this._EnableVbs = string.Equals(reader.ReadElementContentAsString("EnableVbs", ""), "true", StringComparison.OrdinalIgnoreCase);
            this._UseSigmaThresholdForDetection = string.Equals(reader.ReadElementContentAsString("UseSigmaThresholdForDetection", ""), "true", StringComparison.OrdinalIgnoreCase);
            this._UseDoseRateThresholdForDetection = string.Equals(reader.ReadElementContentAsString("UseDoseRateThresholdForDetection", ""), "true", StringComparison.OrdinalIgnoreCase);
            this._UseHotspotWeighting = string.Equals(reader.ReadElementContentAsString("UseHotspotWeighting", ""), "true", StringComparison.OrdinalIgnoreCase);
            this._UseAbsoluteValueOfKAsInputForFilteringPolynom = string.Equals(reader.ReadElementContentAsString("UseAbsoluteValueOfKAsInputForFilteringPolynom", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Reserved is parsed as a full uint here and is not masked to three bits, unlike the
            // binary path.
            this._Reserved = uint.Parse(reader.ReadElementContentAsString("Reserved", ""), CultureInfo.InvariantCulture);
            // After this call the reader is positioned past the wrapper element, ready for
            // whatever follows it.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Returns null, so callers cannot take a fixed record size from this class and must obtain
        /// it elsewhere.
        /// </summary>
        public override uint? GetBinaryByteSize()
        {
            return null; // variable size, size is in other file header
        }

        /// <summary>
        /// Implements the base-class accessor with the V1 threshold field, so with defaults it
        /// returns 0.055.
        /// </summary>
        public override float GetDoseRateThresholdForDetection()
        {
            // Goes through the property, which returns the backing field as stored.
            return this.DoseRateThresholdForDetectionV1;
        }
    }
}
