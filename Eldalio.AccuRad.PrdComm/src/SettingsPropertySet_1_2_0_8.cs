using System;
using System.Collections.Generic;

namespace Eldalio.AccuRad.PrdComm
    {
    /// <summary>
    /// Version 1.2.0.8 settings properties.
    /// </summary>
    public class SettingsPropertySet_1_2_0_8 : SettingsPropertySet
        {
        /// <summary>
        ///  Version
        /// </summary>
        public override Version Version { get; } = new Version(1, 2, 0, 8);

        /// <summary>
        ///  Simple wrapper (no gua data stored in instance) of smart bool getter property
        /// </summary>
        public BoolProperty Behavior_KeyboardIsLocked { get; }

        /// <summary>
        ///    Language
        /// </summary>
        public EnumerationProperty<Language_1_2_0_3> Hmi_Language { get; }

        /// <summary>
        ///     Saturation type
        /// </summary>
        public EnumerationProperty<SaturationType> Behavior_SaturationType { get; }

        /// <summary>
        ///     HighRangeAlgorithm: Dose rate saturation V1
        /// </summary>
        public Float32Property HighRangeAlgorithm_DoseRateSaturationThresholdV1 { get; }

        /// <summary>
        ///     HighRangeAlgorithm: Dose rate saturation
        /// </summary>
        public Float32Property HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi { get; }

        /// <summary>
        ///     LowRangeAlgorithm: Dose rate threshold for detection
        /// </summary>
        public Float32Property LowRangeAlgorithm_DoseRateThresholdForDetectionV1 { get; }

        /// <summary>
        ///     Remote setting bluetooth connection mode
        /// </summary>
        public EnumerationProperty<BluetoothConnectionMode> Behavior_BluetoothConnectionMode { get; }

        /// <summary>
        /// Constructor.
        /// </summary>
        public SettingsPropertySet_1_2_0_8()
            {
            // Every descriptor below follows the same two steps: build it from Accessor.Parse with
            // the Settings_1_2_0_8 type and a dotted path, then hook PropertyChanged. The path is
            // a plain string, so a typo or a renamed member is not caught by the compiler and
            // surfaces only when Parse runs here during construction. Hmi_SystemUnit and most
            // other targets are inherited members; only seven descriptor properties are declared
            // in this class itself.
            Hmi_SystemUnit = new EnumerationProperty<SystemUnit>(Accessor.Parse(typeof(Settings_1_2_0_8), "Hmi.SystemUnit"),
                Group_Display, Subgroup_Display_Units);
            // Subscribing right after creation means that every descriptor already forwards its
            // PropertyChanged events to the one shared OnPropertyChanged handler before Configure
            // runs. Dropping one of these lines leaves that descriptor silent toward the handler,
            // with no compile error.
            Hmi_SystemUnit.PropertyChanged += OnPropertyChanged;

            Hmi_SearchModeUnit = new EnumerationProperty<SearchModeUnit>(Accessor.Parse(typeof(Settings_1_2_0_8), "Hmi.SearchModeUnit"),
                Group_Display, Subgroup_Display_Units);
            Hmi_SearchModeUnit.PropertyChanged += OnPropertyChanged;

            Hmi_UnitlessMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "Hmi.UnitlessMode"),
                Group_Display, Subgroup_Display_Units);
            Hmi_UnitlessMode.PropertyChanged += OnPropertyChanged;

            // This descriptor's path starts with Hmi, yet it sits in the Display/Behavior subgroup
            // next to Behavior-path settings, so the subgroup is chosen per descriptor and does
            // not follow the path prefix.
            Hmi_AutoSwitchToSearchModeOnAlarmAcknowledgement = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "Hmi.AutoSwitchToSearchModeOnAlarmAcknowledgement"),
                Group_Display, Subgroup_Display_Behavior);
            Hmi_AutoSwitchToSearchModeOnAlarmAcknowledgement.PropertyChanged += OnPropertyChanged;

            Behavior_AutomaticScreenSwitchAfterTimeout = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "Behavior.AutomaticScreenSwitchAfterTimeout"),
                Group_Display, Subgroup_Display_Behavior);
            Behavior_AutomaticScreenSwitchAfterTimeout.PropertyChanged += OnPropertyChanged;
            
            // The trailing 5, 255, 1 go to the same UInt16Property constructor that the port
            // setting further down calls with named min, max and step arguments. Passing them
            // positionally here relies on that constructor's parameter order.
            Behavior_ScreenSwitchOffTimeout = new UInt16Property(Accessor.Parse(typeof(Settings_1_2_0_8), "Behavior.ScreenSwitchOffTimeout"),
                Group_Display, Subgroup_Display_Behavior,
                5, 255, 1);
            Behavior_ScreenSwitchOffTimeout.PropertyChanged += OnPropertyChanged;
            
            Behavior_AutomaticBacklight = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "Behavior.AutomaticBacklight"),
                Group_Display, Subgroup_Display_Behavior);
            Behavior_AutomaticBacklight.PropertyChanged += OnPropertyChanged;
            
            // Hmi_TrendCurveDisplay is an enumeration placed in the Behavior subgroup, whose other
            // members here are BoolProperty flags plus one UInt16Property.
            Hmi_TrendCurveDisplay = new EnumerationProperty<TrendCurveDisplay>(Accessor.Parse(typeof(Settings_1_2_0_8), "Hmi.TrendCurveDisplay"),
                Group_Display, Subgroup_Display_Behavior);
            Hmi_TrendCurveDisplay.PropertyChanged += OnPropertyChanged;
            
            // Behavior_KeyboardIsLocked is one of the get-only properties declared in this class,
            // so this constructor is the only place it can be assigned. It is otherwise built like
            // every other BoolProperty in the Display/Behavior subgroup.
            Behavior_KeyboardIsLocked = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "Behavior.KeyboardIsLocked"),
                Group_Display, Subgroup_Display_Behavior);
            Behavior_KeyboardIsLocked.PropertyChanged += OnPropertyChanged;
            
            Behavior_InvertVideoOnFrontScreen = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "Behavior.InvertVideoOnFrontScreen"),
                Group_Display, Subgroup_Display_Behavior);
            Behavior_InvertVideoOnFrontScreen.PropertyChanged += OnPropertyChanged;
            
            // Front and side screen inversion are two separate flags with separate paths and
            // subscriptions; nothing here keeps them equal.
            Behavior_InvertVideoOnSideScreen = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "Behavior.InvertVideoOnSideScreen"),
                Group_Display, Subgroup_Display_Behavior);
            Behavior_InvertVideoOnSideScreen.PropertyChanged += OnPropertyChanged;

            // Hmi_Language is declared in this class and typed with Language_1_2_0_3, whose
            // version suffix differs from this class's, while its path still resolves against
            // Settings_1_2_0_8. Changing the enumeration type or the settings type is therefore a
            // separate edit for each.
            Hmi_Language = new EnumerationProperty<Language_1_2_0_3>(Accessor.Parse(typeof(Settings_1_2_0_8), "Hmi.Language"),
                Group_Display, Subgroup_Display_Language);
            Hmi_Language.PropertyChanged += OnPropertyChanged;

            // The five custom-message descriptors each pass 39 as their one extra argument. Other
            // string settings below pass 254 or 32 in that slot, so the value is set per setting,
            // not per descriptor type.
            LowAlarmCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "LowAlarmCustomMessage"),
                Group_Alarms, Subgroup_Alarms_CustomMessages,
                39);
            LowAlarmCustomMessage.PropertyChanged += OnPropertyChanged;

            HighAlarmCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "HighAlarmCustomMessage"),
                Group_Alarms, Subgroup_Alarms_CustomMessages,
                39);
            HighAlarmCustomMessage.PropertyChanged += OnPropertyChanged;
            
            DangerCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "DangerCustomMessage"),
                Group_Alarms, Subgroup_Alarms_CustomMessages,
                39);
            DangerCustomMessage.PropertyChanged += OnPropertyChanged;
            
            DoseHighAlarmCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "DoseHighAlarmCustomMessage"),
                Group_Alarms, Subgroup_Alarms_CustomMessages,
                39);
            DoseHighAlarmCustomMessage.PropertyChanged += OnPropertyChanged;
            
            DoseDangerCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "DoseDangerCustomMessage"),
                Group_Alarms, Subgroup_Alarms_CustomMessages,
                39);
            DoseDangerCustomMessage.PropertyChanged += OnPropertyChanged;
            
            // The nine unitless thresholds, indices 0 through 8, all pass the identical arguments
            // 0.02f, 1e7f, 0.01f, so they are configured the same way. The index appears both in
            // the member name and as the last path segment; for example _3 pairs with
            // "OperationalThresholds.UnitlessLevelsThreshold.3".
            OperationalThresholds_UnitlessLevelsThreshold_0 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_8), "OperationalThresholds.UnitlessLevelsThreshold.0"),
                Group_Alarms, Subgroup_Alarms_UnitlessLevels,
                0.02f, 1e7f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_0.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_UnitlessLevelsThreshold_1 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_8), "OperationalThresholds.UnitlessLevelsThreshold.1"),
                Group_Alarms, Subgroup_Alarms_UnitlessLevels,
                0.02f, 1e7f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_1.PropertyChanged += OnPropertyChanged;
            
            OperationalThresholds_UnitlessLevelsThreshold_2 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_8), "OperationalThresholds.UnitlessLevelsThreshold.2"),
                Group_Alarms, Subgroup_Alarms_UnitlessLevels,
                0.02f, 1e7f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_2.PropertyChanged += OnPropertyChanged;
            
            OperationalThresholds_UnitlessLevelsThreshold_3 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_8), "OperationalThresholds.UnitlessLevelsThreshold.3"),
                Group_Alarms, Subgroup_Alarms_UnitlessLevels,
                0.02f, 1e7f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_3.PropertyChanged += OnPropertyChanged;
            
            OperationalThresholds_UnitlessLevelsThreshold_4 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_8), "OperationalThresholds.UnitlessLevelsThreshold.4"),
                Group_Alarms, Subgroup_Alarms_UnitlessLevels,
                0.02f, 1e7f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_4.PropertyChanged += OnPropertyChanged;
            
            OperationalThresholds_UnitlessLevelsThreshold_5 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_8), "OperationalThresholds.UnitlessLevelsThreshold.5"),
                Group_Alarms, Subgroup_Alarms_UnitlessLevels,
                0.02f, 1e7f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_5.PropertyChanged += OnPropertyChanged;
            
            OperationalThresholds_UnitlessLevelsThreshold_6 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_8), "OperationalThresholds.UnitlessLevelsThreshold.6"),
                Group_Alarms, Subgroup_Alarms_UnitlessLevels,
                0.02f, 1e7f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_6.PropertyChanged += OnPropertyChanged;
            
            OperationalThresholds_UnitlessLevelsThreshold_7 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_8), "OperationalThresholds.UnitlessLevelsThreshold.7"),
                Group_Alarms, Subgroup_Alarms_UnitlessLevels,
                0.02f, 1e7f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_7.PropertyChanged += OnPropertyChanged;
            
            OperationalThresholds_UnitlessLevelsThreshold_8 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_8), "OperationalThresholds.UnitlessLevelsThreshold.8"),
                Group_Alarms, Subgroup_Alarms_UnitlessLevels,
                0.02f, 1e7f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_8.PropertyChanged += OnPropertyChanged;

            // The Saturation subgroup holds this enumeration and the two float thresholds after
            // it. All three are declared in this class rather than inherited.
            Behavior_SaturationType = new EnumerationProperty<SaturationType>(Accessor.Parse(typeof(Settings_1_2_0_8), "Behavior.SaturationType"),
                Group_Alarms, Subgroup_Alarms_Saturation);
            Behavior_SaturationType.PropertyChanged += OnPropertyChanged;
            
            // Single.Epsilon is the smallest positive float and Single.MaxValue the largest finite
            // one. In the first two numeric slots they give this descriptor the widest positive
            // span of any float setting in this constructor, and 0 falls below Single.Epsilon.
            HighRangeAlgorithm_DoseRateSaturationThresholdV1 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_8), "HighRangeAlgorithm.DoseRateSaturationThresholdV1"),
                Group_Alarms, Subgroup_Alarms_Saturation,
                Single.Epsilon, Single.MaxValue, 1f);
            HighRangeAlgorithm_DoseRateSaturationThresholdV1.PropertyChanged += OnPropertyChanged;
            
            // Same numeric arguments as the V1 threshold above; the two differ only in their
            // accessor path, so each can be edited without touching the other.
            HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_8), "HighRangeAlgorithm.DoseRateSaturationThresholdForAnsi"),
                Group_Alarms, Subgroup_Alarms_Saturation,
                Single.Epsilon, Single.MaxValue, 1f);
            HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi.PropertyChanged += OnPropertyChanged;

            // The low-alarm subgroup interleaves BoolProperty flags with the Float32Property
            // values next to them. Each flag and value has its own path and subscription, and
            // nothing here links a flag to its value.
            LowRangeAlgorithm_UseSigmaThresholdForDetection = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "LowRangeAlgorithm.UseSigmaThresholdForDetection"),
                Group_Alarms, Subgroup_Alarms_LowAlarms);
            LowRangeAlgorithm_UseSigmaThresholdForDetection.PropertyChanged += OnPropertyChanged;
            
            LowRangeAlgorithm_EnlargementFactorThresholdForDetection = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_8), "LowRangeAlgorithm.EnlargementFactorThresholdForDetection"),
                Group_Alarms, Subgroup_Alarms_LowAlarms,
                0.1f, 99.99f, 1f);
            LowRangeAlgorithm_EnlargementFactorThresholdForDetection.PropertyChanged += OnPropertyChanged;
            
            LowRangeAlgorithm_UseDoseRateThresholdForDetection = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "LowRangeAlgorithm.UseDoseRateThresholdForDetection"),
                Group_Alarms, Subgroup_Alarms_LowAlarms);
            LowRangeAlgorithm_UseDoseRateThresholdForDetection.PropertyChanged += OnPropertyChanged;
            
            // This detection threshold is declared in this class. Its 0.01f, 1e6f, 0.01f differ
            // from the 0.02f, 1e7f, 0.01f used by the dose-rate alarm thresholds, so copying one
            // argument set over the other would change its behaviour.
            LowRangeAlgorithm_DoseRateThresholdForDetectionV1 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_8), "LowRangeAlgorithm.DoseRateThresholdForDetectionV1"),
                Group_Alarms, Subgroup_Alarms_LowAlarms,
                0.01f, 1e6f, 0.01f);
            LowRangeAlgorithm_DoseRateThresholdForDetectionV1.PropertyChanged += OnPropertyChanged;
            
            LowRangeAlgorithm_EnableVbs = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "LowRangeAlgorithm.EnableVbs"),
                Group_Alarms, Subgroup_Alarms_LowAlarms);
            LowRangeAlgorithm_EnableVbs.PropertyChanged += OnPropertyChanged;
            
            // BackgroundDoseRateTooHigh and BackgroundDoseMaxValue pass identical arguments, 0.1f,
            // 0.999f, 0.01f, so editing one without the other makes them diverge.
            LowRangeAlgorithm_BackgroundDoseRateTooHigh = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_8), "LowRangeAlgorithm.BackgroundDoseRateTooHigh"),
                Group_Alarms, Subgroup_Alarms_LowAlarms,
                0.1f, 0.999f, 0.01f);
            LowRangeAlgorithm_BackgroundDoseRateTooHigh.PropertyChanged += OnPropertyChanged;
            
            LowRangeAlgorithm_BackgroundDoseMaxValue = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_8), "LowRangeAlgorithm.BackgroundDoseMaxValue"),
                Group_Alarms, Subgroup_Alarms_LowAlarms,
                0.1f, 0.999f, 0.01f);
            LowRangeAlgorithm_BackgroundDoseMaxValue.PropertyChanged += OnPropertyChanged;

            // The Use… flag, the two standard-mode thresholds and the two UnitlessLevel indices
            // all share the DoseRateAlarms subgroup. The flag is a separate BoolProperty, and
            // nothing in this constructor ties the thresholds to it.
            OperationalThresholds_UseDoseRateHighAlarmThreshold = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "OperationalThresholds.UseDoseRateHighAlarmThreshold"),
                Group_Alarms, Subgroup_Alarms_DoseRateAlarms);
            OperationalThresholds_UseDoseRateHighAlarmThreshold.PropertyChanged += OnPropertyChanged;
            
            // The standard-mode high-alarm and danger thresholds pass the same arguments as the
            // nine unitless thresholds. This constructor imposes no ordering between the
            // high-alarm and danger values; each descriptor is built independently.
            OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_8), "OperationalThresholds.DoseRateHighAlarmThresholdInStandardMode"),
                Group_Alarms, Subgroup_Alarms_DoseRateAlarms,
                0.02f, 1e7f, 0.01f);
            OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode.PropertyChanged += OnPropertyChanged;
            
            OperationalThresholds_DoseRateDangerThresholdInStandardMode = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_8), "OperationalThresholds.DoseRateDangerThresholdInStandardMode"),
                Group_Alarms, Subgroup_Alarms_DoseRateAlarms,
                0.02f, 1e7f, 0.01f);
            OperationalThresholds_DoseRateDangerThresholdInStandardMode.PropertyChanged += OnPropertyChanged;
            
            // Both unitless indices are EnumerationProperty<UnitlessLevel>, so they take values
            // from one enumeration. Beyond sharing the Alarms group, nothing here links them to
            // the nine float thresholds above.
            OperationalThresholds_UnitlessDoseRateHighAlarmIndex = new EnumerationProperty<UnitlessLevel>(Accessor.Parse(typeof(Settings_1_2_0_8), "OperationalThresholds.UnitlessDoseRateHighAlarmIndex"),
                Group_Alarms, Subgroup_Alarms_DoseRateAlarms);
            OperationalThresholds_UnitlessDoseRateHighAlarmIndex.PropertyChanged += OnPropertyChanged;
            
            OperationalThresholds_UnitlessDoseRateDangerIndex = new EnumerationProperty<UnitlessLevel>(Accessor.Parse(typeof(Settings_1_2_0_8), "OperationalThresholds.UnitlessDoseRateDangerIndex"),
                Group_Alarms, Subgroup_Alarms_DoseRateAlarms);
            OperationalThresholds_UnitlessDoseRateDangerIndex.PropertyChanged += OnPropertyChanged;
            
            // This block repeats the dose-rate pattern: a Use… flag, then high-alarm and danger
            // thresholds, all in the DoseAlarms subgroup.
            OperationalThresholds_UseDoseHighAlarmThreshold = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "OperationalThresholds.UseDoseHighAlarmThreshold"),
                Group_Alarms, Subgroup_Alarms_DoseAlarms);
            OperationalThresholds_UseDoseHighAlarmThreshold.PropertyChanged += OnPropertyChanged;
            
            // Dose thresholds pass 1f and 1e8f where the dose-rate thresholds pass 0.02f and 1e7f,
            // so dose and dose-rate limits are configured separately.
            OperationalThresholds_DoseHighAlarmThreshold = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_8), "OperationalThresholds.DoseHighAlarmThreshold"),
                Group_Alarms, Subgroup_Alarms_DoseAlarms,
                1f, 1e8f, 0.01f);
            OperationalThresholds_DoseHighAlarmThreshold.PropertyChanged += OnPropertyChanged;
            
            OperationalThresholds_DoseDangerThreshold = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_8), "OperationalThresholds.DoseDangerThreshold"),
                Group_Alarms, Subgroup_Alarms_DoseAlarms,
                1f, 1e8f, 0.01f);
            OperationalThresholds_DoseDangerThreshold.PropertyChanged += OnPropertyChanged;

            // The three Logs descriptors share the DoseHistory subgroup. The increment threshold
            // pairs 0.01f with Single.MaxValue, the largest finite float.
            Logs_DoseIncrementThresholdToSwitchFromSlowToFastPeriod = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_8), "Logs.DoseIncrementThresholdToSwitchFromSlowToFastPeriod"),
                Group_Logs, Subgroup_Logs_DoseHistory,
                0.01f, Single.MaxValue, 0.01f);
            Logs_DoseIncrementThresholdToSwitchFromSlowToFastPeriod.PropertyChanged += OnPropertyChanged;
            
            // Both saving periods are UInt32Property with uint.MaxValue in the second slot. They
            // differ only in the first argument, 2u here and 1u for the fast period, and nothing
            // here requires the slow value to exceed the fast one.
            Logs_SlowSavingPeriod = new UInt32Property(Accessor.Parse(typeof(Settings_1_2_0_8), "Logs.SlowSavingPeriod"),
                Group_Logs, Subgroup_Logs_DoseHistory,
                2u, uint.MaxValue, 1u);
            Logs_SlowSavingPeriod.PropertyChanged += OnPropertyChanged;
            
            Logs_FastSavingPeriod = new UInt32Property(Accessor.Parse(typeof(Settings_1_2_0_8), "Logs.FastSavingPeriod"),
                Group_Logs, Subgroup_Logs_DoseHistory,
                1u, uint.MaxValue, 1u);
            Logs_FastSavingPeriod.PropertyChanged += OnPropertyChanged;

            // Two discreet-mode flags come first, then three search-mode chirp flags, all within
            // the Indicators group but in different subgroups.
            Hmi_AllowAlarmSoundInDiscreetMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "Hmi.AllowAlarmSoundInDiscreetMode"),
                Group_Indicators, Subgroup_Indicators_DiscreetMode);
            Hmi_AllowAlarmSoundInDiscreetMode.PropertyChanged += OnPropertyChanged;
            
            Hmi_AllowAlarmLedInDiscreetMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "Hmi.AllowAlarmLedInDiscreetMode"),
                Group_Indicators, Subgroup_Indicators_DiscreetMode);
            Hmi_AllowAlarmLedInDiscreetMode.PropertyChanged += OnPropertyChanged;
            
            Hmi_UseChirpVibrationInSearchMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "Hmi.UseChirpVibrationInSearchMode"),
                Group_Indicators, Subgroup_Indicators_SearchMode);
            Hmi_UseChirpVibrationInSearchMode.PropertyChanged += OnPropertyChanged;
            
            Hmi_UseChirpSoundInSearchMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "Hmi.UseChirpSoundInSearchMode"),
                Group_Indicators, Subgroup_Indicators_SearchMode);
            Hmi_UseChirpSoundInSearchMode.PropertyChanged += OnPropertyChanged;
            
            Hmi_UseChirpLedInSearchMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "Hmi.UseChirpLedInSearchMode"),
                Group_Indicators, Subgroup_Indicators_SearchMode);
            Hmi_UseChirpLedInSearchMode.PropertyChanged += OnPropertyChanged;
            
            // Named arguments make this call self-describing: min 0, max 100, step 5. Counting 0,
            // 5, 10 … 100 gives (100 − 0) / 5 + 1 = 21 levels, provided UInt8Property steps from
            // min.
            Hmi_EarphonesVolumeLevel = new UInt8Property(Accessor.Parse(typeof(Settings_1_2_0_8), "Hmi.EarphonesVolumeLevel"),
                Group_Indicators, Subgroup_Indicators_Headphone,
                min: 0,
                max: 100,
                step: 5);
            Hmi_EarphonesVolumeLevel.PropertyChanged += OnPropertyChanged;

            // Date format, time format and time zone are all enumerations in the single
            // DateAndTime subgroup.
            Hmi_DateFormat = new EnumerationProperty<DateFormat>(Accessor.Parse(typeof(Settings_1_2_0_8), "Hmi.DateFormat"),
                Group_DateAndTime, Subgroup_DateAndTime_DateAndTime);
            Hmi_DateFormat.PropertyChanged += OnPropertyChanged;
            
            Hmi_TimeFormat = new EnumerationProperty<TimeFormat>(Accessor.Parse(typeof(Settings_1_2_0_8), "Hmi.TimeFormat"),
                Group_DateAndTime, Subgroup_DateAndTime_DateAndTime);
            Hmi_TimeFormat.PropertyChanged += OnPropertyChanged;
            
            // With System imported, the name TimeZone resolves to a type in this namespace if one
            // exists there, before System.TimeZone is considered.
            Hmi_TimeZone = new EnumerationProperty<TimeZone>(Accessor.Parse(typeof(Settings_1_2_0_8), "Hmi.TimeZone"),
                Group_DateAndTime, Subgroup_DateAndTime_DateAndTime);
            Hmi_TimeZone.PropertyChanged += OnPropertyChanged;

            // This flag has a MiscellaneousInternal path but is filed under Bluetooth/Connection,
            // another case of a group chosen per descriptor.
            MiscellaneousInternal_BluetoothActivated = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "MiscellaneousInternal.BluetoothActivated"),
                Group_Bluetooth, Subgroup_Bluetooth_Connection);
            MiscellaneousInternal_BluetoothActivated.PropertyChanged += OnPropertyChanged;
            
            // Behavior_BluetoothConnectionMode is declared in this class and shares the
            // Bluetooth/Connection subgroup with the activation flag above.
            Behavior_BluetoothConnectionMode = new EnumerationProperty<BluetoothConnectionMode>(Accessor.Parse(typeof(Settings_1_2_0_8), "Behavior.BluetoothConnectionMode"),
                Group_Bluetooth, Subgroup_Bluetooth_Connection);
            Behavior_BluetoothConnectionMode.PropertyChanged += OnPropertyChanged;

            // Behavior_BatteryChemistry is the only descriptor in the Batteries group.
            Behavior_BatteryChemistry = new EnumerationProperty<BatteryChemistry>(Accessor.Parse(typeof(Settings_1_2_0_8), "Behavior.BatteryChemistry"),
                Group_Batteries, Subgroup_Batteries_Type);
            Behavior_BatteryChemistry.PropertyChanged += OnPropertyChanged;

            // Hmi_PinCode passes 0, 9999, 1 positionally to UInt32Property, in the same slots
            // where the saving periods pass 2u or 1u and uint.MaxValue.
            Hmi_PinCode = new UInt32Property(Accessor.Parse(typeof(Settings_1_2_0_8), "Hmi.PinCode"),
                Group_Security, Subgroup_Security_Security,
                0, 9999, 1);
            Hmi_PinCode.PropertyChanged += OnPropertyChanged;

            // The UserArea descriptors start here. The mapping type has a subgroup to itself, and
            // the supervision and reachback subgroups follow.
            UserArea_MappingType = new EnumerationProperty<UserAreaMappingType>(Accessor.Parse(typeof(Settings_1_2_0_8), "UserArea.MappingType"),
                Group_UserArea, Subgroup_UserArea_Type);
            UserArea_MappingType.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppSupervisionType = new EnumerationProperty<MobileAppSupervisionType>(Accessor.Parse(typeof(Settings_1_2_0_8), "UserArea.MobileAppSupervisionType"),
                Group_UserArea, Subgroup_UserArea_MobileAppSupervision);
            UserArea_MobileAppSupervisionType.PropertyChanged += OnPropertyChanged;
            
            // The supervision address passes 254, while login and password pass 32. Each string
            // descriptor carries its own value, so changing one leaves the rest alone.
            UserArea_MobileAppSupervisionAddress = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "UserArea.MobileAppSupervisionAddress"),
                Group_UserArea, Subgroup_UserArea_MobileAppSupervision,
                254);
            UserArea_MobileAppSupervisionAddress.PropertyChanged += OnPropertyChanged;
            
            // Named min 0 and max 65535 with step 1 span every ushort value, so no representable
            // port number lies outside these limits.
            UserArea_MobileAppSupervisionPort = new UInt16Property(Accessor.Parse(typeof(Settings_1_2_0_8), "UserArea.MobileAppSupervisionPort"),
                Group_UserArea, Subgroup_UserArea_MobileAppSupervision,
                min: 0,
                max: 65535,
                step: 1);
            UserArea_MobileAppSupervisionPort.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppSupervisionLogin = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "UserArea.MobileAppSupervisionLogin"),
                Group_UserArea, Subgroup_UserArea_MobileAppSupervision,
                32);
            UserArea_MobileAppSupervisionLogin.PropertyChanged += OnPropertyChanged;

            // Password passes the same 32 as login and is held in an AsciiZStringProperty like
            // every other text setting here.
            UserArea_MobileAppSupervisionPassword = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "UserArea.MobileAppSupervisionPassword"),
                Group_UserArea, Subgroup_UserArea_MobileAppSupervision,
                32);
            UserArea_MobileAppSupervisionPassword.PropertyChanged += OnPropertyChanged;

            // The five e-mail descriptors, indices 0 to 4, each pass 254 like the supervision
            // address. The index appears in both the member name and the path.
            UserArea_MobileAppReachbackEmail0 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "UserArea.MobileAppReachbackEmail0"),
                Group_UserArea, Subgroup_UserArea_MobileAppReachback,
                254);
            UserArea_MobileAppReachbackEmail0.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackEmail1 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "UserArea.MobileAppReachbackEmail1"),
                Group_UserArea, Subgroup_UserArea_MobileAppReachback,
                254);
            UserArea_MobileAppReachbackEmail1.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackEmail2 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "UserArea.MobileAppReachbackEmail2"),
                Group_UserArea, Subgroup_UserArea_MobileAppReachback,
                254);
            UserArea_MobileAppReachbackEmail2.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackEmail3 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "UserArea.MobileAppReachbackEmail3"),
                Group_UserArea, Subgroup_UserArea_MobileAppReachback,
                254);
            UserArea_MobileAppReachbackEmail3.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackEmail4 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "UserArea.MobileAppReachbackEmail4"),
                Group_UserArea, Subgroup_UserArea_MobileAppReachback,
                254);
            UserArea_MobileAppReachbackEmail4.PropertyChanged += OnPropertyChanged;

            // The five phone descriptors, indices 0 to 4, pass 32, the same as login and password.
            UserArea_MobileAppReachbackPhone0 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "UserArea.MobileAppReachbackPhone0"),
                Group_UserArea, Subgroup_UserArea_MobileAppReachback,
                32);
            UserArea_MobileAppReachbackPhone0.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackPhone1 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "UserArea.MobileAppReachbackPhone1"),
                Group_UserArea, Subgroup_UserArea_MobileAppReachback,
                32);
            UserArea_MobileAppReachbackPhone1.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackPhone2 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "UserArea.MobileAppReachbackPhone2"),
                Group_UserArea, Subgroup_UserArea_MobileAppReachback,
                32);
            UserArea_MobileAppReachbackPhone2.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackPhone3 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "UserArea.MobileAppReachbackPhone3"),
                Group_UserArea, Subgroup_UserArea_MobileAppReachback,
                32);
            UserArea_MobileAppReachbackPhone3.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackPhone4 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "UserArea.MobileAppReachbackPhone4"),
                Group_UserArea, Subgroup_UserArea_MobileAppReachback,
                32);
            UserArea_MobileAppReachbackPhone4.PropertyChanged += OnPropertyChanged;

            // This is the last descriptor created, and it is also the last one Properties yields,
            // so the two lists can be compared line by line.
            UserArea_MobileAppReachbackUseRadResponder = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_8), "UserArea.MobileAppReachbackUseRadResponder"),
                Group_UserArea, Subgroup_UserArea_MobileAppReachback);
            UserArea_MobileAppReachbackUseRadResponder.PropertyChanged += OnPropertyChanged;
            
            // Configure runs only after all 77 descriptors exist and are subscribed, so whatever
            // it reaches through them finds assigned instances, and any PropertyChanged it raises
            // already reaches OnPropertyChanged. A descriptor created after this call would not
            // exist yet while Configure runs.
            Configure();
            }

        /// <summary>
        /// Instantiated properties.
        /// </summary>
        public override IEnumerable<Property> Properties
            {
            // The getter is an iterator: nothing runs until enumeration, and each new enumeration
            // walks the list again from the start. The seven properties declared here are get-only
            // and fixed after construction; inherited ones are read fresh on each pass.
            get
                {
                // The yields mirror the constructor's creation order one for one, 77 in all, and
                // each group's members stay contiguous: Display, Alarms, Logs, Indicators,
                // DateAndTime, Bluetooth, Batteries, Security, UserArea. A descriptor added to the
                // constructor but not here is created and subscribed, yet never enumerated.
                yield return Hmi_SystemUnit;
                yield return Hmi_SearchModeUnit;
                yield return Hmi_UnitlessMode;
                yield return Hmi_AutoSwitchToSearchModeOnAlarmAcknowledgement;
                yield return Behavior_AutomaticScreenSwitchAfterTimeout;
                yield return Behavior_ScreenSwitchOffTimeout;
                yield return Behavior_AutomaticBacklight;
                yield return Hmi_TrendCurveDisplay;
                yield return Behavior_KeyboardIsLocked;
                yield return Behavior_InvertVideoOnFrontScreen;
                yield return Behavior_InvertVideoOnSideScreen;
                // Last of the Display group; the Alarms group starts with the custom messages on
                // the next line.
                yield return Hmi_Language;
                yield return LowAlarmCustomMessage;
                yield return HighAlarmCustomMessage;
                yield return DangerCustomMessage;
                yield return DoseHighAlarmCustomMessage;
                yield return DoseDangerCustomMessage;
                // Indices 0 to 8 come out in ascending order, matching the last segment of their
                // accessor paths.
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
                // Both saturation thresholds declared in this class come right after the
                // saturation type, just as they are created.
                yield return HighRangeAlgorithm_DoseRateSaturationThresholdV1;
                yield return HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi;
                yield return LowRangeAlgorithm_UseSigmaThresholdForDetection;
                yield return LowRangeAlgorithm_EnlargementFactorThresholdForDetection;
                yield return LowRangeAlgorithm_UseDoseRateThresholdForDetection;
                // The detection threshold declared in this class is yielded among the inherited
                // low-range descriptors, because the order follows the constructor, not where each
                // member is declared.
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
                // Three Logs descriptors, in the same order as they are created.
                yield return Logs_DoseIncrementThresholdToSwitchFromSlowToFastPeriod;
                yield return Logs_SlowSavingPeriod;
                yield return Logs_FastSavingPeriod;
                // Indicators run from here to the earphone volume: discreet-mode flags, chirp
                // flags, then the UInt8Property.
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
                // The Security group holds only the PIN code descriptor.
                yield return Hmi_PinCode;
                // The UserArea group runs to the end: mapping type, supervision settings, then
                // reachback e-mails, phones and the flag.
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
                // Final yield; the iterator ends here, so a caller counting the sequence gets 77.
                yield return UserArea_MobileAppReachbackUseRadResponder;
                }
            }
        }
    }
