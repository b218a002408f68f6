/*
 * Models one versioned block of device display and indicator settings as an abstract set of
 * properties, with a factory that picks the concrete class for a given firmware version. Callers
 * get an instance from Create and then read or write settings only through the abstract
 * properties, so they do not depend on which version class came back. The factory tests version
 * thresholds in ascending order and returns the first class whose upper bound the version is
 * below. If no threshold matches, the caller gets null instead of an instance.
 */
using System;

namespace Eldalio.AccuRad.PrdComm
{
    public abstract class HmiSettings : ProtocolData
    {
        /// <summary>
        /// Every setting is abstract, so each concrete version class supplies its own storage for
        /// it, and code holding this base type works the same whatever class Create returned.
        /// </summary>
        public abstract UnitMultiplier LowAlarmUnitMultiplier { get; set; }
        public abstract UnitMultiplier HighAlarmUnitMultiplier { get; set; }
        public abstract UnitMultiplier DangerUnitMultiplier { get; set; }
        public abstract UnitMultiplier DoseAlarmUnitMultiplier { get; set; }
        public abstract UnitMultiplier DoseDangerUnitMultiplier { get; set; }
        public abstract DateFormat DateFormat { get; set; }
        public abstract TimeFormat TimeFormat { get; set; }
        public abstract TimeZone TimeZone { get; set; }
        public abstract SystemUnit SystemUnit { get; set; }
        public abstract bool AutoSwitchToSearchModeOnAlarmAcknowledgement { get; set; }
        public abstract SearchModeUnit SearchModeUnit { get; set; }
        public abstract bool UnitlessMode { get; set; }
        public abstract bool DisplayRadar { get; set; }
        public abstract bool DisplaySettingsMenu { get; set; }
        public abstract bool DisplayAlarmHistoryMenu { get; set; }
        public abstract bool DisplayFailureHistoryMenu { get; set; }
        public abstract bool DisplayInformationHistoryMenu { get; set; }
        public abstract bool DisplayDoseHistoryMenu { get; set; }
        public abstract bool DisplaySaturationMenu { get; set; }
        public abstract uint Reserved0 { get; set; }
        public abstract TrendCurveDisplay TrendCurveDisplay { get; set; }
        /// <summary>
        /// Discreet mode uses Allow flags, while the normal and search mode groups below use Use
        /// flags. Each of the three groups has the same eight switches: alarm and chirp, each by
        /// vibration, sound and LED, plus alarm and chirp sound in earphones.
        /// </summary>
        public abstract bool AllowAlarmVibrationInDiscreetMode { get; set; }
        public abstract bool AllowAlarmSoundInDiscreetMode { get; set; }
        public abstract bool AllowAlarmLedInDiscreetMode { get; set; }
        public abstract bool AllowChirpVibrationInDiscreetMode { get; set; }
        public abstract bool AllowChirpSoundInDiscreetMode { get; set; }
        public abstract bool AllowChirpLedInDiscreetMode { get; set; }
        public abstract bool AllowAlarmSoundInEarphonesInDiscreetMode { get; set; }
        public abstract bool AllowChirpSoundInEarphonesInDiscreetMode { get; set; }
        public abstract bool UseAlarmVibrationInNormalMode { get; set; }
        public abstract bool UseAlarmSoundInNormalMode { get; set; }
        public abstract bool UseAlarmLedInNormalMode { get; set; }
        public abstract bool UseChirpVibrationInNormalMode { get; set; }
        public abstract bool UseChirpSoundInNormalMode { get; set; }
        public abstract bool UseChirpLedInNormalMode { get; set; }
        public abstract bool UseAlarmSoundInEarphonesInNormalMode { get; set; }
        public abstract bool UseChirpSoundInEarphonesInNormalMode { get; set; }
        public abstract bool UseAlarmVibrationInSearchMode { get; set; }
        public abstract bool UseAlarmSoundInSearchMode { get; set; }
        public abstract bool UseAlarmLedInSearchMode { get; set; }
        public abstract bool UseChirpVibrationInSearchMode { get; set; }
        public abstract bool UseChirpSoundInSearchMode { get; set; }
        public abstract bool UseChirpLedInSearchMode { get; set; }
        public abstract bool UseAlarmSoundInEarphonesInSearchMode { get; set; }
        public abstract bool UseChirpSoundInEarphonesInSearchMode { get; set; }
        /// <summary>
        /// Volume and backlight levels are bytes, so by type they hold 0 to 255.
        /// </summary>
        public abstract byte SpeakerVolumeLevel { get; set; }
        public abstract byte EarphonesVolumeLevel { get; set; }
        public abstract byte FrontScreenBacklightLevel { get; set; }
        public abstract byte SideScreenBacklightLevel { get; set; }
        /// <summary>
        /// The PIN code is kept as a plain unsigned integer, and each PinProtect flag below is a
        /// separate boolean for one settings area.
        /// </summary>
        public abstract uint PinCode { get; set; }
        public abstract bool PinProtectDoseAlarmThresholds { get; set; }
        public abstract bool PinProtectHighDangerAlarmThresholds { get; set; }
        public abstract bool PinProtectLowAlarmThresholds { get; set; }
        public abstract bool PinProtectBluetoothConnection { get; set; }
        public abstract bool PinProtectDeviceCalibrationDateTime { get; set; }
        public abstract bool PinProtectDateTime { get; set; }
        public abstract bool PinProtectDisplayBehavior { get; set; }
        public abstract bool PinProtectDisplayUnits { get; set; }
        public abstract bool PinProtectResetDose { get; set; }
        public abstract bool PinProtectIndicatorsInDiscreetMode { get; set; }
        public abstract bool PinProtectIndicatorsForEarphones { get; set; }
        public abstract bool PinProtectIndicatorsInNormalMode { get; set; }
        public abstract bool PinProtectIndicatorsInSearchMode { get; set; }
        public abstract bool PinProtectClearAllHistories { get; set; }
        public abstract bool PinProtectSettings { get; set; }
        public abstract bool PinProtectLanguage { get; set; }
        public abstract bool PinProtectBatteryChemistry { get; set; }
        public abstract byte ChirpDivider { get; set; }

        public static HmiSettings Create(Version version)
        {
            if (version < new Version(1, 0, 0, 9))
                return new HmiSettings_1_0_0_0();
            if (version < new Version(1, 1, 0, 9))
                return new HmiSettings_1_0_0_9();
            if (version < new Version(1, 2, 0, 3))
                return new HmiSettings_1_1_0_9();
            if (version < new Version(1, 2, 0, 11))
                return new HmiSettings_1_2_0_3();
            if (version < new Version(1, 3, 0, 3))
                return new HmiSettings_1_2_0_11();
            if (version < new Version(1, 3, 0, 6))
                return new HmiSettings_1_3_0_3();
            if (version < new Version(1, 3, 0, 11))
                return new HmiSettings_1_3_0_6();
            if (version < new Version(255, 255, 255, 255))
                return new HmiSettings_1_3_0_11();

            return null;
        }

        /// <summary>
        /// The protected constructor means instances come only from derived classes, which in this
        /// file is done through Create.
        /// </summary>
        protected HmiSettings()
        {
        }
    }
}
