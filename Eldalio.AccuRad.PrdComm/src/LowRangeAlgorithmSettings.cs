/*
 * Defines the version-independent set of low-range algorithm settings as abstract properties plus
 * a dose-rate threshold query. Concrete subclasses supply the storage for each version, and the
 * static Create factory picks which subclass to build from a Version value.
 */
using System;

namespace Eldalio.AccuRad.PrdComm
{
    public abstract class LowRangeAlgorithmSettings : ProtocolData
    {
        #region Properties
        public abstract float KMinInFilteringPolynom { get; set; }

        public abstract float KMaxInFilteringPolynom { get; set; }

        public abstract float PolynomCoefficientA { get; set; }

        public abstract float PolynomCoefficientB { get; set; }

        public abstract float PolynomCoefficientC { get; set; }

        public abstract float PolynomCoefficientD { get; set; }

        public abstract float PolynomCoefficientE { get; set; }

        public abstract float PoissonLawKForDecreaseValue { get; set; }

        public abstract UInt32 TimeWindowAfterAlarmDisappears { get; set; }

        public abstract float EnlargementFactorThresholdForDetection { get; set; }

        public abstract float SigmaWeightForVbs { get; set; }

        public abstract float ShapeFactorThresholdForVbs { get; set; }

        public abstract float MultiplierCoefficientForK1CalculationShapeFactorForVbs { get; set; }

        public abstract float ShapeFactorVeryHighThresholdForVbs { get; set; }

        public abstract UInt16 GaussianSigmaForVbs { get; set; }

        public abstract UInt16 GaussianSpanForVbs { get; set; }

        public abstract UInt16 RoiLowLimit { get; set; }

        public abstract UInt16 RoiHighLimit { get; set; }

        public abstract float BackgroundDoseRateTooHigh { get; set; }

        public abstract float BackgroundDoseMaxValue { get; set; }

        public abstract bool EnableVbs { get; set; }

        public abstract bool UseSigmaThresholdForDetection { get; set; }

        public abstract bool UseDoseRateThresholdForDetection { get; set; }

        public abstract bool UseHotspotWeighting { get; set; }

        public abstract bool UseAbsoluteValueOfKAsInputForFilteringPolynom { get; set; }

        public abstract UInt32 Reserved { get; set; }
        #endregion

        #region Public method
        /// <summary>
        /// Each versioned subclass supplies its own calculation, so callers can get the threshold
        /// without knowing which version they hold.
        /// </summary>
        public abstract float GetDoseRateThresholdForDetection();        
        #endregion

        #region Constructor
        public static LowRangeAlgorithmSettings Create(Version version)
        {

            if (version < new Version(1, 1, 0, 5))
            {
                return new LowRangeAlgorithmSettings_1_0_0_0();
            }

            if (version < new Version(255, 255, 255, 255))
            {
                return new LowRangeAlgorithmSettings_1_1_0_5();
            }

            return null;
        }

        /// <summary>
        /// Protected, so only subclasses can construct an instance; callers go through Create.
        /// </summary>
        protected LowRangeAlgorithmSettings()
        { }
        #endregion
    }
}
