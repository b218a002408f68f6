using System;
using System.Collections.Generic;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Represents the first known human configuration properties set
    /// </summary>
    public class SettingsPropertySet_1_0_0_9 : SettingsPropertySet
    {
        /// <summary>
        /// Tells callers holding a SettingsPropertySet which settings layout this set describes.
        /// Every accessor in the constructor parses against Settings_1_0_0_9, so keep this number
        /// and that type in step if the layout changes.
        /// </summary>
        public override Version Version { get; } = new Version(1, 0, 0, 9);

        /// <summary>
        /// Properties assigned here but not declared in this class are inherited members, and the
        /// base type must let this constructor set them. The five declared below are get-only
        /// auto-properties, which C# lets only a constructor assign. Group and subgroup constants
        /// also come from the base type.
        /// </summary>
        public SettingsPropertySet_1_0_0_9()
        {
            // The compiler cannot check the path string, so it must match the member path within
            // Settings_1_0_0_9 exactly, dots included. Accessor.Parse resolves it once here, at
            // construction, not on each access.
            Hmi_SystemUnit = new EnumerationProperty<SystemUnit>(Accessor.Parse(typeof(Settings_1_0_0_9), "Hmi.SystemUnit"), 
                Group_Display, Subgroup_Display_Units);
            // Keep the subscription right after each creation, as every block in this constructor
            // does. A new property added without it changes without OnPropertyChanged hearing of
            // it.
            Hmi_SystemUnit.PropertyChanged += OnPropertyChanged;

            // SystemUnit and SearchModeUnit are both enumeration properties in the display units
            // subgroup, beside the UnitlessMode flag. The generic argument sets which enum type
            // each one carries.
            Hmi_SearchModeUnit = new EnumerationProperty<SearchModeUnit>(Accessor.Parse(typeof(Settings_1_0_0_9), "Hmi.SearchModeUnit"), 
                Group_Display, Subgroup_Display_Units);
            Hmi_SearchModeUnit.PropertyChanged += OnPropertyChanged;

            Hmi_UnitlessMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "Hmi.UnitlessMode"), 
                Group_Display, Subgroup_Display_Units);
            Hmi_UnitlessMode.PropertyChanged += OnPropertyChanged;

            // This flag has an Hmi path yet sits in the display behavior subgroup, next to
            // Behavior paths. The path prefix and the group are independent arguments, so they can
            // differ freely.
            Hmi_AutoSwitchToSearchModeOnAlarmAcknowledgement = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "Hmi.AutoSwitchToSearchModeOnAlarmAcknowledgement"), 
                Group_Display, Subgroup_Display_Behavior);
            Hmi_AutoSwitchToSearchModeOnAlarmAcknowledgement.PropertyChanged += OnPropertyChanged;

            Behavior_AutomaticScreenSwitchAfterTimeout = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "Behavior.AutomaticScreenSwitchAfterTimeout"), 
                Group_Display, Subgroup_Display_Behavior);
            Behavior_AutomaticScreenSwitchAfterTimeout.PropertyChanged += OnPropertyChanged;

            // Unlike the boolean and enumeration properties around it, this numeric property takes
            // three extra figures after its subgroup: 5, 255 and 1. The figure 255 is far below
            // the 65535 that a UInt16 can hold.
            Behavior_ScreenSwitchOffTimeout = new UInt16Property(Accessor.Parse(typeof(Settings_1_0_0_9), "Behavior.ScreenSwitchOffTimeout"), 
                Group_Display, Subgroup_Display_Behavior, 5, 255, 1);
            Behavior_ScreenSwitchOffTimeout.PropertyChanged += OnPropertyChanged;

            Behavior_AutomaticBacklight = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "Behavior.AutomaticBacklight"), 
                Group_Display, Subgroup_Display_Behavior);
            Behavior_AutomaticBacklight.PropertyChanged += OnPropertyChanged;

            // TrendCurveDisplay is the only enumeration in the display behavior subgroup. The rest
            // there are booleans plus the one UInt16 timeout.
            Hmi_TrendCurveDisplay = new EnumerationProperty<TrendCurveDisplay>(Accessor.Parse(typeof(Settings_1_0_0_9), "Hmi.TrendCurveDisplay"), 
                Group_Display, Subgroup_Display_Behavior);
            Hmi_TrendCurveDisplay.PropertyChanged += OnPropertyChanged;

            // The front and side screens each get their own flag of identical shape, so the two
            // are set independently.
            Behavior_InvertVideoOnFrontScreen = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "Behavior.InvertVideoOnFrontScreen"), 
                Group_Display, Subgroup_Display_Behavior);
            Behavior_InvertVideoOnFrontScreen.PropertyChanged += OnPropertyChanged;

            Behavior_InvertVideoOnSideScreen = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "Behavior.InvertVideoOnSideScreen"), 
                Group_Display, Subgroup_Display_Behavior);
            Behavior_InvertVideoOnSideScreen.PropertyChanged += OnPropertyChanged;

            // Hmi_Language is typed over Language_1_0_0_0, an enum whose name carries a different
            // version number from this set. The property is declared on this class rather than
            // inherited.
            Hmi_Language = new EnumerationProperty<Language_1_0_0_0>(Accessor.Parse(typeof(Settings_1_0_0_9), "Hmi.Language"), 
                Group_Display, Subgroup_Display_Language);
            Hmi_Language.PropertyChanged += OnPropertyChanged;

            // All five custom alarm messages are AsciiZStringProperty instances in the same
            // subgroup, and each takes the figure 39. If that figure changes, change all five
            // alike to keep them uniform.
            LowAlarmCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "LowAlarmCustomMessage"), 
                Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            LowAlarmCustomMessage.PropertyChanged += OnPropertyChanged;

            HighAlarmCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "HighAlarmCustomMessage"), 
                Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            HighAlarmCustomMessage.PropertyChanged += OnPropertyChanged;

            DangerCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "DangerCustomMessage"), 
                Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            DangerCustomMessage.PropertyChanged += OnPropertyChanged;

            // The two dose messages repeat the arguments of the three messages above; only the
            // path and the property name differ.
            DoseHighAlarmCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "DoseHighAlarmCustomMessage"), 
                Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            DoseHighAlarmCustomMessage.PropertyChanged += OnPropertyChanged;

            DoseDangerCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "DoseDangerCustomMessage"), 
                Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            DoseDangerCustomMessage.PropertyChanged += OnPropertyChanged;

            // The nine unitless level thresholds carry the same index, 0 through 8, in both the
            // field name and the path suffix. All nine are built with the identical triple 0.020F,
            // 10000000.0F and 0.010F. The index sits inside a plain string, so the field and the
            // suffix must be kept in agreement by hand.
            OperationalThresholds_UnitlessLevelsThreshold_0 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_9), "OperationalThresholds.UnitlessLevelsThreshold.0"), 
                Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.020F, 10000000.0F, 0.010F);
            OperationalThresholds_UnitlessLevelsThreshold_0.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_UnitlessLevelsThreshold_1 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_9), "OperationalThresholds.UnitlessLevelsThreshold.1"), 
                Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.020F, 10000000.0F, 0.010F);
            OperationalThresholds_UnitlessLevelsThreshold_1.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_UnitlessLevelsThreshold_2 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_9), "OperationalThresholds.UnitlessLevelsThreshold.2"), 
                Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.020F, 10000000.0F, 0.010F);
            OperationalThresholds_UnitlessLevelsThreshold_2.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_UnitlessLevelsThreshold_3 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_9), "OperationalThresholds.UnitlessLevelsThreshold.3"), 
                Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.020F, 10000000.0F, 0.010F);
            OperationalThresholds_UnitlessLevelsThreshold_3.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_UnitlessLevelsThreshold_4 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_9), "OperationalThresholds.UnitlessLevelsThreshold.4"), 
                Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.020F, 10000000.0F, 0.010F);
            OperationalThresholds_UnitlessLevelsThreshold_4.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_UnitlessLevelsThreshold_5 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_9), "OperationalThresholds.UnitlessLevelsThreshold.5"), 
                Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.020F, 10000000.0F, 0.010F);
            OperationalThresholds_UnitlessLevelsThreshold_5.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_UnitlessLevelsThreshold_6 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_9), "OperationalThresholds.UnitlessLevelsThreshold.6"), 
                Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.020F, 10000000.0F, 0.010F);
            OperationalThresholds_UnitlessLevelsThreshold_6.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_UnitlessLevelsThreshold_7 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_9), "OperationalThresholds.UnitlessLevelsThreshold.7"), 
                Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.020F, 10000000.0F, 0.010F);
            OperationalThresholds_UnitlessLevelsThreshold_7.PropertyChanged += OnPropertyChanged;

            // Index 8 closes the run of nine. Properties yields them in the same 0-to-8 order.
            OperationalThresholds_UnitlessLevelsThreshold_8 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_9), "OperationalThresholds.UnitlessLevelsThreshold.8"), 
                Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.020F, 10000000.0F, 0.010F);
            OperationalThresholds_UnitlessLevelsThreshold_8.PropertyChanged += OnPropertyChanged;

            // The saturation subgroup pairs this enumeration with the two float thresholds that
            // follow. All three are declared on this class.
            Behavior_SaturationType = new EnumerationProperty<SaturationType>(Accessor.Parse(typeof(Settings_1_0_0_9), "Behavior.SaturationType"), 
                Group_Alarms, Subgroup_Alarms_Saturation);
            Behavior_SaturationType.PropertyChanged += OnPropertyChanged;

            // float.Epsilon is the smallest positive float value, and 3.402823E+38F parses to a
            // float just below float.MaxValue. The third figure here is 1.000F, rather than the
            // 0.010F that most thresholds in this set use.
            HighRangeAlgorithm_DoseRateSaturationThresholdV1 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_9), "HighRangeAlgorithm.DoseRateSaturationThresholdV1"), 
                Group_Alarms, Subgroup_Alarms_Saturation, float.Epsilon, 3.402823E+38F, 1.000F);
            HighRangeAlgorithm_DoseRateSaturationThresholdV1.PropertyChanged += OnPropertyChanged;

            // Built exactly like the V1 threshold above; only the path and the field tell the two
            // apart.
            HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_9), "HighRangeAlgorithm.DoseRateSaturationThresholdForAnsi"), 
                Group_Alarms, Subgroup_Alarms_Saturation, float.Epsilon, 3.402823E+38F, 1.000F);
            HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi.PropertyChanged += OnPropertyChanged;

            // The low-alarm subgroup interleaves boolean switches with the numeric values they sit
            // beside. UseSigmaThresholdForDetection precedes the enlargement factor, and
            // UseDoseRateThresholdForDetection precedes the V0 dose-rate threshold.
            LowRangeAlgorithm_UseSigmaThresholdForDetection = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "LowRangeAlgorithm.UseSigmaThresholdForDetection"), 
                Group_Alarms, Subgroup_Alarms_LowAlarms);
            LowRangeAlgorithm_UseSigmaThresholdForDetection.PropertyChanged += OnPropertyChanged;

            // The enlargement factor takes 0.10F, 99.990F and 1.000F. No other property shares
            // that triple, so it stays separate from any shared threshold arguments.
            LowRangeAlgorithm_EnlargementFactorThresholdForDetection = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_9), "LowRangeAlgorithm.EnlargementFactorThresholdForDetection"), 
                Group_Alarms, Subgroup_Alarms_LowAlarms, 0.10F, 99.990F, 1.000F);
            LowRangeAlgorithm_EnlargementFactorThresholdForDetection.PropertyChanged += OnPropertyChanged;

            LowRangeAlgorithm_UseDoseRateThresholdForDetection = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "LowRangeAlgorithm.UseDoseRateThresholdForDetection"), 
                Group_Alarms, Subgroup_Alarms_LowAlarms);
            LowRangeAlgorithm_UseDoseRateThresholdForDetection.PropertyChanged += OnPropertyChanged;

            // The V0 detection threshold is declared on this class, like the saturation thresholds
            // and Hmi_Language. Its first figure, 0.010F, is half the 0.020F used by the
            // operational thresholds.
            LowRangeAlgorithm_DoseRateThresholdForDetectionV0 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_9), "LowRangeAlgorithm.DoseRateThresholdForDetectionV0"), 
                Group_Alarms, Subgroup_Alarms_LowAlarms, 0.010F, 1000000.0F, 0.010F);
            LowRangeAlgorithm_DoseRateThresholdForDetectionV0.PropertyChanged += OnPropertyChanged;

            LowRangeAlgorithm_EnableVbs = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "LowRangeAlgorithm.EnableVbs"), 
                Group_Alarms, Subgroup_Alarms_LowAlarms);
            LowRangeAlgorithm_EnableVbs.PropertyChanged += OnPropertyChanged;

            // Both background properties take 0.10F, 0.999F and 0.010F. Among all the float
            // properties here, these are the only ones whose second figure is below 1.
            LowRangeAlgorithm_BackgroundDoseRateTooHigh = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_9), "LowRangeAlgorithm.BackgroundDoseRateTooHigh"), 
                Group_Alarms, Subgroup_Alarms_LowAlarms, 0.10F, 0.999F, 0.010F);
            LowRangeAlgorithm_BackgroundDoseRateTooHigh.PropertyChanged += OnPropertyChanged;

            LowRangeAlgorithm_BackgroundDoseMaxValue = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_9), "LowRangeAlgorithm.BackgroundDoseMaxValue"), 
                Group_Alarms, Subgroup_Alarms_LowAlarms, 0.10F, 0.999F, 0.010F);
            LowRangeAlgorithm_BackgroundDoseMaxValue.PropertyChanged += OnPropertyChanged;

            // Dose-rate alarms appear here in two forms. The UseDoseRateHighAlarmThreshold flag
            // sits beside float thresholds for standard mode, and two enumeration indexes over
            // UnitlessLevel follow them.
            OperationalThresholds_UseDoseRateHighAlarmThreshold = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "OperationalThresholds.UseDoseRateHighAlarmThreshold"), 
                Group_Alarms, Subgroup_Alarms_DoseRateAlarms);
            OperationalThresholds_UseDoseRateHighAlarmThreshold.PropertyChanged += OnPropertyChanged;

            // The high alarm and danger thresholds share the triple 0.020F, 10000000.0F and 0.010F
            // with the nine unitless level thresholds above.
            OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_9), "OperationalThresholds.DoseRateHighAlarmThresholdInStandardMode"), 
                Group_Alarms, Subgroup_Alarms_DoseRateAlarms, 0.020F, 10000000.0F, 0.010F);
            OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_DoseRateDangerThresholdInStandardMode = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_9), "OperationalThresholds.DoseRateDangerThresholdInStandardMode"), 
                Group_Alarms, Subgroup_Alarms_DoseRateAlarms, 0.020F, 10000000.0F, 0.010F);
            OperationalThresholds_DoseRateDangerThresholdInStandardMode.PropertyChanged += OnPropertyChanged;

            // Both indexes are enumerations over UnitlessLevel rather than integers, so each
            // property carries a named enum value. No code in this class links an index to the
            // nine threshold properties.
            OperationalThresholds_UnitlessDoseRateHighAlarmIndex = new EnumerationProperty<UnitlessLevel>(Accessor.Parse(typeof(Settings_1_0_0_9), "OperationalThresholds.UnitlessDoseRateHighAlarmIndex"), 
                Group_Alarms, Subgroup_Alarms_DoseRateAlarms);
            OperationalThresholds_UnitlessDoseRateHighAlarmIndex.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_UnitlessDoseRateDangerIndex = new EnumerationProperty<UnitlessLevel>(Accessor.Parse(typeof(Settings_1_0_0_9), "OperationalThresholds.UnitlessDoseRateDangerIndex"), 
                Group_Alarms, Subgroup_Alarms_DoseRateAlarms);
            OperationalThresholds_UnitlessDoseRateDangerIndex.PropertyChanged += OnPropertyChanged;

            // The dose subgroup mirrors the dose-rate one with a flag and two floats. Its floats
            // take 1.000F and 100000000.0F as their first two figures, where the dose-rate
            // thresholds take 0.020F and 10000000.0F, one tenth of that second figure.
            OperationalThresholds_UseDoseHighAlarmThreshold = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "OperationalThresholds.UseDoseHighAlarmThreshold"), 
                Group_Alarms, Subgroup_Alarms_DoseAlarms);
            OperationalThresholds_UseDoseHighAlarmThreshold.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_DoseHighAlarmThreshold = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_9), "OperationalThresholds.DoseHighAlarmThreshold"), 
                Group_Alarms, Subgroup_Alarms_DoseAlarms, 1.000F, 100000000.0F, 0.010F);
            OperationalThresholds_DoseHighAlarmThreshold.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_DoseDangerThreshold = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_9), "OperationalThresholds.DoseDangerThreshold"), 
                Group_Alarms, Subgroup_Alarms_DoseAlarms, 1.000F, 100000000.0F, 0.010F);
            OperationalThresholds_DoseDangerThreshold.PropertyChanged += OnPropertyChanged;

            // This is the only float in the logs subgroup. Its second figure is the same
            // 3.402823E+38F, just under float.MaxValue, that the saturation thresholds use.
            Logs_DoseIncrementThresholdToSwitchFromSlowToFastPeriod = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_9), "Logs.DoseIncrementThresholdToSwitchFromSlowToFastPeriod"), 
                Group_Logs, Subgroup_Logs_DoseHistory, 0.010F, 3.402823E+38F, 0.010F);
            Logs_DoseIncrementThresholdToSwitchFromSlowToFastPeriod.PropertyChanged += OnPropertyChanged;

            // The slow and fast saving periods are both UInt32 properties whose second figure is
            // UInt32.MaxValue, the largest value a uint holds. They differ only in the first
            // figure: 2 for slow and 1 for fast.
            Logs_SlowSavingPeriod = new UInt32Property(Accessor.Parse(typeof(Settings_1_0_0_9), "Logs.SlowSavingPeriod"), 
                Group_Logs, Subgroup_Logs_DoseHistory, 2, UInt32.MaxValue, 1);
            Logs_SlowSavingPeriod.PropertyChanged += OnPropertyChanged;

            Logs_FastSavingPeriod = new UInt32Property(Accessor.Parse(typeof(Settings_1_0_0_9), "Logs.FastSavingPeriod"), 
                Group_Logs, Subgroup_Logs_DoseHistory, 1, UInt32.MaxValue, 1);
            Logs_FastSavingPeriod.PropertyChanged += OnPropertyChanged;

            // Discreet mode and search mode are separate subgroups of the indicators group. Each
            // indicator (sound, LED, vibration) gets its own flag rather than one combined
            // setting.
            Hmi_AllowAlarmSoundInDiscreetMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "Hmi.AllowAlarmSoundInDiscreetMode"), 
                Group_Indicators, Subgroup_Indicators_DiscreetMode);
            Hmi_AllowAlarmSoundInDiscreetMode.PropertyChanged += OnPropertyChanged;

            Hmi_AllowAlarmLedInDiscreetMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "Hmi.AllowAlarmLedInDiscreetMode"), 
                Group_Indicators, Subgroup_Indicators_DiscreetMode);
            Hmi_AllowAlarmLedInDiscreetMode.PropertyChanged += OnPropertyChanged;

            Hmi_UseChirpVibrationInSearchMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "Hmi.UseChirpVibrationInSearchMode"), 
                Group_Indicators, Subgroup_Indicators_SearchMode);
            Hmi_UseChirpVibrationInSearchMode.PropertyChanged += OnPropertyChanged;

            Hmi_UseChirpSoundInSearchMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "Hmi.UseChirpSoundInSearchMode"), 
                Group_Indicators, Subgroup_Indicators_SearchMode);
            Hmi_UseChirpSoundInSearchMode.PropertyChanged += OnPropertyChanged;

            Hmi_UseChirpLedInSearchMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "Hmi.UseChirpLedInSearchMode"), 
                Group_Indicators, Subgroup_Indicators_SearchMode);
            Hmi_UseChirpLedInSearchMode.PropertyChanged += OnPropertyChanged;

            // The earphones volume is the only UInt8Property in the set, with the figures 0, 100
            // and 5.
            Hmi_EarphonesVolumeLevel = new UInt8Property(Accessor.Parse(typeof(Settings_1_0_0_9), "Hmi.EarphonesVolumeLevel"), 
                Group_Indicators, Subgroup_Indicators_Headphone, 0, 100, 5);
            Hmi_EarphonesVolumeLevel.PropertyChanged += OnPropertyChanged;

            // The date format, time format and time zone share one subgroup, and all three are
            // enumeration properties.
            Hmi_DateFormat = new EnumerationProperty<DateFormat>(Accessor.Parse(typeof(Settings_1_0_0_9), "Hmi.DateFormat"), 
                Group_DateAndTime, Subgroup_DateAndTime_DateAndTime);
            Hmi_DateFormat.PropertyChanged += OnPropertyChanged;

            Hmi_TimeFormat = new EnumerationProperty<TimeFormat>(Accessor.Parse(typeof(Settings_1_0_0_9), "Hmi.TimeFormat"), 
                Group_DateAndTime, Subgroup_DateAndTime_DateAndTime);
            Hmi_TimeFormat.PropertyChanged += OnPropertyChanged;

            // The PrdComm qualifier names this namespace's TimeZone type explicitly. That keeps it
            // apart, for the reader, from System.TimeZone, which the using System directive also
            // brings into scope.
            Hmi_TimeZone = new EnumerationProperty<PrdComm.TimeZone>(Accessor.Parse(typeof(Settings_1_0_0_9), "Hmi.TimeZone"), 
                Group_DateAndTime, Subgroup_DateAndTime_DateAndTime);
            Hmi_TimeZone.PropertyChanged += OnPropertyChanged;

            // BluetoothActivated has a MiscellaneousInternal path but is filed in the Bluetooth
            // connection subgroup. As elsewhere, the path prefix and the group are chosen
            // independently.
            MiscellaneousInternal_BluetoothActivated = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "MiscellaneousInternal.BluetoothActivated"), 
                Group_Bluetooth, Subgroup_Bluetooth_Connection);
            MiscellaneousInternal_BluetoothActivated.PropertyChanged += OnPropertyChanged;

            // This is the only property in the batteries group.
            Behavior_BatteryChemistry = new EnumerationProperty<BatteryChemistry>(Accessor.Parse(typeof(Settings_1_0_0_9), "Behavior.BatteryChemistry"), 
                Group_Batteries, Subgroup_Batteries_Type);
            Behavior_BatteryChemistry.PropertyChanged += OnPropertyChanged;

            // The PIN code is a UInt32Property with the figures 0, 9999 and 1. 9999 is the largest
            // four-digit decimal number, far below what a UInt32 holds.
            Hmi_PinCode = new UInt32Property(Accessor.Parse(typeof(Settings_1_0_0_9), "Hmi.PinCode"), 
                Group_Security, Subgroup_Security_Security, 0, 9999, 1);
            Hmi_PinCode.PropertyChanged += OnPropertyChanged;

            // The user area group opens with the mapping type. It then splits into a supervision
            // subgroup of strings, a port number and an enumeration, and a reachback subgroup of
            // strings and one flag.
            UserArea_MappingType = new EnumerationProperty<UserAreaMappingType>(Accessor.Parse(typeof(Settings_1_0_0_9), "UserArea.MappingType"), 
                Group_UserArea, Subgroup_UserArea_Type);
            UserArea_MappingType.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppSupervisionType = new EnumerationProperty<MobileAppSupervisionType>(Accessor.Parse(typeof(Settings_1_0_0_9), "UserArea.MobileAppSupervisionType"), 
                Group_UserArea, Subgroup_UserArea_MobileAppSupervision);
            UserArea_MobileAppSupervisionType.PropertyChanged += OnPropertyChanged;

            // The supervision address takes 254, the same figure as the reachback e-mail entries.
            // The login and password take 32, like the phone entries.
            UserArea_MobileAppSupervisionAddress = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "UserArea.MobileAppSupervisionAddress"), 
                Group_UserArea, Subgroup_UserArea_MobileAppSupervision, 254);
            UserArea_MobileAppSupervisionAddress.PropertyChanged += OnPropertyChanged;

            // 0 and 65535 are the full range of a UInt16, so here, unlike the screen timeout, the
            // figures match the storage type.
            UserArea_MobileAppSupervisionPort = new UInt16Property(Accessor.Parse(typeof(Settings_1_0_0_9), "UserArea.MobileAppSupervisionPort"), 
                Group_UserArea, Subgroup_UserArea_MobileAppSupervision, 0, 65535, 1);
            UserArea_MobileAppSupervisionPort.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppSupervisionLogin = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "UserArea.MobileAppSupervisionLogin"), 
                Group_UserArea, Subgroup_UserArea_MobileAppSupervision, 32);
            UserArea_MobileAppSupervisionLogin.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppSupervisionPassword = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "UserArea.MobileAppSupervisionPassword"), 
                Group_UserArea, Subgroup_UserArea_MobileAppSupervision, 32);
            UserArea_MobileAppSupervisionPassword.PropertyChanged += OnPropertyChanged;

            // The five e-mail entries, numbered 0 through 4, are separate properties rather than a
            // list. A sixth would need a new member, a new block here and a matching yield in
            // Properties.
            UserArea_MobileAppReachbackEmail0 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "UserArea.MobileAppReachbackEmail0"), 
                Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254);
            UserArea_MobileAppReachbackEmail0.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackEmail1 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "UserArea.MobileAppReachbackEmail1"), 
                Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254);
            UserArea_MobileAppReachbackEmail1.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackEmail2 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "UserArea.MobileAppReachbackEmail2"), 
                Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254);
            UserArea_MobileAppReachbackEmail2.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackEmail3 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "UserArea.MobileAppReachbackEmail3"), 
                Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254);
            UserArea_MobileAppReachbackEmail3.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackEmail4 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "UserArea.MobileAppReachbackEmail4"), 
                Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254);
            UserArea_MobileAppReachbackEmail4.PropertyChanged += OnPropertyChanged;

            // The five phone entries repeat the e-mail pattern, with 32 in place of 254.
            UserArea_MobileAppReachbackPhone0 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "UserArea.MobileAppReachbackPhone0"), 
                Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
            UserArea_MobileAppReachbackPhone0.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackPhone1 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "UserArea.MobileAppReachbackPhone1"), 
                Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
            UserArea_MobileAppReachbackPhone1.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackPhone2 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "UserArea.MobileAppReachbackPhone2"), 
                Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
            UserArea_MobileAppReachbackPhone2.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackPhone3 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "UserArea.MobileAppReachbackPhone3"), 
                Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
            UserArea_MobileAppReachbackPhone3.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackPhone4 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "UserArea.MobileAppReachbackPhone4"), 
                Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
            UserArea_MobileAppReachbackPhone4.PropertyChanged += OnPropertyChanged;

            // This is the last property created, and its yield is also the last in Properties, so
            // both sequences end together.
            UserArea_MobileAppReachbackUseRadResponder = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_9), "UserArea.MobileAppReachbackUseRadResponder"), 
                Group_UserArea, Subgroup_UserArea_MobileAppReachback);
            UserArea_MobileAppReachbackUseRadResponder.PropertyChanged += OnPropertyChanged;

            // Configure runs once every property this constructor builds is assigned and
            // subscribed, so none of them is still null when it runs. Any PropertyChanged raised
            // during Configure already reaches OnPropertyChanged. Moving the call earlier would
            // change both facts.
            Configure();
        }

        /// <summary>
        /// Declared on this class rather than inherited, as are the four properties below. Code
        /// holding only a SettingsPropertySet reaches these through Properties or by casting to
        /// this type.
        /// </summary>
        public EnumerationProperty<Language_1_0_0_0> Hmi_Language { get; }

        public EnumerationProperty<SaturationType> Behavior_SaturationType { get; }

        public Float32Property HighRangeAlgorithm_DoseRateSaturationThresholdV1 { get; }

        public Float32Property HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi { get; }

        public Float32Property LowRangeAlgorithm_DoseRateThresholdForDetectionV0 { get; }

        /// <summary>
        /// As a C# iterator, this body runs only when enumerated and restarts from the top on each
        /// pass. Every property is get-only and set in the constructor, so repeated passes yield
        /// the same 75 objects in the order they were built. A property left out here still exists
        /// and stays subscribed, but anything that walks this list cannot see it.
        /// </summary>
        public override IEnumerable<Property> Properties
        {
            get
            {
                // The sequence opens with the display group, then follows alarms, logs,
                // indicators, date and time, Bluetooth, batteries, security and user area, the
                // same order the constructor creates them in.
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
                // Hmi_Language and the other members declared on this class sit at their group
                // positions, not at the end, mixed among the inherited ones.
                yield return Hmi_Language;
                yield return LowAlarmCustomMessage;
                yield return HighAlarmCustomMessage;
                yield return DangerCustomMessage;
                yield return DoseHighAlarmCustomMessage;
                yield return DoseDangerCustomMessage;
                // The nine unitless level thresholds are yielded in index order, 0 to 8.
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
                yield return LowRangeAlgorithm_DoseRateThresholdForDetectionV0;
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
                // With this final yield, the list holds one entry for each property the
                // constructor creates, and none of them twice.
                yield return UserArea_MobileAppReachbackUseRadResponder;
            }
        }
    }
}
