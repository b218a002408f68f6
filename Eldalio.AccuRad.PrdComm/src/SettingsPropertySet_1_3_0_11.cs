using System;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Settings V1.3.0.11
    /// This class implements a simple API to read Settings from a PRD device.
    /// </summary>
    public class SettingsPropertySet_1_3_0_11 : SettingsPropertySet
    {
        // Change this value only if you need to create (or update) an experimental version.
        public override Version Version { get; } = new Version(1, 3, 0, 11);

        // Here are defined all the properties;
        // for each one, the firmware accessor to use to define it is set.
        // Firmware accessor is a data structure defining how the property value is accessed in the firmware object.

        // Instrument working language.
        public EnumerationProperty<Language_1_3_0_11> Hmi_Language { get; }

        /// <summary>
        /// Settings - Behavior - General
        /// </summary>
        public BoolProperty Behavior_KeyboardIsLocked { get; }

        /// <summary>
        /// Setting - Behavior - Saturation
        /// </summary>
        public EnumerationProperty<SaturationType> Behavior_SaturationType { get; }
        /// <summary>
        /// Two separate saturation thresholds are kept, one named V1 and one for ANSI. Each has its
        /// own firmware location and both are always enumerated, whatever the saturation type is
        /// set to.
        /// </summary>
        public Float32Property HighRangeAlgorithm_DoseRateSaturationThresholdV1 { get; }
        /// <summary>
        /// This threshold is built with the same range as the V1 threshold: from float.Epsilon, the
        /// smallest positive float, up to about float.MaxValue. Any positive value is accepted this
        /// way, while zero and negative values fall below the minimum.
        /// </summary>
        public Float32Property HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi { get; }

        /// <summary>
        /// Setting - Behavior - Detection Thresholds
        /// </summary>
        public Float32Property LowRangeAlgorithm_DoseRateThresholdForDetectionV1 { get; }

        /// <summary>
        /// Setting - Behavior - Bluetooth
        /// </summary>
        public EnumerationProperty<BluetoothConnectionMode> Behavior_BluetoothConnectionMode { get; }

        /// <summary>
        /// The default constructor creates the entire property tree from the root.
        /// It also sets its version.
        /// </summary>
        public SettingsPropertySet_1_3_0_11()
        {
            // Defines a accéssor for each mutable setting.
            // These accessors must correspond to firm_Config_Ext_t structure of firmware existing class object config 
            // created in PRD firmware - SettingsPropertySet class object configuration object

            //*******************************************
            // Display
            //*******************************************

            // Defines the accéssor and a pointer to the associated fw struct array of the System Unit.
            Hmi_SystemUnit = new EnumerationProperty<SystemUnit>(Accessor.Parse(typeof(Settings_1_3_0_11), "Hmi.SystemUnit"), Group_Display, Subgroup_Display_Units);
            // Every property built in the constructor is subscribed to OnPropertyChanged right
            // after creation. A property left without this subscription would still hold its
            // value, but its edits would not be reported through this set.
            Hmi_SystemUnit.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw struct array of the SePrdSearchMode Unit.
            Hmi_SearchModeUnit = new EnumerationProperty<SearchModeUnit>(Accessor.Parse(typeof(Settings_1_3_0_11), "Hmi.SearchModeUnit"), Group_Display, Subgroup_Display_Units);
            Hmi_SearchModeUnit.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw struct array of the Unitless mode.
            Hmi_UnitlessMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "Hmi.UnitlessMode"), Group_Display, Subgroup_Display_Units);
            Hmi_UnitlessMode.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw value of the screen switching management
            // defines whether the operating mode automatically becomes the search mode in the event of an alarm acknowledgment.
            Hmi_AutoSwitchToSearchModeOnAlarmAcknowledgement = new BoolProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "Hmi.AutoSwitchToSearchModeOnAlarmAcknowledgement"), Group_Display, Subgroup_Display_Behavior);
            Hmi_AutoSwitchToSearchModeOnAlarmAcknowledgement.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw status of the Screen switching management period management.
            Behavior_AutomaticScreenSwitchAfterTimeout = new BoolProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "Behavior.AutomaticScreenSwitchAfterTimeout"), Group_Display, Subgroup_Display_Behavior);
            Behavior_AutomaticScreenSwitchAfterTimeout.PropertyChanged += OnPropertyChanged;

            // defines the time between display switchs.
            Behavior_ScreenSwitchOffTimeout = new UInt16Property(Accessor.Parse(typeof(Settings_1_3_0_11), "Behavior.ScreenSwitchOffTimeout"), Group_Display, Subgroup_Display_Behavior, 5, 255, 1);
            // The timeout is built with min 5, max 255 and step 1. The upper bound fits in a byte
            // even though the property is UInt16, so the limits are kept by the range arguments
            // and not by the storage type.
            Behavior_ScreenSwitchOffTimeout.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw value wich  informs whether the backlight of the device is automatically
            // controlled in the event of light variation.
            Behavior_AutomaticBacklight = new BoolProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "Behavior.AutomaticBacklight"), Group_Display, Subgroup_Display_Behavior);
            Behavior_AutomaticBacklight.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw value of the trend curve display.
            Hmi_TrendCurveDisplay = new EnumerationProperty<TrendCurveDisplay>(Accessor.Parse(typeof(Settings_1_3_0_11), "Hmi.TrendCurveDisplay"), Group_Display, Subgroup_Display_Behavior);
            Hmi_TrendCurveDisplay.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw value,
            // which informs if the hand glove lock (this both side screen) is activated
            Behavior_KeyboardIsLocked = new BoolProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "Behavior.KeyboardIsLocked"), Group_Display, Subgroup_Display_Behavior);
            Behavior_KeyboardIsLocked.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw value of the  invert video management.
            Behavior_InvertVideoOnFrontScreen = new BoolProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "Behavior.InvertVideoOnFrontScreen"), Group_Display, Subgroup_Display_Behavior);
            Behavior_InvertVideoOnFrontScreen.PropertyChanged += OnPropertyChanged;
            Behavior_InvertVideoOnSideScreen = new BoolProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "Behavior.InvertVideoOnSideScreen"), Group_Display, Subgroup_Display_Behavior);
            Behavior_InvertVideoOnSideScreen.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw value of the instrument working language.
            Hmi_Language = new EnumerationProperty<Language_1_3_0_11>(Accessor.Parse(typeof(Settings_1_3_0_11), "Hmi.Language"), Group_Display, Subgroup_Display_Language);
            Hmi_Language.PropertyChanged += OnPropertyChanged;

            //*******************************************
            // Alarms
            //*******************************************

            // Deux-length const char* :  (fw_StringAccessor fields) (ASCIIZ) device's NORMAL alarm custom message.(A valid message size is between 1 and 38)
            LowAlarmCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "LowAlarmCustomMessage"), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            // The length 39 is the size of the zero-terminated field: at most 38 characters plus
            // the terminating zero, which matches the valid message size of 1 to 38 noted above.
            // The other four custom messages use the same 39, so all five fields must stay the
            // same size.
            LowAlarmCustomMessage.PropertyChanged += OnPropertyChanged;
            // Deux-length const char* :  (fw_StringAccessor fields) (ASCIIZ) device's HIGH alarm custom message.(A valid message size is between 1 and 38)
            HighAlarmCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "HighAlarmCustomMessage"), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            HighAlarmCustomMessage.PropertyChanged += OnPropertyChanged;
            // Deux-length const char* :  (fw_StringAccessor fields) (ASCIIZ) device's DANGER alarm custom message.(A valid message size is between 1 and 38)
            DangerCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "DangerCustomMessage"), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            DangerCustomMessage.PropertyChanged += OnPropertyChanged;
            // Deux-length const char* :  (fw_StringAccessor fields) (ASCIIZ) device's DOSE HIGH alarm custom message.(A valid message size is between 1 and 38)
            DoseHighAlarmCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "DoseHighAlarmCustomMessage"), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            DoseHighAlarmCustomMessage.PropertyChanged += OnPropertyChanged;
            // Deux-length const char* :  (fw_StringAccessor fields) (ASCIIZ) device's DOSE DANGER alarm custom message.(A valid message size is between 1 and 38)
            DoseDangerCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "DoseDangerCustomMessage"), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            DoseDangerCustomMessage.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw value
            // levels thresholds in uSv/h.(direct access to the parent class pProtoValues array (size = 1))
            OperationalThresholds_UnitlessLevelsThreshold_0 = new Float32Property(Accessor.Parse(typeof(Settings_1_3_0_11), "OperationalThresholds.UnitlessLevelsThreshold.0"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1e7f, 0.01f);
            // Each unitless threshold is built with min 0.02, max 1e7 and step 0.01. The same
            // three values are repeated for levels 0 through 8, so a change to the range has to be
            // made on all nine.
            OperationalThresholds_UnitlessLevelsThreshold_0.PropertyChanged += OnPropertyChanged;
            // Defines the accéssor and a pointer to the associated fw value
            // levels thresholds in uSv/h.(direct access to the parent class pProtoValues array (size = 1))
            OperationalThresholds_UnitlessLevelsThreshold_1 = new Float32Property(Accessor.Parse(typeof(Settings_1_3_0_11), "OperationalThresholds.UnitlessLevelsThreshold.1"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1e7f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_1.PropertyChanged += OnPropertyChanged;
            // Defines the accéssor and a pointer to the associated fw value
            // levels thresholds in uSv/h.(direct access to the parent class pProtoValues array (size = 1))
            OperationalThresholds_UnitlessLevelsThreshold_2 = new Float32Property(Accessor.Parse(typeof(Settings_1_3_0_11), "OperationalThresholds.UnitlessLevelsThreshold.2"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1e7f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_2.PropertyChanged += OnPropertyChanged;
            // Defines the accéssor and a pointer to the associated fw value
            // levels thresholds in uSv/h.(direct access to the parent class pProtoValues array (size = 1))
            OperationalThresholds_UnitlessLevelsThreshold_3 = new Float32Property(Accessor.Parse(typeof(Settings_1_3_0_11), "OperationalThresholds.UnitlessLevelsThreshold.3"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1e7f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_3.PropertyChanged += OnPropertyChanged;
            // Defines the accéssor and a pointer to the associated fw value
            // levels thresholds in uSv/h.(direct access to the parent class pProtoValues array (size = 1))
            OperationalThresholds_UnitlessLevelsThreshold_4 = new Float32Property(Accessor.Parse(typeof(Settings_1_3_0_11), "OperationalThresholds.UnitlessLevelsThreshold.4"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1e7f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_4.PropertyChanged += OnPropertyChanged;
            // Defines the accéssor and a pointer to the associated fw value
            // levels thresholds in uSv/h.(direct access to the parent class pProtoValues array (size = 1))
            OperationalThresholds_UnitlessLevelsThreshold_5 = new Float32Property(Accessor.Parse(typeof(Settings_1_3_0_11), "OperationalThresholds.UnitlessLevelsThreshold.5"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1e7f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_5.PropertyChanged += OnPropertyChanged;
            // Defines the accéssor and a pointer to the associated fw value
            // levels thresholds in uSv/h.(direct access to the parent class pProtoValues array (size = 1))
            OperationalThresholds_UnitlessLevelsThreshold_6 = new Float32Property(Accessor.Parse(typeof(Settings_1_3_0_11), "OperationalThresholds.UnitlessLevelsThreshold.6"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1e7f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_6.PropertyChanged += OnPropertyChanged;
            // Defines the accéssor and a pointer to the associated fw value
            // levels thresholds in uSv/h.(direct access to the parent class pProtoValues array (size = 1))
            OperationalThresholds_UnitlessLevelsThreshold_7 = new Float32Property(Accessor.Parse(typeof(Settings_1_3_0_11), "OperationalThresholds.UnitlessLevelsThreshold.7"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1e7f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_7.PropertyChanged += OnPropertyChanged;
            // Defines the accéssor and a pointer to the associated fw value
            // levels thresholds in uSv/h.(direct access to the parent class pProtoValues array (size = 1))
            OperationalThresholds_UnitlessLevelsThreshold_8 = new Float32Property(Accessor.Parse(typeof(Settings_1_3_0_11), "OperationalThresholds.UnitlessLevelsThreshold.8"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1e7f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_8.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw value wich define the SePrdSaturationMode (SI - IS or ANSI modes).
            Behavior_SaturationType = new EnumerationProperty<SaturationType>(Accessor.Parse(typeof(Settings_1_3_0_11), "Behavior.SaturationType"), Group_Alarms, Subgroup_Alarms_Saturation);
            Behavior_SaturationType.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw value.
            // dose rate saturation threshold of the high range alarm algorithm in mGy/h.
            HighRangeAlgorithm_DoseRateSaturationThresholdV1 = new Float32Property(Accessor.Parse(typeof(Settings_1_3_0_11), "HighRangeAlgorithm.DoseRateSaturationThresholdV1"), Group_Alarms, Subgroup_Alarms_Saturation, float.Epsilon, 3.402823E38f, 1);
            // float.Epsilon as the minimum excludes exactly zero and accepts even the smallest
            // positive value. The upper limit of 3.402823E38 is about float.MaxValue, so in
            // practice there is no upper bound.
            HighRangeAlgorithm_DoseRateSaturationThresholdV1.PropertyChanged += OnPropertyChanged;
            // Defines the accéssor and a pointer to the associated fw value.
            // dose rate saturation threshold of the high range alarm algorithm in mSv/h.
            HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi = new Float32Property(Accessor.Parse(typeof(Settings_1_3_0_11), "HighRangeAlgorithm.DoseRateSaturationThresholdForAnsi"), Group_Alarms, Subgroup_Alarms_Saturation, float.Epsilon, 3.402823E38f, 1);
            HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi.PropertyChanged += OnPropertyChanged;


            // Defines the accéssor and a pointer to the associated fw value
            // defines sigma test should be performed in the process of entering the low alarm.
            LowRangeAlgorithm_UseSigmaThresholdForDetection = new BoolProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "LowRangeAlgorithm.UseSigmaThresholdForDetection"), Group_Alarms, Subgroup_Alarms_LowAlarms);
            LowRangeAlgorithm_UseSigmaThresholdForDetection.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw value
            // sigma threshold of the low range alarm algorithm in %.
            LowRangeAlgorithm_EnlargementFactorThresholdForDetection = new Float32Property(Accessor.Parse(typeof(Settings_1_3_0_11), "LowRangeAlgorithm.EnlargementFactorThresholdForDetection"), Group_Alarms, Subgroup_Alarms_LowAlarms, 0.1f, 99.99f, 1);
            // This factor ranges from 0.1 to 99.99 with step 1. The step is larger than the
            // spacing of the bounds, so values reached by stepping from the minimum land on 0.1,
            // 1.1, 2.1 and so on.
            LowRangeAlgorithm_EnlargementFactorThresholdForDetection.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw value
            // defines dose rate test should be performed in the process of entering the low alarm.
            LowRangeAlgorithm_UseDoseRateThresholdForDetection = new BoolProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "LowRangeAlgorithm.UseDoseRateThresholdForDetection"), Group_Alarms, Subgroup_Alarms_LowAlarms);
            LowRangeAlgorithm_UseDoseRateThresholdForDetection.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw status
            // dose rate detection threshold of the low alarm algorithm in mÂµSv/h.
            LowRangeAlgorithm_DoseRateThresholdForDetectionV1 = new Float32Property(Accessor.Parse(typeof(Settings_1_3_0_11), "LowRangeAlgorithm.DoseRateThresholdForDetectionV1"), Group_Alarms, Subgroup_Alarms_LowAlarms, 0.01f, 1e6f, 0.01f);
            // Range 0.01 to 1e6 with step 0.01. This is narrower than the 1e7 upper limit used by
            // the dose rate alarm thresholds further down.
            LowRangeAlgorithm_DoseRateThresholdForDetectionV1.PropertyChanged += OnPropertyChanged;

            // low range alarm algorithm options (pp_EnableVbs).
            LowRangeAlgorithm_EnableVbs = new BoolProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "LowRangeAlgorithm.EnableVbs"), Group_Alarms, Subgroup_Alarms_LowAlarms);
            LowRangeAlgorithm_EnableVbs.PropertyChanged += OnPropertyChanged;
            // threshold above which the background dose rate is considered to be too high.
            LowRangeAlgorithm_BackgroundDoseRateTooHigh = new Float32Property(Accessor.Parse(typeof(Settings_1_3_0_11), "LowRangeAlgorithm.BackgroundDoseRateTooHigh"), Group_Alarms, Subgroup_Alarms_LowAlarms, 0.1f, 0.999f, 0.01f);
            // This threshold and the background maximum that follows both accept only 0.1 to 0.999
            // with step 0.01, so stepping from 0.1 gives 0.11, 0.12 and so on up to about 0.99.
            LowRangeAlgorithm_BackgroundDoseRateTooHigh.PropertyChanged += OnPropertyChanged;
            // Background max value in ï¿½Sv/h.
            LowRangeAlgorithm_BackgroundDoseMaxValue = new Float32Property(Accessor.Parse(typeof(Settings_1_3_0_11), "LowRangeAlgorithm.BackgroundDoseMaxValue"), Group_Alarms, Subgroup_Alarms_LowAlarms, 0.1f, 0.999f, 0.01f);
            LowRangeAlgorithm_BackgroundDoseMaxValue.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw value
            // defines if the dose rate high alarm threshold shall be used.
            OperationalThresholds_UseDoseRateHighAlarmThreshold = new BoolProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "OperationalThresholds.UseDoseRateHighAlarmThreshold"), Group_Alarms, Subgroup_Alarms_DoseRateAlarms);
            OperationalThresholds_UseDoseRateHighAlarmThreshold.PropertyChanged += OnPropertyChanged;
            // Defines the accéssor and a pointer to the associated fw value
            // dose rate high alarm threshold in mSv/h.
            OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode = new Float32Property(Accessor.Parse(typeof(Settings_1_3_0_11), "OperationalThresholds.DoseRateHighAlarmThresholdInStandardMode"), Group_Alarms, Subgroup_Alarms_DoseRateAlarms, 0.02f, 1e7f, 0.01f);
            // The high and danger dose rate thresholds share the range 0.02 to 1e7 with step 0.01,
            // the same range as the unitless levels. Nothing here requires the danger value to be
            // above the high value.
            OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode.PropertyChanged += OnPropertyChanged;
            // Defines the accéssor and a pointer to the associated fw value
            // dose rate danger alarm threshold in mSv/h.
            OperationalThresholds_DoseRateDangerThresholdInStandardMode = new Float32Property(Accessor.Parse(typeof(Settings_1_3_0_11), "OperationalThresholds.DoseRateDangerThresholdInStandardMode"), Group_Alarms, Subgroup_Alarms_DoseRateAlarms, 0.02f, 1e7f, 0.01f);
            OperationalThresholds_DoseRateDangerThresholdInStandardMode.PropertyChanged += OnPropertyChanged;
            // Defines the accéssor and a pointer to the associated fw value
            // dose rate high alarm threshold in unitless mode.
            OperationalThresholds_UnitlessDoseRateHighAlarmIndex = new EnumerationProperty<UnitlessLevel>(Accessor.Parse(typeof(Settings_1_3_0_11), "OperationalThresholds.UnitlessDoseRateHighAlarmIndex"), Group_Alarms, Subgroup_Alarms_DoseRateAlarms);
            // These two index settings use the UnitlessLevel enumeration instead of a float, so in
            // unitless mode an alarm picks one of the levels rather than a numeric threshold.
            OperationalThresholds_UnitlessDoseRateHighAlarmIndex.PropertyChanged += OnPropertyChanged;
            // Defines the accéssor and a pointer to the associated fw value
            // dose rate danger alarm threshold in unitless mode
            OperationalThresholds_UnitlessDoseRateDangerIndex = new EnumerationProperty<UnitlessLevel>(Accessor.Parse(typeof(Settings_1_3_0_11), "OperationalThresholds.UnitlessDoseRateDangerIndex"), Group_Alarms, Subgroup_Alarms_DoseRateAlarms);
            OperationalThresholds_UnitlessDoseRateDangerIndex.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw value
            // defines if the dose high alarm threshold shall be used.
            OperationalThresholds_UseDoseHighAlarmThreshold = new BoolProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "OperationalThresholds.UseDoseHighAlarmThreshold"), Group_Alarms, Subgroup_Alarms_DoseAlarms);
            OperationalThresholds_UseDoseHighAlarmThreshold.PropertyChanged += OnPropertyChanged;
            // Defines the accéssor and a pointer to the associated fw value
            // dose high alarm threshold in ï¿½ged.
            OperationalThresholds_DoseHighAlarmThreshold = new Float32Property(Accessor.Parse(typeof(Settings_1_3_0_11), "OperationalThresholds.DoseHighAlarmThreshold"), Group_Alarms, Subgroup_Alarms_DoseAlarms, 1, 1e8f, 0.01f);
            // The dose thresholds start at 1 rather than 0.02 and go up to 1e8 with step 0.01. The
            // high and danger dose thresholds share this range.
            OperationalThresholds_DoseHighAlarmThreshold.PropertyChanged += OnPropertyChanged;
            // Defines the accéssor and a pointer to the associated fw value
            // dose danger alarm threshold in ï¿½Sv/h.
            OperationalThresholds_DoseDangerThreshold = new Float32Property(Accessor.Parse(typeof(Settings_1_3_0_11), "OperationalThresholds.DoseDangerThreshold"), Group_Alarms, Subgroup_Alarms_DoseAlarms, 1, 1e8f, 0.01f);
            OperationalThresholds_DoseDangerThreshold.PropertyChanged += OnPropertyChanged;

            //*******************************************
            // Data logs
            //*******************************************
            // Defines the accéssor and a pointer to the associated fw property
            // defines the dose increment threshold  (in ï¿½Sv) of the switching between fast and slow savings.
            Logs_DoseIncrementThresholdToSwitchFromSlowToFastPeriod = new Float32Property(Accessor.Parse(typeof(Settings_1_3_0_11), "Logs.DoseIncrementThresholdToSwitchFromSlowToFastPeriod"), Group_Logs, Subgroup_Logs_DoseHistory, 0.01f, float.MaxValue, 0.01f);
            // The maximum is float.MaxValue, so only the lower bound of 0.01 limits this
            // increment.
            Logs_DoseIncrementThresholdToSwitchFromSlowToFastPeriod.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw property
            // defines the saving period in seconds from 2 to 4294967295.
            Logs_SlowSavingPeriod = new UInt32Property(Accessor.Parse(typeof(Settings_1_3_0_11), "Logs.SlowSavingPeriod"), Group_Logs, Subgroup_Logs_DoseHistory, 2u, uint.MaxValue, 1u);
            // The slow period starts at 2 seconds while the fast period starts at 1, and both
            // reach uint.MaxValue, which is 4294967295 seconds. Nothing here requires the slow
            // period to be longer than the fast one.
            Logs_SlowSavingPeriod.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw property
            // defines the saving period in seconds from 1 to 4294967295.
            Logs_FastSavingPeriod = new UInt32Property(Accessor.Parse(typeof(Settings_1_3_0_11), "Logs.FastSavingPeriod"), Group_Logs, Subgroup_Logs_DoseHistory, 1u, uint.MaxValue, 1u);
            // The minimum of 1 means a zero fast period can never be entered through this
            // property.
            Logs_FastSavingPeriod.PropertyChanged += OnPropertyChanged;

            //*******************************************
            // Indicators
            //*******************************************

            // Defines the accéssor and a pointer to the associated fw value.
            // define whether alarm sound are allowed to sound in discreet mode.
            Hmi_AllowAlarmSoundInDiscreetMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "Hmi.AllowAlarmSoundInDiscreetMode"), Group_Indicators, Subgroup_Indicators_DiscreetMode);
            Hmi_AllowAlarmSoundInDiscreetMode.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw value.
            // define whether alarm led are allowed to flash in discreet mode.
            Hmi_AllowAlarmLedInDiscreetMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "Hmi.AllowAlarmLedInDiscreetMode"), Group_Indicators, Subgroup_Indicators_DiscreetMode);
            Hmi_AllowAlarmLedInDiscreetMode.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw status.
            // use chirps in search mode (for vibration).
            Hmi_UseChirpVibrationInSearchMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "Hmi.UseChirpVibrationInSearchMode"), Group_Indicators, Subgroup_Indicators_SearchMode);
            Hmi_UseChirpVibrationInSearchMode.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw status.
            // use chirps in search mode (for sound)
            Hmi_UseChirpSoundInSearchMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "Hmi.UseChirpSoundInSearchMode"), Group_Indicators, Subgroup_Indicators_SearchMode);
            Hmi_UseChirpSoundInSearchMode.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw status.
            // use chirps in search mode (for led)
            Hmi_UseChirpLedInSearchMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "Hmi.UseChirpLedInSearchMode"), Group_Indicators, Subgroup_Indicators_SearchMode);
            Hmi_UseChirpLedInSearchMode.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw status.
            // earphones volume level.
            Hmi_EarphonesVolumeLevel = new UInt8Property(Accessor.Parse(typeof(Settings_1_3_0_11), "Hmi.EarphonesVolumeLevel"), Group_Indicators, Subgroup_Indicators_Headphone, 0, 100, 5);
            // The volume runs from 0 to 100 in steps of 5, which gives 21 selectable levels: 0, 5,
            // 10 and so on up to 100.
            Hmi_EarphonesVolumeLevel.PropertyChanged += OnPropertyChanged;

            //*******************************************
            // Data And Time
            //*******************************************

            // Defines the accéssor and a pointer to the associated fw value of the instrument date and time in format.
            Hmi_DateFormat = new EnumerationProperty<DateFormat>(Accessor.Parse(typeof(Settings_1_3_0_11), "Hmi.DateFormat"), Group_DateAndTime, Subgroup_DateAndTime_DateAndTime);
            Hmi_DateFormat.PropertyChanged += OnPropertyChanged;


            // Defines the accéssor and a pointer to the associated fw value of the instrument date and time out format.
            Hmi_TimeFormat = new EnumerationProperty<TimeFormat>(Accessor.Parse(typeof(Settings_1_3_0_11), "Hmi.TimeFormat"), Group_DateAndTime, Subgroup_DateAndTime_DateAndTime);
            Hmi_TimeFormat.PropertyChanged += OnPropertyChanged;


            // Defines the accéssor and a pointer to the associated fw value of the instrument time zone.
            Hmi_TimeZone = new EnumerationProperty<TimeZone>(Accessor.Parse(typeof(Settings_1_3_0_11), "Hmi.TimeZone"), Group_DateAndTime, Subgroup_DateAndTime_DateAndTime);
            // The TimeZone type used here is resolved within this namespace and the usings of this
            // file. Only System is imported, so if no TimeZone is declared in this namespace, the
            // name resolves to System.TimeZone.
            Hmi_TimeZone.PropertyChanged += OnPropertyChanged;


            //*******************************************
            // Bluetooth BLE (ASRd)
            //*******************************************

            // Defines the accéssor and a pointer to the associated fw status
            // activate the device Bluetooth.
            MiscellaneousInternal_BluetoothActivated = new BoolProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "MiscellaneousInternal.BluetoothActivated"), Group_Bluetooth, Subgroup_Bluetooth_Connection);
            // The Bluetooth activation flag comes from the MiscellaneousInternal part of the
            // settings structure, yet it is grouped here under Bluetooth connection together with
            // a Behavior field.
            MiscellaneousInternal_BluetoothActivated.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw value.
            // define whether the device is connectable or discoverable.
            Behavior_BluetoothConnectionMode = new EnumerationProperty<BluetoothConnectionMode>(Accessor.Parse(typeof(Settings_1_3_0_11), "Behavior.BluetoothConnectionMode"), Group_Bluetooth, Subgroup_Bluetooth_Connection);
            Behavior_BluetoothConnectionMode.PropertyChanged += OnPropertyChanged;

            //*******************************************
            // Batteries
            //*******************************************

            // Defines the accéssor and a pointer to the associated fw value.
            // Value to be stored for sent for update
            Behavior_BatteryChemistry = new EnumerationProperty<BatteryChemistry>(Accessor.Parse(typeof(Settings_1_3_0_11), "Behavior.BatteryChemistry"), Group_Batteries, Subgroup_Batteries_Type);
            Behavior_BatteryChemistry.PropertyChanged += OnPropertyChanged;

            //*******************************************
            // Security
            //*******************************************
            // Defines the accéssor and a pointer to the associated fw value of the device PIN code.
            Hmi_PinCode = new UInt32Property(Accessor.Parse(typeof(Settings_1_3_0_11), "Hmi.PinCode"), Group_Security, Subgroup_Security_Security, 0, 9999, 1);
            // The PIN is stored as a UInt32 but limited to 0 through 9999, which gives 10000
            // four-digit codes. Leading zeros are not kept in the number, so 0042 and 42 are the
            // same value.
            Hmi_PinCode.PropertyChanged += OnPropertyChanged;

            //*******************************************
            // UserArea
            //*******************************************

            // Defines the accéssor and a pointer to the associated fw value  - user area mapping type.
            UserArea_MappingType = new EnumerationProperty<UserAreaMappingType>(Accessor.Parse(typeof(Settings_1_3_0_11), "UserArea.MappingType"), Group_UserArea, Subgroup_UserArea_Type);
            UserArea_MappingType.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw value  - mobile app supervision type.
            UserArea_MobileAppSupervisionType = new EnumerationProperty<MobileAppSupervisionType>(Accessor.Parse(typeof(Settings_1_3_0_11), "UserArea.MobileAppSupervisionType"), Group_UserArea, Subgroup_UserArea_MobileAppSupervision);
            UserArea_MobileAppSupervisionType.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw value - mobile app supervision address.
            UserArea_MobileAppSupervisionAddress = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "UserArea.MobileAppSupervisionAddress"), Group_UserArea, Subgroup_UserArea_MobileAppSupervision, 254);
            // The address field has a length of 254, the same as the reachback emails. Login and
            // password use 32, the same as the phone numbers.
            UserArea_MobileAppSupervisionAddress.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw value - mobile app supervision port.
            UserArea_MobileAppSupervisionPort = new UInt16Property(Accessor.Parse(typeof(Settings_1_3_0_11), "UserArea.MobileAppSupervisionPort"), Group_UserArea, Subgroup_UserArea_MobileAppSupervision, 0, 65535, 1);
            // The port covers the whole UInt16 range from 0 to 65535, so 0 is accepted as well.
            UserArea_MobileAppSupervisionPort.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw value - mobile app supervision login.
            UserArea_MobileAppSupervisionLogin = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "UserArea.MobileAppSupervisionLogin"), Group_UserArea, Subgroup_UserArea_MobileAppSupervision, 32);
            UserArea_MobileAppSupervisionLogin.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw value - mobile app supervision password.
            UserArea_MobileAppSupervisionPassword = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "UserArea.MobileAppSupervisionPassword"), Group_UserArea, Subgroup_UserArea_MobileAppSupervision, 32);
            // The password is held in a plain ASCIIZ string property of length 32, like the login.
            UserArea_MobileAppSupervisionPassword.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw value - mobile app reachback email 0.
            UserArea_MobileAppReachbackEmail0 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "UserArea.MobileAppReachbackEmail0"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254);
            // The five reachback emails, 0 through 4, are separate fields of length 254 each, so
            // there is no shared pool of space between them.
            UserArea_MobileAppReachbackEmail0.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw value - mobile app reachback email 1.
            UserArea_MobileAppReachbackEmail1 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "UserArea.MobileAppReachbackEmail1"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254);
            UserArea_MobileAppReachbackEmail1.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw value - mobile app reachback email 2.
            UserArea_MobileAppReachbackEmail2 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "UserArea.MobileAppReachbackEmail2"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254);
            UserArea_MobileAppReachbackEmail2.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw value - mobile app reachback email 3.
            UserArea_MobileAppReachbackEmail3 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "UserArea.MobileAppReachbackEmail3"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254);
            UserArea_MobileAppReachbackEmail3.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw value - mobile app reachback email 4.
            UserArea_MobileAppReachbackEmail4 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "UserArea.MobileAppReachbackEmail4"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254);
            UserArea_MobileAppReachbackEmail4.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw value - mobile app reachback phone 0.
            UserArea_MobileAppReachbackPhone0 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "UserArea.MobileAppReachbackPhone0"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
            // The five reachback phone numbers, 0 through 4, are separate fields of length 32
            // each.
            UserArea_MobileAppReachbackPhone0.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw value - mobile app reachback phone 1.
            UserArea_MobileAppReachbackPhone1 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "UserArea.MobileAppReachbackPhone1"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
            UserArea_MobileAppReachbackPhone1.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw value - mobile app reachback phone 2.
            UserArea_MobileAppReachbackPhone2 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "UserArea.MobileAppReachbackPhone2"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
            UserArea_MobileAppReachbackPhone2.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw value - mobile app reachback phone 3.
            UserArea_MobileAppReachbackPhone3 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "UserArea.MobileAppReachbackPhone3"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
            UserArea_MobileAppReachbackPhone3.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw value - mobile app reachback phone 4.
            UserArea_MobileAppReachbackPhone4 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "UserArea.MobileAppReachbackPhone4"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
            UserArea_MobileAppReachbackPhone4.PropertyChanged += OnPropertyChanged;

            // Defines the accéssor and a pointer to the associated fw value - mobile app reachback use RAD Responder.
            UserArea_MobileAppReachbackUseRadResponder = new BoolProperty(Accessor.Parse(typeof(Settings_1_3_0_11), "UserArea.MobileAppReachbackUseRadResponder"), Group_UserArea, Subgroup_UserArea_MobileAppReachback);
            // This is the last property built before Configure is called. Configure runs only
            // after every property above has been assigned, so any new property must be created
            // before that call.
            UserArea_MobileAppReachbackUseRadResponder.PropertyChanged += OnPropertyChanged;

            //*******************************************


            // Creates the root
            Configure();
        }

        /// <summary>
        /// Properties
        /// </summary>
        public override System.Collections.Generic.IEnumerable<Property> Properties
        {
            // This getter is an iterator, so the sequence is rebuilt on every enumeration but
            // always yields the same property instances created in the constructor. The yield
            // order below is the order the firmware expects, so a new setting must be added here
            // in its firmware position, not just appended.
            get
            {
                /* Order must be aligned with Hmi settings from the firmware, groups order must be the same as well
                Detailled settings must be specified in firmware as well for section "Display", "Behavior"
                */
                // Section Display
                yield return Hmi_SystemUnit;
                // The three unit settings come first, in the same order as they are built in the
                // Display block of the constructor.
                yield return Hmi_SearchModeUnit;
                yield return Hmi_UnitlessMode;
                yield return Hmi_AutoSwitchToSearchModeOnAlarmAcknowledgement;
                yield return Behavior_AutomaticScreenSwitchAfterTimeout;
                // The screen-switch timeout is enumerated after its enabling flag, matching the
                // constructor order within the Display behavior subgroup.
                yield return Behavior_ScreenSwitchOffTimeout;
                yield return Behavior_AutomaticBacklight;
                yield return Hmi_TrendCurveDisplay;
                yield return Behavior_KeyboardIsLocked;
                yield return Behavior_InvertVideoOnFrontScreen;
                yield return Behavior_InvertVideoOnSideScreen;
                // Language closes the Display section and is the only member of the Display
                // language subgroup.
                yield return Hmi_Language;

                // Section Alarm
                yield return LowAlarmCustomMessage;
                // The five custom messages are listed in the same order as their construction:
                // low, high, danger, dose high, then dose danger.
                yield return HighAlarmCustomMessage;
                yield return DangerCustomMessage;
                yield return DoseHighAlarmCustomMessage;
                yield return DoseDangerCustomMessage;
                // The nine unitless level thresholds are enumerated by index, 0 through 8. The
                // unitless alarm index settings further down select among these levels, so the
                // index order must be kept.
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
                // The two saturation thresholds follow the saturation type that sits just above
                // them.
                yield return HighRangeAlgorithm_DoseRateSaturationThresholdV1;
                yield return HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi;
                yield return LowRangeAlgorithm_UseSigmaThresholdForDetection;
                yield return LowRangeAlgorithm_EnlargementFactorThresholdForDetection;
                yield return LowRangeAlgorithm_UseDoseRateThresholdForDetection;
                yield return LowRangeAlgorithm_DoseRateThresholdForDetectionV1;
                yield return LowRangeAlgorithm_EnableVbs;
                yield return LowRangeAlgorithm_BackgroundDoseRateTooHigh;
                yield return LowRangeAlgorithm_BackgroundDoseMaxValue;
                // Each Use flag is listed directly before the thresholds it enables, for both the
                // dose rate group and the dose group below.
                yield return OperationalThresholds_UseDoseRateHighAlarmThreshold;
                yield return OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode;
                yield return OperationalThresholds_DoseRateDangerThresholdInStandardMode;
                yield return OperationalThresholds_UnitlessDoseRateHighAlarmIndex;
                yield return OperationalThresholds_UnitlessDoseRateDangerIndex;
                yield return OperationalThresholds_UseDoseHighAlarmThreshold;
                yield return OperationalThresholds_DoseHighAlarmThreshold;
                yield return OperationalThresholds_DoseDangerThreshold;


                // Section Logs
                yield return Logs_DoseIncrementThresholdToSwitchFromSlowToFastPeriod;
                yield return Logs_SlowSavingPeriod;
                yield return Logs_FastSavingPeriod;

                // Section Indicators
                yield return Hmi_AllowAlarmSoundInDiscreetMode;
                yield return Hmi_AllowAlarmLedInDiscreetMode;
                yield return Hmi_UseChirpVibrationInSearchMode;
                yield return Hmi_UseChirpSoundInSearchMode;
                yield return Hmi_UseChirpLedInSearchMode;
                yield return Hmi_EarphonesVolumeLevel;

                // Section Date and Time
                yield return Hmi_DateFormat;
                yield return Hmi_TimeFormat;
                yield return Hmi_TimeZone;

                // Section Bluetooth
                yield return MiscellaneousInternal_BluetoothActivated;
                yield return Behavior_BluetoothConnectionMode;

                // Section Batteries
                yield return Behavior_BatteryChemistry;

                // Section Security
                yield return Hmi_PinCode;

                // Section UserArea
                yield return UserArea_MappingType;
                // After the mapping type, the supervision settings are listed in the order
                // address, port, login, password, followed by the reachback emails 0 to 4, phones
                // 0 to 4 and the RAD Responder flag.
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
    }
}
