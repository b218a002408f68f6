using System;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// All device settings a settings property set edits, gathered in one structure: the settings
    /// blocks read and written one by one, the user area and the five custom alarm messages.
    /// 
    /// This type should not be instantiated directly. To create an instance, call the static <see cref="Create"/> method with the required version information.
    /// </summary>
    public abstract class Settings
    {
        /// <summary>
        /// Behavior settings, typed per version as Behavior in the subclasses.
        /// </summary>
        public abstract BehaviorSettings BehaviorBase { get; set; }

        /// <summary>
        /// HMI settings, typed per version as Hmi in the subclasses.
        /// </summary>
        public abstract HmiSettings HmiBase { get; set; }

        /// <summary>
        /// Low range algorithm settings, typed per version as LowRangeAlgorithm in the subclasses.
        /// </summary>
        public abstract LowRangeAlgorithmSettings LowRangeAlgorithmBase { get; set; }

        /// <summary>
        /// High range algorithm settings, typed per version as HighRangeAlgorithm in the subclasses.
        /// </summary>
        public abstract HighRangeAlgorithmSettings HighRangeAlgorithmBase { get; set; }

        /// <summary>
        ///  User alarm threshold settings
        /// </summary>
        public OperationalThresholdsSettings OperationalThresholds { get; set; } = new OperationalThresholdsSettings();

        public MiscellaneousInternalSettings MiscellaneousInternal { get; set; } = new MiscellaneousInternalSettings();

        public LogsSettings Logs { get; set; } = new LogsSettings();

        /// <summary>
        /// Mobile app supervision and reachback, kept in the device's user area.
        /// </summary>
        public UserAreaSettings UserArea { get; set; } = new UserAreaSettings();

        // The custom messages start empty, never null: a property set saving them as XML needs a
        // text.
        public String LowAlarmCustomMessage { get; set; } = String.Empty;

        public String HighAlarmCustomMessage { get; set; } = String.Empty;

        public String DangerCustomMessage { get; set; } = String.Empty;

        public String DoseHighAlarmCustomMessage { get; set; } = String.Empty;

        public String DoseDangerCustomMessage { get; set; } = String.Empty;

        #region Static methods

        /// <summary>
        /// Creates an instance of the correct subtype depending on firmware version, with every part
        /// holding its default values. The thresholds are those of <see cref="SettingsPropertySet.Create"/>,
        /// so a property set and the structure it parses its paths against always match.
        /// </summary>
        /// <param name="version">Firmware version to consider while constructing the version of the object</param>
        /// <returns>One of the subtypes of <see cref="Settings"/>, or null from 255.255.255.255 on</returns>
        public static Settings Create(Version version)
        {
            if (version < new Version(1, 0, 0, 8)) return new Settings_1_0_0_0();
            if (version < new Version(1, 0, 0, 9)) return new Settings_1_0_0_8();
            if (version < new Version(1, 1, 0, 2)) return new Settings_1_0_0_9();
            if (version < new Version(1, 1, 0, 5)) return new Settings_1_1_0_2();
            if (version < new Version(1, 1, 0, 9)) return new Settings_1_1_0_5();
            if (version < new Version(1, 2, 0, 3)) return new Settings_1_1_0_9();
            if (version < new Version(1, 2, 0, 8)) return new Settings_1_2_0_3();
            if (version < new Version(1, 2, 0, 11)) return new Settings_1_2_0_8();
            if (version < new Version(1, 3, 0, 3)) return new Settings_1_2_0_11();
            if (version < new Version(1, 3, 0, 6)) return new Settings_1_3_0_3();
            if (version < new Version(1, 3, 0, 11)) return new Settings_1_3_0_6();
            if (version < new Version(255, 255, 255, 255)) return new Settings_1_3_0_11();
            return null;
        }
        #endregion
    }
}
