using System;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Settings of firmware 1.3.0.11 and later, the structure SettingsPropertySet_1_3_0_11 parses its paths against.
    /// </summary>
    public class Settings_1_3_0_11 : Settings
    {
        /// <summary>
        /// Behavior settings.
        /// </summary>
        public BehaviorSettings_1_2_0_8 Behavior { get; set; } = new BehaviorSettings_1_2_0_8();

        /// <summary>
        /// Base class helper for this property; the cast throws for another version's settings.
        /// </summary>
        public override BehaviorSettings BehaviorBase
        {
            get { return Behavior; }
            set { Behavior = (BehaviorSettings_1_2_0_8)value; }
        }

        /// <summary>
        /// HMI settings.
        /// </summary>
        public HmiSettings_1_3_0_11 Hmi { get; set; } = new HmiSettings_1_3_0_11();

        /// <summary>
        /// Base class helper for this property; the cast throws for another version's settings.
        /// </summary>
        public override HmiSettings HmiBase
        {
            get { return Hmi; }
            set { Hmi = (HmiSettings_1_3_0_11)value; }
        }

        /// <summary>
        /// Low range algorithm settings.
        /// </summary>
        public LowRangeAlgorithmSettings_1_1_0_5 LowRangeAlgorithm { get; set; } = new LowRangeAlgorithmSettings_1_1_0_5();

        /// <summary>
        /// Base class helper for this property; the cast throws for another version's settings.
        /// </summary>
        public override LowRangeAlgorithmSettings LowRangeAlgorithmBase
        {
            get { return LowRangeAlgorithm; }
            set { LowRangeAlgorithm = (LowRangeAlgorithmSettings_1_1_0_5)value; }
        }

        /// <summary>
        /// High range algorithm settings.
        /// </summary>
        public HighRangeAlgorithmSettings_1_0_0_8 HighRangeAlgorithm { get; set; } = new HighRangeAlgorithmSettings_1_0_0_8();

        /// <summary>
        /// Base class helper for this property; the cast throws for another version's settings.
        /// </summary>
        public override HighRangeAlgorithmSettings HighRangeAlgorithmBase
        {
            get { return HighRangeAlgorithm; }
            set { HighRangeAlgorithm = (HighRangeAlgorithmSettings_1_0_0_8)value; }
        }
    }
}
