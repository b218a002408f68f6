using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// This class implements the settings 1.1.0.5 property set.
    /// </summary>
    public class SettingsPropertySet_1_1_0_5 : SettingsPropertySet
    {
        #region Properties

        /// <summary>
        /// Gets the version of the SettingsPropertySet.
        /// </summary>
        public override Version Version { get; } = new Version(1, 1, 0, 5);

        /// <summary>
        /// Gets the language selected on the device.
        /// </summary>
        public EnumerationProperty<Language_1_0_0_0> Hmi_Language { get; }

        /// <summary>
        /// Gets the type of behavior in case of overload of the detector.
        /// </summary>
        public EnumerationProperty<SaturationType> Behavior_SaturationType { get; }

        /// <summary>
        /// Gets the saturation threshold (applies to algorithm V1).
        /// </summary>
        public Float32Property HighRangeAlgorithm_DoseRateSaturationThresholdV1 { get; }

        /// <summary>
        /// Gets the saturation threshold (applies to Ansi N42.32 algorithm V1).
        /// </summary>
        public Float32Property HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi { get; }

        /// <summary>
        /// Gets the threshold of dose rate to use enlargement factor alarm.
        /// </summary>
        public Float32Property LowRangeAlgorithm_DoseRateThresholdForDetectionV1 { get; }

        /// <summary>
        /// Gets the bluetooth headphone connection type (wired or discrete).
        /// </summary>
        public EnumerationProperty<BluetoothConnectionMode> Behavior_BluetoothConnectionMode { get; }

        /// <summary>
        /// Gets the enumeration of all settings Properties.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "Parse", Justification = "The string is internally managed")]
        public override IEnumerable<Property> Properties
        {
            get
            {
                yield return Hmi_SystemUnit;
                yield return Hmi_SearchModeUnit;
                yield return Hmi_UnitlessMode;
                yield return Hmi_AutoSwitchToSearchModeOnAlarmAcknowledgement;
                yield return Behavior_AutomaticScreenSwitchAfterTimeout;
                yield return Behavior_ScreenSwitchOffTimeout;
                yield return Behavior_AutomaticBacklight;
                yield return Hmi_TrendCurveDisplay;
                yield return Behavior_InvertVideoOnFrontScreen;
                yield return Behavior_InvertVideoOnSideScreen;
                yield return Hmi_Language;
                yield return LowAlarmCustomMessage;
                yield return HighAlarmCustomMessage;
                yield return DangerCustomMessage;
                yield return DoseHighAlarmCustomMessage;
                yield return DoseDangerCustomMessage;
                yield return OperationalThresholds_UnitlessLevelsThreshold_0;
                yield return OperationalThresholds_UnitlessLevelsThreshold_1;
                yield return OperationalThresholds_UnitlessLevelsThreshold_2;
                yield return OperationalThresholds_UnitlessLevelsThreshold_3;
                yield return OperationalThresholds_UnitlessLevelsThreshold_4;
                yield return OperationalThresholds_UnitlessLevelsThreshold_5;
                yield return OperationalThresholds_UnitlessLevelsThreshold_6;
                yield return OperationalThresholds_UnitlessLevelsThreshold_7;
                yield return OperationalThresholds_UnitlessLevelsThreshold_8;
                yield return Behavior_SaturationType;
                yield return HighRangeAlgorithm_DoseRateSaturationThresholdV1;
                yield return HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi;
                yield return LowRangeAlgorithm_UseSigmaThresholdForDetection;
                yield return LowRangeAlgorithm_EnlargementFactorThresholdForDetection;
                yield return LowRangeAlgorithm_UseDoseRateThresholdForDetection;
                yield return LowRangeAlgorithm_DoseRateThresholdForDetectionV1;
                yield return LowRangeAlgorithm_EnableVbs;
                yield return LowRangeAlgorithm_BackgroundDoseRateTooHigh;
                yield return LowRangeAlgorithm_BackgroundDoseMaxValue;
                yield return OperationalThresholds_UseDoseRateHighAlarmThreshold;
                yield return OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode;
                yield return OperationalThresholds_DoseRateDangerThresholdInStandardMode;
                yield return OperationalThresholds_UnitlessDoseRateHighAlarmIndex;
                yield return OperationalThresholds_UnitlessDoseRateDangerIndex;
                yield return OperationalThresholds_UseDoseHighAlarmThreshold;
                yield return OperationalThresholds_DoseHighAlarmThreshold;
                yield return OperationalThresholds_DoseDangerThreshold;
                yield return Logs_DoseIncrementThresholdToSwitchFromSlowToFastPeriod;
                yield return Logs_SlowSavingPeriod;
                yield return Logs_FastSavingPeriod;
                yield return Hmi_AllowAlarmSoundInDiscreetMode;
                yield return Hmi_AllowAlarmLedInDiscreetMode;
                yield return Hmi_UseChirpVibrationInSearchMode;
                yield return Hmi_UseChirpSoundInSearchMode;
                yield return Hmi_UseChirpLedInSearchMode;
                yield return Hmi_EarphonesVolumeLevel;
                yield return Hmi_DateFormat;
                yield return Hmi_TimeFormat;
                yield return Hmi_TimeZone;
                yield return MiscellaneousInternal_BluetoothActivated;
                yield return Behavior_BluetoothConnectionMode;
                yield return Behavior_BatteryChemistry;
                yield return Hmi_PinCode;
                yield return UserArea_MappingType;
                yield return UserArea_MobileAppSupervisionType;
                yield return UserArea_MobileAppSupervisionAddress;
                yield return UserArea_MobileAppSupervisionPort;
                yield return UserArea_MobileAppSupervisionLogin;
                yield return UserArea_MobileAppSupervisionPassword;
                yield return UserArea_MobileAppReachbackEmail0;
                yield return UserArea_MobileAppReachbackEmail1;
                yield return UserArea_MobileAppReachbackEmail2;
                yield return UserArea_MobileAppReachbackEmail3;
                yield return UserArea_MobileAppReachbackEmail4;
                yield return UserArea_MobileAppReachbackPhone0;
                yield return UserArea_MobileAppReachbackPhone1;
                yield return UserArea_MobileAppReachbackPhone2;
                yield return UserArea_MobileAppReachbackPhone3;
                yield return UserArea_MobileAppReachbackPhone4;
                yield return UserArea_MobileAppReachbackUseRadResponder;
            }
        }

        #endregion Properties

        #region public methods

        /// <summary>
        /// Initializes a new instance of the settings 1.1.0.5 property set.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Eldalio.AccuRad.PrdComm.AsciiZStringProperty.#ctor(System.Reflection.PropertyInfo,Eldalio.AccuRad.PrdComm.Group,Eldalio.AccuRad.PrdComm.Subgroup,System.Int32)", Justification = "This property initialisation cannot fail")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "Parse", Justification = "The string is internally managed")]
        public SettingsPropertySet_1_1_0_5()
        {
            #region Display

            // Units
            this.Hmi_SystemUnit = new EnumerationProperty<SystemUnit>(Accessor.Parse(typeof(Settings_1_1_0_5), "Hmi.SystemUnit"), Group_Display, Subgroup_Display_Units);
            this.Hmi_SystemUnit.PropertyChanged += this.OnPropertyChanged;
            this.Hmi_SearchModeUnit = new EnumerationProperty<SearchModeUnit>(Accessor.Parse(typeof(Settings_1_1_0_5), "Hmi.SearchModeUnit"), Group_Display, Subgroup_Display_Units);
            this.Hmi_SearchModeUnit.PropertyChanged += this.OnPropertyChanged;
            this.Hmi_UnitlessMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "Hmi.UnitlessMode"), Group_Display, Subgroup_Display_Units);
            this.Hmi_UnitlessMode.PropertyChanged += this.OnPropertyChanged;

            // Behavior
            this.Hmi_AutoSwitchToSearchModeOnAlarmAcknowledgement = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "Hmi.AutoSwitchToSearchModeOnAlarmAcknowledgement"), Group_Display, Subgroup_Display_Behavior);
            this.Hmi_AutoSwitchToSearchModeOnAlarmAcknowledgement.PropertyChanged += this.OnPropertyChanged;
            this.Behavior_AutomaticScreenSwitchAfterTimeout = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "Behavior.AutomaticScreenSwitchAfterTimeout"), Group_Display, Subgroup_Display_Behavior);
            this.Behavior_AutomaticScreenSwitchAfterTimeout.PropertyChanged += this.OnPropertyChanged;
            this.Behavior_ScreenSwitchOffTimeout = new UInt16Property(Accessor.Parse(typeof(Settings_1_1_0_5), "Behavior.ScreenSwitchOffTimeout"), Group_Display, Subgroup_Display_Behavior, 5, 255, 1);
            this.Behavior_ScreenSwitchOffTimeout.PropertyChanged += this.OnPropertyChanged;
            this.Behavior_AutomaticBacklight = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "Behavior.AutomaticBacklight"), Group_Display, Subgroup_Display_Behavior);
            this.Behavior_AutomaticBacklight.PropertyChanged += this.OnPropertyChanged;
            this.Hmi_TrendCurveDisplay = new EnumerationProperty<TrendCurveDisplay>(Accessor.Parse(typeof(Settings_1_1_0_5), "Hmi.TrendCurveDisplay"), Group_Display, Subgroup_Display_Behavior);
            this.Hmi_TrendCurveDisplay.PropertyChanged += this.OnPropertyChanged;
            this.Behavior_InvertVideoOnFrontScreen = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "Behavior.InvertVideoOnFrontScreen"), Group_Display, Subgroup_Display_Behavior);
            this.Behavior_InvertVideoOnFrontScreen.PropertyChanged += this.OnPropertyChanged;
            this.Behavior_InvertVideoOnSideScreen = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "Behavior.InvertVideoOnSideScreen"), Group_Display, Subgroup_Display_Behavior);
            this.Behavior_InvertVideoOnSideScreen.PropertyChanged += this.OnPropertyChanged;

            // Language
            this.Hmi_Language = new EnumerationProperty<Language_1_0_0_0>(Accessor.Parse(typeof(Settings_1_1_0_5), "Hmi.Language"), Group_Display, Subgroup_Display_Language);
            this.Hmi_Language.PropertyChanged += this.OnPropertyChanged;
            #endregion Display

            #region Alarms

            // Alarms custom messages
            this.LowAlarmCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "LowAlarmCustomMessage"), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            this.LowAlarmCustomMessage.PropertyChanged += this.OnPropertyChanged;
            this.HighAlarmCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "HighAlarmCustomMessage"), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            this.HighAlarmCustomMessage.PropertyChanged += this.OnPropertyChanged;
            this.DangerCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "DangerCustomMessage"), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            this.DangerCustomMessage.PropertyChanged += this.OnPropertyChanged;
            this.DoseHighAlarmCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "DoseHighAlarmCustomMessage"), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            this.DoseHighAlarmCustomMessage.PropertyChanged += this.OnPropertyChanged;
            this.DoseDangerCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "DoseDangerCustomMessage"), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            this.DoseDangerCustomMessage.PropertyChanged += this.OnPropertyChanged;

            // Unitless levels
            this.OperationalThresholds_UnitlessLevelsThreshold_0 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_5), "OperationalThresholds.UnitlessLevelsThreshold.0"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1.0E7f, 0.01f);
            this.OperationalThresholds_UnitlessLevelsThreshold_0.PropertyChanged += this.OnPropertyChanged;
            this.OperationalThresholds_UnitlessLevelsThreshold_1 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_5), "OperationalThresholds.UnitlessLevelsThreshold.1"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1.0E7f, 0.01f);
            this.OperationalThresholds_UnitlessLevelsThreshold_1.PropertyChanged += this.OnPropertyChanged;
            this.OperationalThresholds_UnitlessLevelsThreshold_2 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_5), "OperationalThresholds.UnitlessLevelsThreshold.2"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1.0E7f, 0.01f);
            this.OperationalThresholds_UnitlessLevelsThreshold_2.PropertyChanged += this.OnPropertyChanged;
            this.OperationalThresholds_UnitlessLevelsThreshold_3 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_5), "OperationalThresholds.UnitlessLevelsThreshold.3"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1.0E7f, 0.01f);
            this.OperationalThresholds_UnitlessLevelsThreshold_3.PropertyChanged += this.OnPropertyChanged;
            this.OperationalThresholds_UnitlessLevelsThreshold_4 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_5), "OperationalThresholds.UnitlessLevelsThreshold.4"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1.0E7f, 0.01f);
            this.OperationalThresholds_UnitlessLevelsThreshold_4.PropertyChanged += this.OnPropertyChanged;
            this.OperationalThresholds_UnitlessLevelsThreshold_5 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_5), "OperationalThresholds.UnitlessLevelsThreshold.5"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1.0E7f, 0.01f);
            this.OperationalThresholds_UnitlessLevelsThreshold_5.PropertyChanged += this.OnPropertyChanged;
            this.OperationalThresholds_UnitlessLevelsThreshold_6 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_5), "OperationalThresholds.UnitlessLevelsThreshold.6"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1.0E7f, 0.01f);
            this.OperationalThresholds_UnitlessLevelsThreshold_6.PropertyChanged += this.OnPropertyChanged;
            this.OperationalThresholds_UnitlessLevelsThreshold_7 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_5), "OperationalThresholds.UnitlessLevelsThreshold.7"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1.0E7f, 0.01f);
            this.OperationalThresholds_UnitlessLevelsThreshold_7.PropertyChanged += this.OnPropertyChanged;
            this.OperationalThresholds_UnitlessLevelsThreshold_8 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_5), "OperationalThresholds.UnitlessLevelsThreshold.8"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1.0E7f, 0.01f);
            this.OperationalThresholds_UnitlessLevelsThreshold_8.PropertyChanged += this.OnPropertyChanged;

            // Saturation
            this.Behavior_SaturationType = new EnumerationProperty<SaturationType>(Accessor.Parse(typeof(Settings_1_1_0_5), "Behavior.SaturationType"), Group_Alarms, Subgroup_Alarms_Saturation);
            this.Behavior_SaturationType.PropertyChanged += this.OnPropertyChanged;
            this.HighRangeAlgorithm_DoseRateSaturationThresholdV1 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_5), "HighRangeAlgorithm.DoseRateSaturationThresholdV1"), Group_Alarms, Subgroup_Alarms_Saturation, float.Epsilon, float.MaxValue, 1f);
            this.HighRangeAlgorithm_DoseRateSaturationThresholdV1.PropertyChanged += this.OnPropertyChanged;
            this.HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_5), "HighRangeAlgorithm.DoseRateSaturationThresholdForAnsi"), Group_Alarms, Subgroup_Alarms_Saturation, float.Epsilon, float.MaxValue, 1f);
            this.HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi.PropertyChanged += this.OnPropertyChanged;

            // Low alarms
            this.LowRangeAlgorithm_UseSigmaThresholdForDetection = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "LowRangeAlgorithm.UseSigmaThresholdForDetection"), Group_Alarms, Subgroup_Alarms_LowAlarms);
            this.LowRangeAlgorithm_UseSigmaThresholdForDetection.PropertyChanged += this.OnPropertyChanged;
            this.LowRangeAlgorithm_EnlargementFactorThresholdForDetection = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_5), "LowRangeAlgorithm.EnlargementFactorThresholdForDetection"), Group_Alarms, Subgroup_Alarms_LowAlarms, 0.1f, 99.99f, 1f);
            this.LowRangeAlgorithm_EnlargementFactorThresholdForDetection.PropertyChanged += this.OnPropertyChanged;
            this.LowRangeAlgorithm_UseDoseRateThresholdForDetection = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "LowRangeAlgorithm.UseDoseRateThresholdForDetection"), Group_Alarms, Subgroup_Alarms_LowAlarms);
            this.LowRangeAlgorithm_UseDoseRateThresholdForDetection.PropertyChanged += this.OnPropertyChanged;
            this.LowRangeAlgorithm_DoseRateThresholdForDetectionV1 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_5), "LowRangeAlgorithm.DoseRateThresholdForDetectionV1"), Group_Alarms, Subgroup_Alarms_LowAlarms, 0.01f, 1.0E6f, 0.01f);
            this.LowRangeAlgorithm_DoseRateThresholdForDetectionV1.PropertyChanged += this.OnPropertyChanged;
            this.LowRangeAlgorithm_EnableVbs = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "LowRangeAlgorithm.EnableVbs"), Group_Alarms, Subgroup_Alarms_LowAlarms);
            this.LowRangeAlgorithm_EnableVbs.PropertyChanged += this.OnPropertyChanged;
            this.LowRangeAlgorithm_BackgroundDoseRateTooHigh = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_5), "LowRangeAlgorithm.BackgroundDoseRateTooHigh"), Group_Alarms, Subgroup_Alarms_LowAlarms, 0.1f, 0.999f, 0.01f);
            this.LowRangeAlgorithm_BackgroundDoseRateTooHigh.PropertyChanged += this.OnPropertyChanged;
            this.LowRangeAlgorithm_BackgroundDoseMaxValue = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_5), "LowRangeAlgorithm.BackgroundDoseMaxValue"), Group_Alarms, Subgroup_Alarms_LowAlarms, 0.1f, 0.999f, 0.01f);
            this.LowRangeAlgorithm_BackgroundDoseMaxValue.PropertyChanged += this.OnPropertyChanged;

            // High alarms
            this.OperationalThresholds_UseDoseRateHighAlarmThreshold = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "OperationalThresholds.UseDoseRateHighAlarmThreshold"), Group_Alarms, Subgroup_Alarms_DoseRateAlarms);
            this.OperationalThresholds_UseDoseRateHighAlarmThreshold.PropertyChanged += this.OnPropertyChanged;
            this.OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_5), "OperationalThresholds.DoseRateHighAlarmThresholdInStandardMode"), Group_Alarms, Subgroup_Alarms_DoseRateAlarms, 0.02f, 1.0E7f, 0.01f);
            this.OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode.PropertyChanged += this.OnPropertyChanged;
            this.OperationalThresholds_DoseRateDangerThresholdInStandardMode = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_5), "OperationalThresholds.DoseRateDangerThresholdInStandardMode"), Group_Alarms, Subgroup_Alarms_DoseRateAlarms, 0.02f, 1.0E7f, 0.01f);
            this.OperationalThresholds_DoseRateDangerThresholdInStandardMode.PropertyChanged += this.OnPropertyChanged;
            this.OperationalThresholds_UnitlessDoseRateHighAlarmIndex = new EnumerationProperty<UnitlessLevel>(Accessor.Parse(typeof(Settings_1_1_0_5), "OperationalThresholds.UnitlessDoseRateHighAlarmIndex"), Group_Alarms, Subgroup_Alarms_DoseRateAlarms);
            this.OperationalThresholds_UnitlessDoseRateHighAlarmIndex.PropertyChanged += this.OnPropertyChanged;
            this.OperationalThresholds_UnitlessDoseRateDangerIndex = new EnumerationProperty<UnitlessLevel>(Accessor.Parse(typeof(Settings_1_1_0_5), "OperationalThresholds.UnitlessDoseRateDangerIndex"), Group_Alarms, Subgroup_Alarms_DoseRateAlarms);
            this.OperationalThresholds_UnitlessDoseRateDangerIndex.PropertyChanged += this.OnPropertyChanged;
            this.OperationalThresholds_UseDoseHighAlarmThreshold = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "OperationalThresholds.UseDoseHighAlarmThreshold"), Group_Alarms, Subgroup_Alarms_DoseAlarms);
            this.OperationalThresholds_UseDoseHighAlarmThreshold.PropertyChanged += this.OnPropertyChanged;
            this.OperationalThresholds_DoseHighAlarmThreshold = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_5), "OperationalThresholds.DoseHighAlarmThreshold"), Group_Alarms, Subgroup_Alarms_DoseAlarms, 1.0f, 1.0E8f, 0.01f);
            this.OperationalThresholds_DoseHighAlarmThreshold.PropertyChanged += this.OnPropertyChanged;
            this.OperationalThresholds_DoseDangerThreshold = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_5), "OperationalThresholds.DoseDangerThreshold"), Group_Alarms, Subgroup_Alarms_DoseAlarms, 1.0f, 1.0E8f, 0.01f);
            this.OperationalThresholds_DoseDangerThreshold.PropertyChanged += this.OnPropertyChanged;

            #endregion Alarms

            #region Logs

            // DoseHistory
            this.Logs_DoseIncrementThresholdToSwitchFromSlowToFastPeriod = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_5), "Logs.DoseIncrementThresholdToSwitchFromSlowToFastPeriod"), Group_Logs, Subgroup_Logs_DoseHistory, 0.01f, float.MaxValue, 0.01f);
            this.Logs_DoseIncrementThresholdToSwitchFromSlowToFastPeriod.PropertyChanged += this.OnPropertyChanged;
            this.Logs_SlowSavingPeriod = new UInt32Property(Accessor.Parse(typeof(Settings_1_1_0_5), "Logs.SlowSavingPeriod"), Group_Logs, Subgroup_Logs_DoseHistory, 2, uint.MaxValue, 1);
            this.Logs_SlowSavingPeriod.PropertyChanged += this.OnPropertyChanged;
            this.Logs_FastSavingPeriod = new UInt32Property(Accessor.Parse(typeof(Settings_1_1_0_5), "Logs.FastSavingPeriod"), Group_Logs, Subgroup_Logs_DoseHistory, 1, uint.MaxValue, 1);
            this.Logs_FastSavingPeriod.PropertyChanged += this.OnPropertyChanged;

            #endregion Logs

            #region Indicators

            // Discreet mode
            this.Hmi_AllowAlarmSoundInDiscreetMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "Hmi.AllowAlarmSoundInDiscreetMode"), Group_Indicators, Subgroup_Indicators_DiscreetMode);
            this.Hmi_AllowAlarmSoundInDiscreetMode.PropertyChanged += this.OnPropertyChanged;
            this.Hmi_AllowAlarmLedInDiscreetMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "Hmi.AllowAlarmLedInDiscreetMode"), Group_Indicators, Subgroup_Indicators_DiscreetMode);
            this.Hmi_AllowAlarmLedInDiscreetMode.PropertyChanged += this.OnPropertyChanged;

            // Search mode
            this.Hmi_UseChirpVibrationInSearchMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "Hmi.UseChirpVibrationInSearchMode"), Group_Indicators, Subgroup_Indicators_SearchMode);
            this.Hmi_UseChirpVibrationInSearchMode.PropertyChanged += this.OnPropertyChanged;
            this.Hmi_UseChirpSoundInSearchMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "Hmi.UseChirpSoundInSearchMode"), Group_Indicators, Subgroup_Indicators_SearchMode);
            this.Hmi_UseChirpSoundInSearchMode.PropertyChanged += this.OnPropertyChanged;
            this.Hmi_UseChirpLedInSearchMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "Hmi.UseChirpLedInSearchMode"), Group_Indicators, Subgroup_Indicators_SearchMode);
            this.Hmi_UseChirpLedInSearchMode.PropertyChanged += this.OnPropertyChanged;

            // Headphone volume level
            this.Hmi_EarphonesVolumeLevel = new UInt8Property(Accessor.Parse(typeof(Settings_1_1_0_5), "Hmi.EarphonesVolumeLevel"), Group_Indicators, Subgroup_Indicators_Headphone, 0, 100, 5);
            this.Hmi_EarphonesVolumeLevel.PropertyChanged += this.OnPropertyChanged;

            #endregion Indicators

            #region DateAndTime

            // DateAndTime
            this.Hmi_DateFormat = new EnumerationProperty<DateFormat>(Accessor.Parse(typeof(Settings_1_1_0_5), "Hmi.DateFormat"), Group_DateAndTime, Subgroup_DateAndTime_DateAndTime);
            this.Hmi_DateFormat.PropertyChanged += this.OnPropertyChanged;
            this.Hmi_TimeFormat = new EnumerationProperty<TimeFormat>(Accessor.Parse(typeof(Settings_1_1_0_5), "Hmi.TimeFormat"), Group_DateAndTime, Subgroup_DateAndTime_DateAndTime);
            this.Hmi_TimeFormat.PropertyChanged += this.OnPropertyChanged;
            this.Hmi_TimeZone = new EnumerationProperty<TimeZone>(Accessor.Parse(typeof(Settings_1_1_0_5), "Hmi.TimeZone"), Group_DateAndTime, Subgroup_DateAndTime_DateAndTime);
            this.Hmi_TimeZone.PropertyChanged += this.OnPropertyChanged;

            #endregion DateAndTime

            #region Bluetooth

            // Bluetooth
            this.MiscellaneousInternal_BluetoothActivated = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "MiscellaneousInternal.BluetoothActivated"), Group_Bluetooth, Subgroup_Bluetooth_Connection);
            this.MiscellaneousInternal_BluetoothActivated.PropertyChanged += this.OnPropertyChanged;
            this.Behavior_BluetoothConnectionMode = new EnumerationProperty<BluetoothConnectionMode>(Accessor.Parse(typeof(Settings_1_1_0_5), "Behavior.BluetoothConnectionMode"), Group_Bluetooth, Subgroup_Bluetooth_Connection);
            this.Behavior_BluetoothConnectionMode.PropertyChanged += this.OnPropertyChanged;
            this.Behavior_BatteryChemistry = new EnumerationProperty<BatteryChemistry>(Accessor.Parse(typeof(Settings_1_1_0_5), "Behavior.BatteryChemistry"), Group_Batteries, Subgroup_Batteries_Type);
            this.Behavior_BatteryChemistry.PropertyChanged += this.OnPropertyChanged;

            #endregion Bluetooth

            #region Security

            // Security
            this.Hmi_PinCode = new UInt32Property(Accessor.Parse(typeof(Settings_1_1_0_5), "Hmi.PinCode"), Group_Security, Subgroup_Security_Security, 0, 9999, 1);
            this.Hmi_PinCode.PropertyChanged += this.OnPropertyChanged;

            #endregion Security

            #region UserArea

            // UserArea
            this.UserArea_MappingType = new EnumerationProperty<UserAreaMappingType>(Accessor.Parse(typeof(Settings_1_1_0_5), "UserArea.MappingType"), Group_UserArea, Subgroup_UserArea_Type);
            this.UserArea_MappingType.PropertyChanged += this.OnPropertyChanged;
            this.UserArea_MobileAppSupervisionType = new EnumerationProperty<MobileAppSupervisionType>(Accessor.Parse(typeof(Settings_1_1_0_5), "UserArea.MobileAppSupervisionType"), Group_UserArea, Subgroup_UserArea_MobileAppSupervision);
            this.UserArea_MobileAppSupervisionType.PropertyChanged += this.OnPropertyChanged;
            this.UserArea_MobileAppSupervisionAddress = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "UserArea.MobileAppSupervisionAddress"), Group_UserArea, Subgroup_UserArea_MobileAppSupervision, 254);
            this.UserArea_MobileAppSupervisionAddress.PropertyChanged += this.OnPropertyChanged;
            this.UserArea_MobileAppSupervisionPort = new UInt16Property(Accessor.Parse(typeof(Settings_1_1_0_5), "UserArea.MobileAppSupervisionPort"), Group_UserArea, Subgroup_UserArea_MobileAppSupervision, 0, 65535, 1);
            this.UserArea_MobileAppSupervisionPort.PropertyChanged += this.OnPropertyChanged;
            this.UserArea_MobileAppSupervisionLogin = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "UserArea.MobileAppSupervisionLogin"), Group_UserArea, Subgroup_UserArea_MobileAppSupervision, 32);
            this.UserArea_MobileAppSupervisionLogin.PropertyChanged += this.OnPropertyChanged;
            this.UserArea_MobileAppSupervisionPassword = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "UserArea.MobileAppSupervisionPassword"), Group_UserArea, Subgroup_UserArea_MobileAppSupervision, 32);
            this.UserArea_MobileAppSupervisionPassword.PropertyChanged += this.OnPropertyChanged;

            // Email
            this.UserArea_MobileAppReachbackEmail0 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "UserArea.MobileAppReachbackEmail0"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254);
            this.UserArea_MobileAppReachbackEmail0.PropertyChanged += this.OnPropertyChanged;
            this.UserArea_MobileAppReachbackEmail1 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "UserArea.MobileAppReachbackEmail1"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254);
            this.UserArea_MobileAppReachbackEmail1.PropertyChanged += this.OnPropertyChanged;
            this.UserArea_MobileAppReachbackEmail2 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "UserArea.MobileAppReachbackEmail2"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254);
            this.UserArea_MobileAppReachbackEmail2.PropertyChanged += this.OnPropertyChanged;
            this.UserArea_MobileAppReachbackEmail3 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "UserArea.MobileAppReachbackEmail3"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254);
            this.UserArea_MobileAppReachbackEmail3.PropertyChanged += this.OnPropertyChanged;
            this.UserArea_MobileAppReachbackEmail4 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "UserArea.MobileAppReachbackEmail4"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254);
            this.UserArea_MobileAppReachbackEmail4.PropertyChanged += this.OnPropertyChanged;

            // Phone
            this.UserArea_MobileAppReachbackPhone0 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "UserArea.MobileAppReachbackPhone0"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
            this.UserArea_MobileAppReachbackPhone0.PropertyChanged += this.OnPropertyChanged;
            this.UserArea_MobileAppReachbackPhone1 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "UserArea.MobileAppReachbackPhone1"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
            this.UserArea_MobileAppReachbackPhone1.PropertyChanged += this.OnPropertyChanged;
            this.UserArea_MobileAppReachbackPhone2 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "UserArea.MobileAppReachbackPhone2"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
            this.UserArea_MobileAppReachbackPhone2.PropertyChanged += this.OnPropertyChanged;
            this.UserArea_MobileAppReachbackPhone3 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "UserArea.MobileAppReachbackPhone3"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
            this.UserArea_MobileAppReachbackPhone3.PropertyChanged += this.OnPropertyChanged;
            this.UserArea_MobileAppReachbackPhone4 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "UserArea.MobileAppReachbackPhone4"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
            this.UserArea_MobileAppReachbackPhone4.PropertyChanged += this.OnPropertyChanged;

            this.UserArea_MobileAppReachbackUseRadResponder = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_5), "UserArea.MobileAppReachbackUseRadResponder"), Group_UserArea, Subgroup_UserArea_MobileAppReachback);
            this.UserArea_MobileAppReachbackUseRadResponder.PropertyChanged += this.OnPropertyChanged;

            #endregion UserArea

            this.Configure();
        }
        #endregion public methods
    }
}
