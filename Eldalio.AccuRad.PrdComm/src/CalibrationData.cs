using System;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Holds data related to calibration.
    /// 
    /// This type should not be instantiated directly. To create an instance, call the static <see cref="Create"/> method with the required version information.
    /// </summary>
    public abstract class CalibrationData : ProtocolData
    {
        /// <summary>
        ///  User alarm threshold settings
        /// </summary>
        public abstract OperationalThresholdsSettings OperationalThresholds { get; set; }

        /// <summary>
        /// Low range calibration settings.
        /// 
        /// These are mainly the result of live tests.
        /// </summary>
        public abstract LowRangeCalibrationSettings LowRangeCalibration { get; set; }

        /// <summary>
        /// The date of last calibration.
        /// </summary>
        public abstract Date NewCalibrationDate { get; set; }

        /// <summary>
        /// (Help variable) New low range factor.
        /// 
        /// This is calculated during live tests.
        /// </summary>
        public abstract float NewLowRangeFactor { get; set; }

        /// <summary>
        /// (Help variable) New high range factor.
        /// 
        /// This is calculated during live tests.
        /// </summary>
        public abstract float NewHighRangeFactor { get; set; }

        /// <summary>
        /// Stores the parameters for the high range intelligent algorithm.
        /// </summary>
        public abstract HighRangeAlgorithmSettings HighRangeAlgorithmBase { get; set; }

        #region Static methods

        /// <summary>
        /// Creates an instance of the correct subtype depending on firmware version parameters. Do use this convenience method to create objects of this type instead of the constructor.
        /// <returns>Object created</returns>
        /// </summary>
        /// <param name="version">Firmware version to consider while constructing the version of the object</param>
        /// Examples of valid input used to known device versions:
        /// - "1.0.0"       see <see cref="CalibrationData_1_0_0_0"/>
        /// - "1.0.8"       see <see cref="CalibrationData_1_0_0_8"/>
        /// <returns>One of the subtypes of <see cref="CalibrationData"/></returns>
        public static CalibrationData Create(Version version)
        {
            if (version < new Version(1, 0, 0, 8))
            {
                return new CalibrationData_1_0_0_0();
            }
            else if (version < new Version(255, 255, 255, 255))
            {
                return new CalibrationData_1_0_0_8();
            }
            else
            {
                return null;
            }
        }
        #endregion
    }
}
