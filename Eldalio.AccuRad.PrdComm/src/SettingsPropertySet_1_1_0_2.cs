using System;
using System.Collections.Generic;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// This class wraps a configuration block (of type Settings_1_1_0_2).
    /// Configuration Block protocol version = 1.1.0.2.
    /// </summary>
    public class SettingsPropertySet_1_1_0_2 : SettingsPropertySet
    {
        /// <summary>
        /// The setup runs in one fixed order: every property is created and subscribed first, in
        /// the sequence the Properties getter later yields them, and Configure is called last. The
        /// dotted path strings given to Accessor.Parse are plain text, so the compiler does not
        /// catch a renamed member of Settings_1_1_0_2; each such path must be edited by hand. A new
        /// setting needs a construction line and a subscription line here, plus a matching yield
        /// return in Properties, or callers enumerating Properties will not see it.
        /// </summary>
        public SettingsPropertySet_1_1_0_2()
        {
            ///////////////////////////////////////////
            // Group_Display
            ///////////////////////////////////////////

            // Subgroup_Display_Units
            Hmi_SystemUnit = new EnumerationProperty<SystemUnit>(Accessor.Parse(typeof(Settings_1_1_0_2), "Hmi.SystemUnit"), Group_Display, Subgroup_Display_Units);
            // The subscription follows each construction directly, so the handler is attached
            // before the next property is built and long before Configure runs. Any
            // PropertyChanged a property raises from here on, including during Configure, reaches
            // OnPropertyChanged. The same handler is attached to all 76 properties built in this
            // constructor.
            Hmi_SystemUnit.PropertyChanged += OnPropertyChanged;

            Hmi_SearchModeUnit = new EnumerationProperty<SearchModeUnit>(Accessor.Parse(typeof(Settings_1_1_0_2), "Hmi.SearchModeUnit"), Group_Display, Subgroup_Display_Units);
            // SearchModeUnit has its own enumeration type, separate from SystemUnit, so the two
            // unit settings can hold unrelated member sets.
            Hmi_SearchModeUnit.PropertyChanged += OnPropertyChanged;

            Hmi_UnitlessMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "Hmi.UnitlessMode"), Group_Display, Subgroup_Display_Units);
            // BoolProperty and EnumerationProperty take only the accessor, the group and the
            // subgroup. The numeric property types built below add three more arguments, and
            // AsciiZStringProperty adds one.
            Hmi_UnitlessMode.PropertyChanged += OnPropertyChanged;

            // Subgroup_Display_Behavior
            Hmi_AutoSwitchToSearchModeOnAlarmAcknowledgement = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "Hmi.AutoSwitchToSearchModeOnAlarmAcknowledgement"), Group_Display, Subgroup_Display_Behavior);
            // This entry opens the Behavior subgroup with an Hmi path, while the next entries use
            // Behavior paths. The first segment of a path and the group or subgroup it is placed
            // in are chosen independently throughout this constructor.
            Hmi_AutoSwitchToSearchModeOnAlarmAcknowledgement.PropertyChanged += OnPropertyChanged;

            Behavior_AutomaticScreenSwitchAfterTimeout = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "Behavior.AutomaticScreenSwitchAfterTimeout"), Group_Display, Subgroup_Display_Behavior);
            Behavior_AutomaticScreenSwitchAfterTimeout.PropertyChanged += OnPropertyChanged;

            Behavior_ScreenSwitchOffTimeout = new UInt16Property(Accessor.Parse(typeof(Settings_1_1_0_2), "Behavior.ScreenSwitchOffTimeout"), Group_Display, Subgroup_Display_Behavior, 5, 255, 1);
            // Behavior_ScreenSwitchOffTimeout is the first numeric property and passes 5, 255 and
            // 1 after the subgroup. 255 lies well inside the 0 to 65535 span a UInt16 can hold.
            // The port property further down is the one UInt16Property that passes that full span.
            Behavior_ScreenSwitchOffTimeout.PropertyChanged += OnPropertyChanged;

            Behavior_AutomaticBacklight = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "Behavior.AutomaticBacklight"), Group_Display, Subgroup_Display_Behavior);
            Behavior_AutomaticBacklight.PropertyChanged += OnPropertyChanged;

            Hmi_TrendCurveDisplay = new EnumerationProperty<TrendCurveDisplay>(Accessor.Parse(typeof(Settings_1_1_0_2), "Hmi.TrendCurveDisplay"), Group_Display, Subgroup_Display_Behavior);
            // Hmi_TrendCurveDisplay is an enumeration placed in the Behavior subgroup among
            // boolean switches, so Properties yields it between Behavior_AutomaticBacklight and
            // the two invert-video flags.
            Hmi_TrendCurveDisplay.PropertyChanged += OnPropertyChanged;

            Behavior_InvertVideoOnFrontScreen = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "Behavior.InvertVideoOnFrontScreen"), Group_Display, Subgroup_Display_Behavior);
            Behavior_InvertVideoOnFrontScreen.PropertyChanged += OnPropertyChanged;

            Behavior_InvertVideoOnSideScreen = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "Behavior.InvertVideoOnSideScreen"), Group_Display, Subgroup_Display_Behavior);
            Behavior_InvertVideoOnSideScreen.PropertyChanged += OnPropertyChanged;

            // Subgroup_Display_Language
            Hmi_Language = new EnumerationProperty<Language_1_0_0_0>(Accessor.Parse(typeof(Settings_1_1_0_2), "Hmi.Language"), Group_Display, Subgroup_Display_Language);
            Hmi_Language.PropertyChanged += OnPropertyChanged;

            ///////////////////////////////////////////
            // Group_Alarms
            ///////////////////////////////////////////

            // Subgroup_Alarms_CustomMessages
            LowAlarmCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "LowAlarmCustomMessage"), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            // All five custom-message strings pass the same single extra argument, 39. They differ
            // only in their path and in the member that holds them.
            LowAlarmCustomMessage.PropertyChanged += OnPropertyChanged;

            HighAlarmCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "HighAlarmCustomMessage"), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            HighAlarmCustomMessage.PropertyChanged += OnPropertyChanged;

            DangerCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "DangerCustomMessage"), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            DangerCustomMessage.PropertyChanged += OnPropertyChanged;

            DoseHighAlarmCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "DoseHighAlarmCustomMessage"), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            DoseHighAlarmCustomMessage.PropertyChanged += OnPropertyChanged;

            DoseDangerCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "DoseDangerCustomMessage"), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            // DoseDangerCustomMessage closes the CustomMessages subgroup; Properties yields the
            // five messages in this same order.
            DoseDangerCustomMessage.PropertyChanged += OnPropertyChanged;

            // Subgroup_Alarms_UnitlessLevels
            OperationalThresholds_UnitlessLevelsThreshold_0 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_2), "OperationalThresholds.UnitlessLevelsThreshold.0"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1e7f, 0.01f);
            // The nine UnitlessLevelsThreshold properties differ only in the last path segment, 0
            // through 8, and in the member name that repeats it. All nine pass 0.02f, 1e7f and
            // 0.01f, the same three numbers later passed to the two standard-mode dose rate
            // thresholds.
            OperationalThresholds_UnitlessLevelsThreshold_0.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_UnitlessLevelsThreshold_1 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_2), "OperationalThresholds.UnitlessLevelsThreshold.1"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1e7f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_1.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_UnitlessLevelsThreshold_2 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_2), "OperationalThresholds.UnitlessLevelsThreshold.2"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1e7f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_2.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_UnitlessLevelsThreshold_3 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_2), "OperationalThresholds.UnitlessLevelsThreshold.3"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1e7f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_3.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_UnitlessLevelsThreshold_4 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_2), "OperationalThresholds.UnitlessLevelsThreshold.4"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1e7f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_4.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_UnitlessLevelsThreshold_5 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_2), "OperationalThresholds.UnitlessLevelsThreshold.5"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1e7f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_5.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_UnitlessLevelsThreshold_6 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_2), "OperationalThresholds.UnitlessLevelsThreshold.6"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1e7f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_6.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_UnitlessLevelsThreshold_7 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_2), "OperationalThresholds.UnitlessLevelsThreshold.7"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1e7f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_7.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_UnitlessLevelsThreshold_8 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_2), "OperationalThresholds.UnitlessLevelsThreshold.8"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1e7f, 0.01f);
            // Index 8 is the last of the run. Adding a tenth level would need a new path suffix, a
            // new member and a new yield return.
            OperationalThresholds_UnitlessLevelsThreshold_8.PropertyChanged += OnPropertyChanged;

            // Subgroup_Alarms_Saturation
            Behavior_SaturationType = new EnumerationProperty<SaturationType>(Accessor.Parse(typeof(Settings_1_1_0_2), "Behavior.SaturationType"), Group_Alarms, Subgroup_Alarms_Saturation);
            // Behavior_SaturationType, the two saturation thresholds and
            // LowRangeAlgorithm_DoseRateThresholdForDetectionV0 are among the get-only properties
            // declared at the bottom of this class. C# lets them be assigned only here in the
            // constructor.
            Behavior_SaturationType.PropertyChanged += OnPropertyChanged;

            HighRangeAlgorithm_DoseRateSaturationThresholdV1 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_2), "HighRangeAlgorithm.DoseRateSaturationThresholdV1"), Group_Alarms, Subgroup_Alarms_Saturation, System.Single.Epsilon, 3.402823e+38f, 1f);
            // The two saturation thresholds pass System.Single.Epsilon, the smallest positive
            // float, and 3.402823e+38f, a value just below Single.MaxValue, followed by 1f. Zero
            // and every negative number are smaller than the first of these.
            HighRangeAlgorithm_DoseRateSaturationThresholdV1.PropertyChanged += OnPropertyChanged;

            HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_2), "HighRangeAlgorithm.DoseRateSaturationThresholdForAnsi"), Group_Alarms, Subgroup_Alarms_Saturation, System.Single.Epsilon, 3.402823e+38f, 1f);
            // DoseRateSaturationThresholdForAnsi passes exactly the same arguments as the V1
            // threshold and differs from it only in its path, so the two are stored and changed
            // independently.
            HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi.PropertyChanged += OnPropertyChanged;

            // Subgroup_Alarms_LowAlarms
            LowRangeAlgorithm_UseSigmaThresholdForDetection = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "LowRangeAlgorithm.UseSigmaThresholdForDetection"), Group_Alarms, Subgroup_Alarms_LowAlarms);
            LowRangeAlgorithm_UseSigmaThresholdForDetection.PropertyChanged += OnPropertyChanged;

            LowRangeAlgorithm_EnlargementFactorThresholdForDetection = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_2), "LowRangeAlgorithm.EnlargementFactorThresholdForDetection"), Group_Alarms, Subgroup_Alarms_LowAlarms, 0.1f, 99.99f, 1f);
            // The enlargement factor passes 0.1f, 99.99f and 1f. Its third number, 1f, differs
            // from the 0.01f passed by the other float properties in this low-alarm subgroup.
            LowRangeAlgorithm_EnlargementFactorThresholdForDetection.PropertyChanged += OnPropertyChanged;

            LowRangeAlgorithm_UseDoseRateThresholdForDetection = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "LowRangeAlgorithm.UseDoseRateThresholdForDetection"), Group_Alarms, Subgroup_Alarms_LowAlarms);
            LowRangeAlgorithm_UseDoseRateThresholdForDetection.PropertyChanged += OnPropertyChanged;

            LowRangeAlgorithm_DoseRateThresholdForDetectionV0 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_2), "LowRangeAlgorithm.DoseRateThresholdForDetectionV0"), Group_Alarms, Subgroup_Alarms_LowAlarms, 0.01f, 1e6f, 0.01f);
            // DoseRateThresholdForDetectionV0 passes 0.01f, 1e6f and 0.01f. Its second number is
            // one tenth of the 1e7f used by the dose rate alarm thresholds below.
            LowRangeAlgorithm_DoseRateThresholdForDetectionV0.PropertyChanged += OnPropertyChanged;

            LowRangeAlgorithm_EnableVbs = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "LowRangeAlgorithm.EnableVbs"), Group_Alarms, Subgroup_Alarms_LowAlarms);
            LowRangeAlgorithm_EnableVbs.PropertyChanged += OnPropertyChanged;

            LowRangeAlgorithm_BackgroundDoseRateTooHigh = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_2), "LowRangeAlgorithm.BackgroundDoseRateTooHigh"), Group_Alarms, Subgroup_Alarms_LowAlarms, 0.1f, 0.999f, 0.01f);
            // BackgroundDoseRateTooHigh and BackgroundDoseMaxValue pass the same three numbers,
            // 0.1f, 0.999f and 0.01f. They are the only float properties in this class whose
            // second number is below 1.
            LowRangeAlgorithm_BackgroundDoseRateTooHigh.PropertyChanged += OnPropertyChanged;

            LowRangeAlgorithm_BackgroundDoseMaxValue = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_2), "LowRangeAlgorithm.BackgroundDoseMaxValue"), Group_Alarms, Subgroup_Alarms_LowAlarms, 0.1f, 0.999f, 0.01f);
            LowRangeAlgorithm_BackgroundDoseMaxValue.PropertyChanged += OnPropertyChanged;

            // Subgroup_Alarms_DoseRateAlarms
            OperationalThresholds_UseDoseRateHighAlarmThreshold = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "OperationalThresholds.UseDoseRateHighAlarmThreshold"), Group_Alarms, Subgroup_Alarms_DoseRateAlarms);
            // The Use flag is a separate BoolProperty built before the two float thresholds it
            // sits beside. Properties yields them in this same order.
            OperationalThresholds_UseDoseRateHighAlarmThreshold.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_2), "OperationalThresholds.DoseRateHighAlarmThresholdInStandardMode"), Group_Alarms, Subgroup_Alarms_DoseRateAlarms, 0.02f, 1e7f, 0.01f);
            OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_DoseRateDangerThresholdInStandardMode = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_2), "OperationalThresholds.DoseRateDangerThresholdInStandardMode"), Group_Alarms, Subgroup_Alarms_DoseRateAlarms, 0.02f, 1e7f, 0.01f);
            OperationalThresholds_DoseRateDangerThresholdInStandardMode.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_UnitlessDoseRateHighAlarmIndex = new EnumerationProperty<UnitlessLevel>(Accessor.Parse(typeof(Settings_1_1_0_2), "OperationalThresholds.UnitlessDoseRateHighAlarmIndex"), Group_Alarms, Subgroup_Alarms_DoseRateAlarms);
            // The unitless high-alarm and danger indexes are EnumerationProperty<UnitlessLevel>
            // rather than floats, so each holds a member of that shared enumeration instead of a
            // number.
            OperationalThresholds_UnitlessDoseRateHighAlarmIndex.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_UnitlessDoseRateDangerIndex = new EnumerationProperty<UnitlessLevel>(Accessor.Parse(typeof(Settings_1_1_0_2), "OperationalThresholds.UnitlessDoseRateDangerIndex"), Group_Alarms, Subgroup_Alarms_DoseRateAlarms);
            OperationalThresholds_UnitlessDoseRateDangerIndex.PropertyChanged += OnPropertyChanged;

            // Subgroup_Alarms_DoseAlarms
            OperationalThresholds_UseDoseHighAlarmThreshold = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "OperationalThresholds.UseDoseHighAlarmThreshold"), Group_Alarms, Subgroup_Alarms_DoseAlarms);
            OperationalThresholds_UseDoseHighAlarmThreshold.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_DoseHighAlarmThreshold = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_2), "OperationalThresholds.DoseHighAlarmThreshold"), Group_Alarms, Subgroup_Alarms_DoseAlarms, 1f, 1e8f, 0.01f);
            // The dose thresholds pass 1f, 1e8f and 0.01f. Their first two numbers are each larger
            // than the 0.02f and 1e7f of the dose rate thresholds above.
            OperationalThresholds_DoseHighAlarmThreshold.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_DoseDangerThreshold = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_2), "OperationalThresholds.DoseDangerThreshold"), Group_Alarms, Subgroup_Alarms_DoseAlarms, 1f, 1e8f, 0.01f);
            OperationalThresholds_DoseDangerThreshold.PropertyChanged += OnPropertyChanged;

            ///////////////////////////////////////////
            // Group_Logs
            ///////////////////////////////////////////

            // Subgroup_Logs_DoseHistory
            Logs_DoseIncrementThresholdToSwitchFromSlowToFastPeriod = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_2), "Logs.DoseIncrementThresholdToSwitchFromSlowToFastPeriod"), Group_Logs, Subgroup_Logs_DoseHistory, 0.01f, 3.402823e+38f, 0.01f);
            // The dose increment threshold passes 0.01f, the near-maximum float 3.402823e+38f, and
            // 0.01f again as its third number.
            Logs_DoseIncrementThresholdToSwitchFromSlowToFastPeriod.PropertyChanged += OnPropertyChanged;

            Logs_SlowSavingPeriod = new UInt32Property(Accessor.Parse(typeof(Settings_1_1_0_2), "Logs.SlowSavingPeriod"), Group_Logs, Subgroup_Logs_DoseHistory, 2, UInt32.MaxValue, 1);
            // Both saving periods are UInt32Property with UInt32.MaxValue as their second number.
            // SlowSavingPeriod passes 2 as its first number and FastSavingPeriod passes 1;
            // otherwise their numeric arguments are the same.
            Logs_SlowSavingPeriod.PropertyChanged += OnPropertyChanged;

            Logs_FastSavingPeriod = new UInt32Property(Accessor.Parse(typeof(Settings_1_1_0_2), "Logs.FastSavingPeriod"), Group_Logs, Subgroup_Logs_DoseHistory, 1, UInt32.MaxValue, 1);
            Logs_FastSavingPeriod.PropertyChanged += OnPropertyChanged;

            ///////////////////////////////////////////
            // Group_Indicators
            ///////////////////////////////////////////

            // Subgroup_Indicators_DiscreetMode
            Hmi_AllowAlarmSoundInDiscreetMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "Hmi.AllowAlarmSoundInDiscreetMode"), Group_Indicators, Subgroup_Indicators_DiscreetMode);
            // The discreet-mode and search-mode indicator switches are all BoolProperty, each
            // bound to its own Hmi path.
            Hmi_AllowAlarmSoundInDiscreetMode.PropertyChanged += OnPropertyChanged;

            Hmi_AllowAlarmLedInDiscreetMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "Hmi.AllowAlarmLedInDiscreetMode"), Group_Indicators, Subgroup_Indicators_DiscreetMode);
            Hmi_AllowAlarmLedInDiscreetMode.PropertyChanged += OnPropertyChanged;

            // Subgroup_Indicators_SearchMode
            Hmi_UseChirpVibrationInSearchMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "Hmi.UseChirpVibrationInSearchMode"), Group_Indicators, Subgroup_Indicators_SearchMode);
            Hmi_UseChirpVibrationInSearchMode.PropertyChanged += OnPropertyChanged;

            Hmi_UseChirpSoundInSearchMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "Hmi.UseChirpSoundInSearchMode"), Group_Indicators, Subgroup_Indicators_SearchMode);
            Hmi_UseChirpSoundInSearchMode.PropertyChanged += OnPropertyChanged;

            Hmi_UseChirpLedInSearchMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "Hmi.UseChirpLedInSearchMode"), Group_Indicators, Subgroup_Indicators_SearchMode);
            // Chirp vibration, sound and LED are three independent flags, each stored under its
            // own path with its own change subscription.
            Hmi_UseChirpLedInSearchMode.PropertyChanged += OnPropertyChanged;

            // Subgroup_Indicators_Headphone
            Hmi_EarphonesVolumeLevel = new UInt8Property(Accessor.Parse(typeof(Settings_1_1_0_2), "Hmi.EarphonesVolumeLevel"), Group_Indicators, Subgroup_Indicators_Headphone, 0, 100, 5);
            // Hmi_EarphonesVolumeLevel is the only UInt8Property in this class. Its numbers 0, 100
            // and 5 all fit the 0 to 255 range of a byte.
            Hmi_EarphonesVolumeLevel.PropertyChanged += OnPropertyChanged;

            ///////////////////////////////////////////
            // Group_DateAndTime
            ///////////////////////////////////////////

            // Subgroup_DateAndTime_DateAndTime
            Hmi_DateFormat = new EnumerationProperty<DateFormat>(Accessor.Parse(typeof(Settings_1_1_0_2), "Hmi.DateFormat"), Group_DateAndTime, Subgroup_DateAndTime_DateAndTime);
            Hmi_DateFormat.PropertyChanged += OnPropertyChanged;

            Hmi_TimeFormat = new EnumerationProperty<TimeFormat>(Accessor.Parse(typeof(Settings_1_1_0_2), "Hmi.TimeFormat"), Group_DateAndTime, Subgroup_DateAndTime_DateAndTime);
            Hmi_TimeFormat.PropertyChanged += OnPropertyChanged;

            Hmi_TimeZone = new EnumerationProperty<TimeZone>(Accessor.Parse(typeof(Settings_1_1_0_2), "Hmi.TimeZone"), Group_DateAndTime, Subgroup_DateAndTime_DateAndTime);
            // C# searches the enclosing namespace before the file-level using directives. So a
            // TimeZone type declared in Eldalio.AccuRad.PrdComm is chosen here ahead of
            // System.TimeZone, which "using System" also brings into scope.
            Hmi_TimeZone.PropertyChanged += OnPropertyChanged;

            ///////////////////////////////////////////
            // Group_Bluetooth
            ///////////////////////////////////////////

            // Subgroup_Bluetooth_Connection
            MiscellaneousInternal_BluetoothActivated = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "MiscellaneousInternal.BluetoothActivated"), Group_Bluetooth, Subgroup_Bluetooth_Connection);
            // BluetoothActivated is read through a MiscellaneousInternal path, yet it is placed in
            // Group_Bluetooth with the connection mode. Its path and its group were chosen
            // separately.
            MiscellaneousInternal_BluetoothActivated.PropertyChanged += OnPropertyChanged;

            Behavior_BluetoothConnectionMode = new EnumerationProperty<BluetoothConnectionMode>(Accessor.Parse(typeof(Settings_1_1_0_2), "Behavior.BluetoothConnectionMode"), Group_Bluetooth, Subgroup_Bluetooth_Connection);
            Behavior_BluetoothConnectionMode.PropertyChanged += OnPropertyChanged;

            ///////////////////////////////////////////
            // Group_Batteries
            ///////////////////////////////////////////

            // Subgroup_Batteries_Type
            Behavior_BatteryChemistry = new EnumerationProperty<BatteryChemistry>(Accessor.Parse(typeof(Settings_1_1_0_2), "Behavior.BatteryChemistry"), Group_Batteries, Subgroup_Batteries_Type);
            // Behavior_BatteryChemistry is the only property in Group_Batteries and the only one
            // in Subgroup_Batteries_Type.
            Behavior_BatteryChemistry.PropertyChanged += OnPropertyChanged;

            ///////////////////////////////////////////
            // Group_Security
            ///////////////////////////////////////////

            // Subgroup_Security_Security
            Hmi_PinCode = new UInt32Property(Accessor.Parse(typeof(Settings_1_1_0_2), "Hmi.PinCode"), Group_Security, Subgroup_Security_Security, 0, 9999, 1);
            // Hmi_PinCode is a UInt32Property whose first two numbers are 0 and 9999, the largest
            // four-digit decimal number, although a UInt32 can hold far larger values.
            Hmi_PinCode.PropertyChanged += OnPropertyChanged;

            ///////////////////////////////////////////
            // Group_UserArea
            ///////////////////////////////////////////

            // Subgroup_UserArea_Type
            UserArea_MappingType = new EnumerationProperty<UserAreaMappingType>(Accessor.Parse(typeof(Settings_1_1_0_2), "UserArea.MappingType"), Group_UserArea, Subgroup_UserArea_Type);
            UserArea_MappingType.PropertyChanged += OnPropertyChanged;

            // Subgroup_UserArea_MobileAppSupervision
            UserArea_MobileAppSupervisionType = new EnumerationProperty<MobileAppSupervisionType>(Accessor.Parse(typeof(Settings_1_1_0_2), "UserArea.MobileAppSupervisionType"), Group_UserArea, Subgroup_UserArea_MobileAppSupervision);
            UserArea_MobileAppSupervisionType.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppSupervisionAddress = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "UserArea.MobileAppSupervisionAddress"), Group_UserArea, Subgroup_UserArea_MobileAppSupervision, 254);
            // Among the UserArea strings, the supervision address and the five emails pass 254,
            // while the login, the password and the five phone entries pass 32.
            UserArea_MobileAppSupervisionAddress.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppSupervisionPort = new UInt16Property(Accessor.Parse(typeof(Settings_1_1_0_2), "UserArea.MobileAppSupervisionPort"), Group_UserArea, Subgroup_UserArea_MobileAppSupervision, 0, 65535, 1);
            // The port passes 0 and 65535, the whole range of the UInt16 it is built on, with 1 as
            // its third number.
            UserArea_MobileAppSupervisionPort.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppSupervisionLogin = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "UserArea.MobileAppSupervisionLogin"), Group_UserArea, Subgroup_UserArea_MobileAppSupervision, 32);
            UserArea_MobileAppSupervisionLogin.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppSupervisionPassword = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "UserArea.MobileAppSupervisionPassword"), Group_UserArea, Subgroup_UserArea_MobileAppSupervision, 32);
            UserArea_MobileAppSupervisionPassword.PropertyChanged += OnPropertyChanged;

            // Subgroup_UserArea_MobileAppReachback
            UserArea_MobileAppReachbackEmail0 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "UserArea.MobileAppReachbackEmail0"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254);
            // The reachback contacts are built in two runs, five emails and then five phones. Each
            // path suffix, 0 through 4, matches the digit in its member name.
            UserArea_MobileAppReachbackEmail0.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackEmail1 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "UserArea.MobileAppReachbackEmail1"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254);
            UserArea_MobileAppReachbackEmail1.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackEmail2 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "UserArea.MobileAppReachbackEmail2"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254);
            UserArea_MobileAppReachbackEmail2.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackEmail3 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "UserArea.MobileAppReachbackEmail3"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254);
            UserArea_MobileAppReachbackEmail3.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackEmail4 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "UserArea.MobileAppReachbackEmail4"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254);
            UserArea_MobileAppReachbackEmail4.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackPhone0 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "UserArea.MobileAppReachbackPhone0"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
            UserArea_MobileAppReachbackPhone0.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackPhone1 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "UserArea.MobileAppReachbackPhone1"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
            UserArea_MobileAppReachbackPhone1.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackPhone2 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "UserArea.MobileAppReachbackPhone2"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
            UserArea_MobileAppReachbackPhone2.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackPhone3 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "UserArea.MobileAppReachbackPhone3"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
            UserArea_MobileAppReachbackPhone3.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackPhone4 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "UserArea.MobileAppReachbackPhone4"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
            UserArea_MobileAppReachbackPhone4.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackUseRadResponder = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_2), "UserArea.MobileAppReachbackUseRadResponder"), Group_UserArea, Subgroup_UserArea_MobileAppReachback);
            // UserArea_MobileAppReachbackUseRadResponder is the last property built. Configure is
            // called only after this final subscription, so every property it can reach through
            // this instance is already assigned and has its handler attached.
            UserArea_MobileAppReachbackUseRadResponder.PropertyChanged += OnPropertyChanged;

            ///////////////////////////////////////////
            Configure();
        }

        /// <summary>
        /// Generates all the properties.
        /// </summary>
        public override IEnumerable<Property> Properties
        {
            // Because this getter uses yield return, nothing runs until a caller enumerates it,
            // and a caller that stops early never reaches later properties. Each enumeration
            // restarts from the top and yields the objects the members hold at that moment. No new
            // objects or list are created. The sequence matches the constructor's creation order,
            // one yield per property, 76 in all.
            get
            {
                ///////////////////////////////////////////
                // Group_Display property
                ///////////////////////////////////////////

                // Subgroup_Display_Units properties
                yield return Hmi_SystemUnit;

                yield return Hmi_SearchModeUnit;

                // The Display group yields eleven properties: three unit settings, seven behavior
                // settings and the language.
                yield return Hmi_UnitlessMode;

                // Subgroup_Display_Behavior properties
                yield return Hmi_AutoSwitchToSearchModeOnAlarmAcknowledgement;

                yield return Behavior_AutomaticScreenSwitchAfterTimeout;

                yield return Behavior_ScreenSwitchOffTimeout;

                yield return Behavior_AutomaticBacklight;

                yield return Hmi_TrendCurveDisplay;

                yield return Behavior_InvertVideoOnFrontScreen;

                yield return Behavior_InvertVideoOnSideScreen;

                // Subgroup_Display_Language properties
                yield return Hmi_Language;

                ///////////////////////////////////////////
                // Group_Alarms property
                ///////////////////////////////////////////

                // Subgroup_Alarms_CustomMessages properties
                yield return LowAlarmCustomMessage;

                yield return HighAlarmCustomMessage;

                yield return DangerCustomMessage;

                yield return DoseHighAlarmCustomMessage;

                // The Alarms group continues past the messages with nine unitless thresholds,
                // three saturation items, seven low-alarm items, five dose rate items and three
                // dose items, 32 in all.
                yield return DoseDangerCustomMessage;

                // Subgroup_Alarms_UnitlessLevels properties
                yield return OperationalThresholds_UnitlessLevelsThreshold_0;

                yield return OperationalThresholds_UnitlessLevelsThreshold_1;

                yield return OperationalThresholds_UnitlessLevelsThreshold_2;

                yield return OperationalThresholds_UnitlessLevelsThreshold_3;

                yield return OperationalThresholds_UnitlessLevelsThreshold_4;

                yield return OperationalThresholds_UnitlessLevelsThreshold_5;

                yield return OperationalThresholds_UnitlessLevelsThreshold_6;

                yield return OperationalThresholds_UnitlessLevelsThreshold_7;

                // The nine unitless thresholds come out in path order 0 through 8, the same order
                // in which they were built.
                yield return OperationalThresholds_UnitlessLevelsThreshold_8;

                // Subgroup_Alarms_Saturation properties
                yield return Behavior_SaturationType;

                yield return HighRangeAlgorithm_DoseRateSaturationThresholdV1;

                yield return HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi;

                // Subgroup_Alarms_LowAlarms properties
                yield return LowRangeAlgorithm_UseSigmaThresholdForDetection;

                yield return LowRangeAlgorithm_EnlargementFactorThresholdForDetection;

                yield return LowRangeAlgorithm_UseDoseRateThresholdForDetection;

                yield return LowRangeAlgorithm_DoseRateThresholdForDetectionV0;

                yield return LowRangeAlgorithm_EnableVbs;

                yield return LowRangeAlgorithm_BackgroundDoseRateTooHigh;

                // BackgroundDoseMaxValue ends the low-alarm subgroup here, just as it does in the
                // constructor.
                yield return LowRangeAlgorithm_BackgroundDoseMaxValue;

                // Subgroup_Alarms_DoseRateAlarms properties
                yield return OperationalThresholds_UseDoseRateHighAlarmThreshold;

                yield return OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode;

                yield return OperationalThresholds_DoseRateDangerThresholdInStandardMode;

                yield return OperationalThresholds_UnitlessDoseRateHighAlarmIndex;

                yield return OperationalThresholds_UnitlessDoseRateDangerIndex;

                // Subgroup_Alarms_DoseAlarms properties
                yield return OperationalThresholds_UseDoseHighAlarmThreshold;

                yield return OperationalThresholds_DoseHighAlarmThreshold;

                // DoseDangerThreshold is the last Alarms entry, after which the three Logs
                // properties follow.
                yield return OperationalThresholds_DoseDangerThreshold;

                ///////////////////////////////////////////
                // Group_Logs property
                ///////////////////////////////////////////

                // Subgroup_Logs_DoseHistory properties
                yield return Logs_DoseIncrementThresholdToSwitchFromSlowToFastPeriod;

                yield return Logs_SlowSavingPeriod;

                // FastSavingPeriod closes Group_Logs, which yields three properties, matching the
                // three built in the constructor.
                yield return Logs_FastSavingPeriod;

                ///////////////////////////////////////////
                // Group_Indicators property
                ///////////////////////////////////////////

                // Subgroup_Indicators_DiscreetMode properties
                yield return Hmi_AllowAlarmSoundInDiscreetMode;

                yield return Hmi_AllowAlarmLedInDiscreetMode;

                // Subgroup_Indicators_SearchMode properties
                yield return Hmi_UseChirpVibrationInSearchMode;

                yield return Hmi_UseChirpSoundInSearchMode;

                // The Indicators group yields six properties: two discreet-mode flags, three
                // search-mode flags and the earphone volume.
                yield return Hmi_UseChirpLedInSearchMode;

                // Subgroup_Indicators_Headphone properties
                yield return Hmi_EarphonesVolumeLevel;

                ///////////////////////////////////////////
                // Group_DateAndTime property
                ///////////////////////////////////////////

                // Subgroup_DateAndTime_DateAndTime properties
                yield return Hmi_DateFormat;

                yield return Hmi_TimeFormat;

                // DateAndTime yields date format, time format and time zone, in construction
                // order.
                yield return Hmi_TimeZone;

                ///////////////////////////////////////////
                // Group_Bluetooth property
                ///////////////////////////////////////////

                // Subgroup_Bluetooth_Connection properties
                yield return MiscellaneousInternal_BluetoothActivated;

                // Bluetooth yields two properties, followed by one each for Batteries and
                // Security.
                yield return Behavior_BluetoothConnectionMode;

                ///////////////////////////////////////////
                // Group_Batteries property
                ///////////////////////////////////////////

                // Subgroup_Batteries_Type properties
                yield return Behavior_BatteryChemistry;

                ///////////////////////////////////////////
                // Group_Security property
                ///////////////////////////////////////////

                // Subgroup_Security_Security properties
                yield return Hmi_PinCode;

                ///////////////////////////////////////////
                // Group_UserArea property
                ///////////////////////////////////////////

                // Subgroup_UserArea_Type properties
                yield return UserArea_MappingType;

                // Subgroup_UserArea_MobileAppSupervision properties
                yield return UserArea_MobileAppSupervisionType;

                yield return UserArea_MobileAppSupervisionAddress;

                yield return UserArea_MobileAppSupervisionPort;

                yield return UserArea_MobileAppSupervisionLogin;

                // The supervision subgroup yields type, address, port, login and password in the
                // same order they were built.
                yield return UserArea_MobileAppSupervisionPassword;

                // Subgroup_UserArea_MobileAppReachback properties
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

                // The reachback flag is the final element; after it the iterator ends.
                yield return UserArea_MobileAppReachbackUseRadResponder;
            }
        }

        /// <summary>
        /// These six get-only auto-properties can be assigned only in this class's constructor or
        /// an initializer. The constructor body runs after the base constructor finishes, so during
        /// base construction all six are still null.
        /// </summary>
        public EnumerationProperty<Language_1_0_0_0> Hmi_Language { get; }
        public EnumerationProperty<SaturationType> Behavior_SaturationType { get; }
        public Float32Property HighRangeAlgorithm_DoseRateSaturationThresholdV1 { get; }
        public Float32Property HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi { get; }
        public Float32Property LowRangeAlgorithm_DoseRateThresholdForDetectionV0 { get; }
        public EnumerationProperty<BluetoothConnectionMode> Behavior_BluetoothConnectionMode { get; }
        public override Version Version { get; } = new Version(1, 1, 0, 2);
    }
}
