using System;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Settings of firmware 1.1.0.9 and later, before 1.2.0.3, the structure SettingsPropertySet_1_1_0_9 parses its paths against.
    /// </summary>
    public class Settings_1_1_0_9 : Settings
    {
        /// <summary>
        /// Behavior settings.
        /// </summary>
        public BehaviorSettings_1_1_0_2 Behavior { get; set; } = new BehaviorSettings_1_1_0_2();

        /// <summary>
        /// Base class helper for this property; the cast throws for another version's settings.
        /// </summary>
        public override BehaviorSettings BehaviorBase
        {
            get { return Behavior; }
            set { Behavior = (BehaviorSettings_1_1_0_2)value; }
        }

        /// <summary>
        /// HMI settings.
        /// </summary>
        public HmiSettings_1_1_0_9 Hmi { get; set; } = new HmiSettings_1_1_0_9();

        /// <summary>
        /// Base class helper for this property; the cast throws for another version's settings.
        /// </summary>
        public override HmiSettings HmiBase
        {
            get { return Hmi; }
            set { Hmi = (HmiSettings_1_1_0_9)value; }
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
