/*
 * Builds the settings property set for version 1.1.0.9. The constructor creates one typed property
 * object per setting. Each is tied through Accessor.Parse to a dotted member path on
 * Settings_1_1_0_9, filed under a group and subgroup, and has its PropertyChanged event routed to
 * the shared OnPropertyChanged handler. Once all 76 objects are assigned, Configure is called a
 * single time. The Properties iterator then returns those same instances in the order they were
 * built. Six of the properties are declared on this class; the rest are inherited members of
 * SettingsPropertySet that this constructor fills in.
 */
using System;
using System.Collections.Generic;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// A concrete property set for one settings layout. Each setting object pairs an Accessor path
    /// on Settings_1_1_0_9 with the group and subgroup it belongs to. Callers reach the settings
    /// either through the named properties or by enumerating Properties.
    /// </summary>
    public class SettingsPropertySet_1_1_0_9 : SettingsPropertySet
    {
        public override Version Version { get; } = new Version(1, 1, 0, 9);

        /// <summary>
        /// Typed with Language_1_1_0_9, so the set of language values is tied to this layout. It is
        /// get-only, which means the constructor is the only place it can be assigned.
        /// </summary>
        public EnumerationProperty<Language_1_1_0_9> Hmi_Language { get; }

        /// <summary>
        /// Assigned in the constructor and filed under the alarms saturation subgroup, next to the
        /// two HighRangeAlgorithm thresholds below.
        /// </summary>
        public EnumerationProperty<SaturationType> Behavior_SaturationType { get; }

        /// <summary>
        /// Like every get-only property declared here, this can only be set inside the constructor.
        /// After construction the instance never changes, though its value still can.
        /// </summary>
        public Float32Property HighRangeAlgorithm_DoseRateSaturationThresholdV1 { get; }

        /// <summary>
        /// Built with the same arguments as the V1 threshold above, so the two differ only in the
        /// Accessor path they point at.
        /// </summary>
        public Float32Property HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi { get; }

        /// <summary>
        /// One of the six members this class adds. Its inherited Use... switch,
        /// LowRangeAlgorithm_UseDoseRateThresholdForDetection, is built immediately before it in
        /// the constructor.
        /// </summary>
        public Float32Property LowRangeAlgorithm_DoseRateThresholdForDetectionV1 { get; }

        /// <summary>
        /// Placed in the Bluetooth connection subgroup even though its path starts with "Behavior".
        /// The group is chosen independently of the path prefix.
        /// </summary>
        public EnumerationProperty<BluetoothConnectionMode> Behavior_BluetoothConnectionMode { get; }

        /// <summary>
        /// base() runs first, and then this body assigns every property. Any base-class code that
        /// runs during base() would still find these properties null.
        /// </summary>
        public SettingsPropertySet_1_1_0_9()
            : base()
        {
            // Every entry follows the same two-step pattern. First the property is built from an
            // Accessor path, a group and a subgroup, plus extra type-specific arguments. Then its
            // PropertyChanged is subscribed. A new entry that skips the subscription would change
            // without OnPropertyChanged ever hearing about it.
            Hmi_SystemUnit = new EnumerationProperty<SystemUnit>(Accessor.Parse(typeof(Settings_1_1_0_9), "Hmi.SystemUnit"), Group_Display, Subgroup_Display_Units);
            // All 76 subscriptions point at the same OnPropertyChanged handler. That handler
            // receives the changing property as the sender, so it can tell the properties apart.
            Hmi_SystemUnit.PropertyChanged += OnPropertyChanged;
            Hmi_SearchModeUnit = new EnumerationProperty<SearchModeUnit>(Accessor.Parse(typeof(Settings_1_1_0_9), "Hmi.SearchModeUnit"), Group_Display, Subgroup_Display_Units);
            Hmi_SearchModeUnit.PropertyChanged += OnPropertyChanged;
            Hmi_UnitlessMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_9), "Hmi.UnitlessMode"), Group_Display, Subgroup_Display_Units);
            Hmi_UnitlessMode.PropertyChanged += OnPropertyChanged;
            Hmi_AutoSwitchToSearchModeOnAlarmAcknowledgement = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_9), "Hmi.AutoSwitchToSearchModeOnAlarmAcknowledgement"), Group_Display, Subgroup_Display_Behavior);
            Hmi_AutoSwitchToSearchModeOnAlarmAcknowledgement.PropertyChanged += OnPropertyChanged;
            Behavior_AutomaticScreenSwitchAfterTimeout = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_9), "Behavior.AutomaticScreenSwitchAfterTimeout"), Group_Display, Subgroup_Display_Behavior);
            Behavior_AutomaticScreenSwitchAfterTimeout.PropertyChanged += OnPropertyChanged;
            // The only display setting built with numeric arguments (5, 255, 1) and the only
            // UInt16Property in the Display group. Editing those numbers affects this setting
            // alone.
            Behavior_ScreenSwitchOffTimeout = new UInt16Property(Accessor.Parse(typeof(Settings_1_1_0_9), "Behavior.ScreenSwitchOffTimeout"), Group_Display, Subgroup_Display_Behavior, 5, 255, 1);
            Behavior_ScreenSwitchOffTimeout.PropertyChanged += OnPropertyChanged;
            Behavior_AutomaticBacklight = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_9), "Behavior.AutomaticBacklight"), Group_Display, Subgroup_Display_Behavior);
            Behavior_AutomaticBacklight.PropertyChanged += OnPropertyChanged;
            Hmi_TrendCurveDisplay = new EnumerationProperty<TrendCurveDisplay>(Accessor.Parse(typeof(Settings_1_1_0_9), "Hmi.TrendCurveDisplay"), Group_Display, Subgroup_Display_Behavior);
            Hmi_TrendCurveDisplay.PropertyChanged += OnPropertyChanged;
            Behavior_InvertVideoOnFrontScreen = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_9), "Behavior.InvertVideoOnFrontScreen"), Group_Display, Subgroup_Display_Behavior);
            Behavior_InvertVideoOnFrontScreen.PropertyChanged += OnPropertyChanged;
            Behavior_InvertVideoOnSideScreen = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_9), "Behavior.InvertVideoOnSideScreen"), Group_Display, Subgroup_Display_Behavior);
            Behavior_InvertVideoOnSideScreen.PropertyChanged += OnPropertyChanged;
            // This assigns the class's own Language_1_1_0_9 property, not an inherited one.
            Hmi_Language = new EnumerationProperty<Language_1_1_0_9>(Accessor.Parse(typeof(Settings_1_1_0_9), "Hmi.Language"), Group_Display, Subgroup_Display_Language);
            Hmi_Language.PropertyChanged += OnPropertyChanged;
            // nameof yields the bare identifier "LowAlarmCustomMessage", with no dotted prefix.
            // Renaming the property therefore also changes the path string handed to
            // Accessor.Parse. The same applies to the four custom-message entries that follow, all
            // built with 39.
            LowAlarmCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_9), nameof(LowAlarmCustomMessage)), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            LowAlarmCustomMessage.PropertyChanged += OnPropertyChanged;
            HighAlarmCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_9), nameof(HighAlarmCustomMessage)), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            HighAlarmCustomMessage.PropertyChanged += OnPropertyChanged;
            DangerCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_9), nameof(DangerCustomMessage)), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            DangerCustomMessage.PropertyChanged += OnPropertyChanged;
            DoseHighAlarmCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_9), nameof(DoseHighAlarmCustomMessage)), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            DoseHighAlarmCustomMessage.PropertyChanged += OnPropertyChanged;
            DoseDangerCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_9), nameof(DoseDangerCustomMessage)), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            DoseDangerCustomMessage.PropertyChanged += OnPropertyChanged;
            // Nine unitless level thresholds, 0 through 8, are all built with the same 0.02f,
            // 10000000f, 0.01f. The trailing digit in each member name matches the trailing
            // segment of its path string, so keep the two aligned when adding or renumbering a
            // level.
            OperationalThresholds_UnitlessLevelsThreshold_0 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_9), "OperationalThresholds.UnitlessLevelsThreshold.0"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 10000000f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_0.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_UnitlessLevelsThreshold_1 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_9), "OperationalThresholds.UnitlessLevelsThreshold.1"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 10000000f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_1.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_UnitlessLevelsThreshold_2 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_9), "OperationalThresholds.UnitlessLevelsThreshold.2"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 10000000f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_2.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_UnitlessLevelsThreshold_3 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_9), "OperationalThresholds.UnitlessLevelsThreshold.3"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 10000000f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_3.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_UnitlessLevelsThreshold_4 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_9), "OperationalThresholds.UnitlessLevelsThreshold.4"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 10000000f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_4.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_UnitlessLevelsThreshold_5 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_9), "OperationalThresholds.UnitlessLevelsThreshold.5"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 10000000f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_5.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_UnitlessLevelsThreshold_6 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_9), "OperationalThresholds.UnitlessLevelsThreshold.6"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 10000000f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_6.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_UnitlessLevelsThreshold_7 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_9), "OperationalThresholds.UnitlessLevelsThreshold.7"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 10000000f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_7.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_UnitlessLevelsThreshold_8 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_9), "OperationalThresholds.UnitlessLevelsThreshold.8"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 10000000f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_8.PropertyChanged += OnPropertyChanged;
            // The saturation subgroup starts here. It holds this enumeration plus the two
            // HighRangeAlgorithm thresholds declared on this class.
            Behavior_SaturationType = new EnumerationProperty<SaturationType>(Accessor.Parse(typeof(Settings_1_1_0_9), "Behavior.SaturationType"), Group_Alarms, Subgroup_Alarms_Saturation);
            Behavior_SaturationType.PropertyChanged += OnPropertyChanged;
            // Passes float.Epsilon, the smallest positive float, and float.MaxValue. The other
            // alarm thresholds in this constructor use fixed decimal literals instead.
            HighRangeAlgorithm_DoseRateSaturationThresholdV1 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_9), "HighRangeAlgorithm.DoseRateSaturationThresholdV1"), Group_Alarms, Subgroup_Alarms_Saturation, float.Epsilon, float.MaxValue, 1f);
            HighRangeAlgorithm_DoseRateSaturationThresholdV1.PropertyChanged += OnPropertyChanged;
            HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_9), "HighRangeAlgorithm.DoseRateSaturationThresholdForAnsi"), Group_Alarms, Subgroup_Alarms_Saturation, float.Epsilon, float.MaxValue, 1f);
            HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi.PropertyChanged += OnPropertyChanged;
            // The low-alarm subgroup alternates Bool switches with the Float32 values next to
            // them. For example, UseSigmaThresholdForDetection comes right before
            // EnlargementFactorThresholdForDetection, and UseDoseRateThresholdForDetection right
            // before DoseRateThresholdForDetectionV1.
            LowRangeAlgorithm_UseSigmaThresholdForDetection = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_9), "LowRangeAlgorithm.UseSigmaThresholdForDetection"), Group_Alarms, Subgroup_Alarms_LowAlarms);
            LowRangeAlgorithm_UseSigmaThresholdForDetection.PropertyChanged += OnPropertyChanged;
            LowRangeAlgorithm_EnlargementFactorThresholdForDetection = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_9), "LowRangeAlgorithm.EnlargementFactorThresholdForDetection"), Group_Alarms, Subgroup_Alarms_LowAlarms, 0.1f, 99.99f, 1f);
            LowRangeAlgorithm_EnlargementFactorThresholdForDetection.PropertyChanged += OnPropertyChanged;
            LowRangeAlgorithm_UseDoseRateThresholdForDetection = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_9), "LowRangeAlgorithm.UseDoseRateThresholdForDetection"), Group_Alarms, Subgroup_Alarms_LowAlarms);
            LowRangeAlgorithm_UseDoseRateThresholdForDetection.PropertyChanged += OnPropertyChanged;
            // Assigns the class's own DoseRateThresholdForDetectionV1 member. Its arguments,
            // 0.01f, 1000000f, 0.01f, differ from the 0.02f and 10000000f used by the operational
            // thresholds.
            LowRangeAlgorithm_DoseRateThresholdForDetectionV1 = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_9), "LowRangeAlgorithm.DoseRateThresholdForDetectionV1"), Group_Alarms, Subgroup_Alarms_LowAlarms, 0.01f, 1000000f, 0.01f);
            LowRangeAlgorithm_DoseRateThresholdForDetectionV1.PropertyChanged += OnPropertyChanged;
            LowRangeAlgorithm_EnableVbs = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_9), "LowRangeAlgorithm.EnableVbs"), Group_Alarms, Subgroup_Alarms_LowAlarms);
            LowRangeAlgorithm_EnableVbs.PropertyChanged += OnPropertyChanged;
            // This entry and BackgroundDoseMaxValue below share the arguments 0.1f, 0.999f, 0.01f.
            // A change meant for both has to be made in both places.
            LowRangeAlgorithm_BackgroundDoseRateTooHigh = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_9), "LowRangeAlgorithm.BackgroundDoseRateTooHigh"), Group_Alarms, Subgroup_Alarms_LowAlarms, 0.1f, 0.999f, 0.01f);
            LowRangeAlgorithm_BackgroundDoseRateTooHigh.PropertyChanged += OnPropertyChanged;
            LowRangeAlgorithm_BackgroundDoseMaxValue = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_9), "LowRangeAlgorithm.BackgroundDoseMaxValue"), Group_Alarms, Subgroup_Alarms_LowAlarms, 0.1f, 0.999f, 0.01f);
            LowRangeAlgorithm_BackgroundDoseMaxValue.PropertyChanged += OnPropertyChanged;
            // The dose-rate alarm subgroup holds three kinds of entry. There is a Bool switch, two
            // Float32 thresholds with the same arguments as the unitless levels, and two
            // UnitlessLevel enumerations.
            OperationalThresholds_UseDoseRateHighAlarmThreshold = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_9), "OperationalThresholds.UseDoseRateHighAlarmThreshold"), Group_Alarms, Subgroup_Alarms_DoseRateAlarms);
            OperationalThresholds_UseDoseRateHighAlarmThreshold.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_9), "OperationalThresholds.DoseRateHighAlarmThresholdInStandardMode"), Group_Alarms, Subgroup_Alarms_DoseRateAlarms, 0.02f, 10000000f, 0.01f);
            OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_DoseRateDangerThresholdInStandardMode = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_9), "OperationalThresholds.DoseRateDangerThresholdInStandardMode"), Group_Alarms, Subgroup_Alarms_DoseRateAlarms, 0.02f, 10000000f, 0.01f);
            OperationalThresholds_DoseRateDangerThresholdInStandardMode.PropertyChanged += OnPropertyChanged;
            // Typed by the UnitlessLevel enumeration rather than a number. The value is picked
            // from that enumeration's members and is not compared directly against the nine
            // Float32 level thresholds built above.
            OperationalThresholds_UnitlessDoseRateHighAlarmIndex = new EnumerationProperty<UnitlessLevel>(Accessor.Parse(typeof(Settings_1_1_0_9), "OperationalThresholds.UnitlessDoseRateHighAlarmIndex"), Group_Alarms, Subgroup_Alarms_DoseRateAlarms);
            OperationalThresholds_UnitlessDoseRateHighAlarmIndex.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_UnitlessDoseRateDangerIndex = new EnumerationProperty<UnitlessLevel>(Accessor.Parse(typeof(Settings_1_1_0_9), "OperationalThresholds.UnitlessDoseRateDangerIndex"), Group_Alarms, Subgroup_Alarms_DoseRateAlarms);
            OperationalThresholds_UnitlessDoseRateDangerIndex.PropertyChanged += OnPropertyChanged;
            // The dose alarm subgroup repeats the switch-then-values layout. Both of its
            // thresholds are built with 1f, 100000000f, 0.01f.
            OperationalThresholds_UseDoseHighAlarmThreshold = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_9), "OperationalThresholds.UseDoseHighAlarmThreshold"), Group_Alarms, Subgroup_Alarms_DoseAlarms);
            OperationalThresholds_UseDoseHighAlarmThreshold.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_DoseHighAlarmThreshold = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_9), "OperationalThresholds.DoseHighAlarmThreshold"), Group_Alarms, Subgroup_Alarms_DoseAlarms, 1f, 100000000f, 0.01f);
            OperationalThresholds_DoseHighAlarmThreshold.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_DoseDangerThreshold = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_9), "OperationalThresholds.DoseDangerThreshold"), Group_Alarms, Subgroup_Alarms_DoseAlarms, 1f, 100000000f, 0.01f);
            OperationalThresholds_DoseDangerThreshold.PropertyChanged += OnPropertyChanged;
            // 3.40282347E+38f is float.MaxValue written as a literal. This entry therefore uses
            // the same upper argument as the saturation thresholds, just spelled differently.
            Logs_DoseIncrementThresholdToSwitchFromSlowToFastPeriod = new Float32Property(Accessor.Parse(typeof(Settings_1_1_0_9), "Logs.DoseIncrementThresholdToSwitchFromSlowToFastPeriod"), Group_Logs, Subgroup_Logs_DoseHistory, 0.01f, 3.40282347E+38f, 0.01f);
            Logs_DoseIncrementThresholdToSwitchFromSlowToFastPeriod.PropertyChanged += OnPropertyChanged;
            // The slow period is built with 2u and the fast period with 1u. Both use uint.MaxValue
            // as their second numeric argument.
            Logs_SlowSavingPeriod = new UInt32Property(Accessor.Parse(typeof(Settings_1_1_0_9), "Logs.SlowSavingPeriod"), Group_Logs, Subgroup_Logs_DoseHistory, 2u, uint.MaxValue, 1u);
            Logs_SlowSavingPeriod.PropertyChanged += OnPropertyChanged;
            Logs_FastSavingPeriod = new UInt32Property(Accessor.Parse(typeof(Settings_1_1_0_9), "Logs.FastSavingPeriod"), Group_Logs, Subgroup_Logs_DoseHistory, 1u, uint.MaxValue, 1u);
            Logs_FastSavingPeriod.PropertyChanged += OnPropertyChanged;
            // The indicators group starts here. It has two discreet-mode switches, three
            // search-mode chirp switches, and one UInt8Property for the earphones.
            Hmi_AllowAlarmSoundInDiscreetMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_9), "Hmi.AllowAlarmSoundInDiscreetMode"), Group_Indicators, Subgroup_Indicators_DiscreetMode);
            Hmi_AllowAlarmSoundInDiscreetMode.PropertyChanged += OnPropertyChanged;
            Hmi_AllowAlarmLedInDiscreetMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_9), "Hmi.AllowAlarmLedInDiscreetMode"), Group_Indicators, Subgroup_Indicators_DiscreetMode);
            Hmi_AllowAlarmLedInDiscreetMode.PropertyChanged += OnPropertyChanged;
            Hmi_UseChirpVibrationInSearchMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_9), "Hmi.UseChirpVibrationInSearchMode"), Group_Indicators, Subgroup_Indicators_SearchMode);
            Hmi_UseChirpVibrationInSearchMode.PropertyChanged += OnPropertyChanged;
            Hmi_UseChirpSoundInSearchMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_9), "Hmi.UseChirpSoundInSearchMode"), Group_Indicators, Subgroup_Indicators_SearchMode);
            Hmi_UseChirpSoundInSearchMode.PropertyChanged += OnPropertyChanged;
            Hmi_UseChirpLedInSearchMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_9), "Hmi.UseChirpLedInSearchMode"), Group_Indicators, Subgroup_Indicators_SearchMode);
            Hmi_UseChirpLedInSearchMode.PropertyChanged += OnPropertyChanged;
            // The one UInt8Property in the set, built with 0, 100, 5.
            Hmi_EarphonesVolumeLevel = new UInt8Property(Accessor.Parse(typeof(Settings_1_1_0_9), "Hmi.EarphonesVolumeLevel"), Group_Indicators, Subgroup_Indicators_Headphone, 0, 100, 5);
            Hmi_EarphonesVolumeLevel.PropertyChanged += OnPropertyChanged;
            Hmi_DateFormat = new EnumerationProperty<DateFormat>(Accessor.Parse(typeof(Settings_1_1_0_9), "Hmi.DateFormat"), Group_DateAndTime, Subgroup_DateAndTime_DateAndTime);
            Hmi_DateFormat.PropertyChanged += OnPropertyChanged;
            Hmi_TimeFormat = new EnumerationProperty<TimeFormat>(Accessor.Parse(typeof(Settings_1_1_0_9), "Hmi.TimeFormat"), Group_DateAndTime, Subgroup_DateAndTime_DateAndTime);
            Hmi_TimeFormat.PropertyChanged += OnPropertyChanged;
            // C# name lookup checks Eldalio.AccuRad.PrdComm and its enclosing namespaces before
            // the using directives. A TimeZone type declared there takes precedence over
            // System.TimeZone brought in by using System.
            Hmi_TimeZone = new EnumerationProperty<TimeZone>(Accessor.Parse(typeof(Settings_1_1_0_9), "Hmi.TimeZone"), Group_DateAndTime, Subgroup_DateAndTime_DateAndTime);
            Hmi_TimeZone.PropertyChanged += OnPropertyChanged;
            // The path prefix is MiscellaneousInternal, yet the property is filed under the
            // Bluetooth group. As with the Behavior.* entries elsewhere, grouping is chosen
            // independently of the path.
            MiscellaneousInternal_BluetoothActivated = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_9), "MiscellaneousInternal.BluetoothActivated"), Group_Bluetooth, Subgroup_Bluetooth_Connection);
            MiscellaneousInternal_BluetoothActivated.PropertyChanged += OnPropertyChanged;
            Behavior_BluetoothConnectionMode = new EnumerationProperty<BluetoothConnectionMode>(Accessor.Parse(typeof(Settings_1_1_0_9), "Behavior.BluetoothConnectionMode"), Group_Bluetooth, Subgroup_Bluetooth_Connection);
            Behavior_BluetoothConnectionMode.PropertyChanged += OnPropertyChanged;
            Behavior_BatteryChemistry = new EnumerationProperty<BatteryChemistry>(Accessor.Parse(typeof(Settings_1_1_0_9), "Behavior.BatteryChemistry"), Group_Batteries, Subgroup_Batteries_Type);
            Behavior_BatteryChemistry.PropertyChanged += OnPropertyChanged;
            // A UInt32Property built with 0u, 9999u, 1u and filed under the security subgroup. It
            // is the only entry in the Security group.
            Hmi_PinCode = new UInt32Property(Accessor.Parse(typeof(Settings_1_1_0_9), "Hmi.PinCode"), Group_Security, Subgroup_Security_Security, 0u, 9999u, 1u);
            Hmi_PinCode.PropertyChanged += OnPropertyChanged;
            // The UserArea group begins here and runs to the end of the constructor. It is the
            // largest block: seventeen entries split across the type, supervision and reachback
            // subgroups.
            UserArea_MappingType = new EnumerationProperty<UserAreaMappingType>(Accessor.Parse(typeof(Settings_1_1_0_9), "UserArea.MappingType"), Group_UserArea, Subgroup_UserArea_Type);
            UserArea_MappingType.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppSupervisionType = new EnumerationProperty<MobileAppSupervisionType>(Accessor.Parse(typeof(Settings_1_1_0_9), "UserArea.MobileAppSupervisionType"), Group_UserArea, Subgroup_UserArea_MobileAppSupervision);
            UserArea_MobileAppSupervisionType.PropertyChanged += OnPropertyChanged;
            // The AsciiZStringProperty entries in this group take one of two numbers. Address and
            // email strings are built with 254; login, password and phone strings are built with
            // 32.
            UserArea_MobileAppSupervisionAddress = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_9), "UserArea.MobileAppSupervisionAddress"), Group_UserArea, Subgroup_UserArea_MobileAppSupervision, 254);
            UserArea_MobileAppSupervisionAddress.PropertyChanged += OnPropertyChanged;
            // 65535 is ushort.MaxValue. The arguments 0 and 65535 therefore span the whole UInt16
            // range.
            UserArea_MobileAppSupervisionPort = new UInt16Property(Accessor.Parse(typeof(Settings_1_1_0_9), "UserArea.MobileAppSupervisionPort"), Group_UserArea, Subgroup_UserArea_MobileAppSupervision, 0, 65535, 1);
            UserArea_MobileAppSupervisionPort.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppSupervisionLogin = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_9), "UserArea.MobileAppSupervisionLogin"), Group_UserArea, Subgroup_UserArea_MobileAppSupervision, 32);
            UserArea_MobileAppSupervisionLogin.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppSupervisionPassword = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_9), "UserArea.MobileAppSupervisionPassword"), Group_UserArea, Subgroup_UserArea_MobileAppSupervision, 32);
            UserArea_MobileAppSupervisionPassword.PropertyChanged += OnPropertyChanged;
            // Five email slots and five phone slots, indexed 0 through 4 in both the member name
            // and the path string. The index in each pair must stay in step.
            UserArea_MobileAppReachbackEmail0 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_9), "UserArea.MobileAppReachbackEmail0"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254);
            UserArea_MobileAppReachbackEmail0.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppReachbackEmail1 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_9), "UserArea.MobileAppReachbackEmail1"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254);
            UserArea_MobileAppReachbackEmail1.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppReachbackEmail2 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_9), "UserArea.MobileAppReachbackEmail2"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254);
            UserArea_MobileAppReachbackEmail2.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppReachbackEmail3 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_9), "UserArea.MobileAppReachbackEmail3"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254);
            UserArea_MobileAppReachbackEmail3.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppReachbackEmail4 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_9), "UserArea.MobileAppReachbackEmail4"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254);
            UserArea_MobileAppReachbackEmail4.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppReachbackPhone0 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_9), "UserArea.MobileAppReachbackPhone0"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
            UserArea_MobileAppReachbackPhone0.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppReachbackPhone1 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_9), "UserArea.MobileAppReachbackPhone1"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
            UserArea_MobileAppReachbackPhone1.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppReachbackPhone2 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_9), "UserArea.MobileAppReachbackPhone2"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
            UserArea_MobileAppReachbackPhone2.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppReachbackPhone3 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_9), "UserArea.MobileAppReachbackPhone3"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
            UserArea_MobileAppReachbackPhone3.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppReachbackPhone4 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_1_0_9), "UserArea.MobileAppReachbackPhone4"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
            UserArea_MobileAppReachbackPhone4.PropertyChanged += OnPropertyChanged;
            // The last property built. The following line depends on it being assigned, along with
            // every entry above.
            UserArea_MobileAppReachbackUseRadResponder = new BoolProperty(Accessor.Parse(typeof(Settings_1_1_0_9), "UserArea.MobileAppReachbackUseRadResponder"), Group_UserArea, Subgroup_UserArea_MobileAppReachback);
            UserArea_MobileAppReachbackUseRadResponder.PropertyChanged += OnPropertyChanged;
            // Called only after all 76 assignments. Any logic inside Configure that reads these
            // properties sees them non-null. Moving this call earlier would expose the unassigned
            // ones as null.
            Configure();
        }

        /// <summary>
        /// Overrides the base enumeration so that callers walking the set get this layout's 76
        /// properties, including the six declared on this class.
        /// </summary>
        public override IEnumerable<Property> Properties
        {
            // An iterator, so nothing runs until enumeration. Each foreach starts again from the
            // top and reads the fields at that moment, returning the same instances each time
            // rather than copies. A setting that is built in the constructor but not yielded here
            // stays reachable by name but never appears to callers that walk Properties.
            get
            {
                // The yield order matches the construction order above: display, alarms, logs,
                // indicators, date and time, Bluetooth, batteries, security, then user area. Keep
                // both lists in step when inserting a setting.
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
                // The one display entry typed with this class's own Language_1_1_0_9 enumeration.
                yield return Hmi_Language;
                yield return LowAlarmCustomMessage;
                yield return HighAlarmCustomMessage;
                yield return DangerCustomMessage;
                yield return DoseHighAlarmCustomMessage;
                yield return DoseDangerCustomMessage;
                // The nine unitless levels are yielded in index order 0 through 8, the same order
                // in which they were constructed.
                yield return OperationalThresholds_UnitlessLevelsThreshold_0;
                yield return OperationalThresholds_UnitlessLevelsThreshold_1;
                yield return OperationalThresholds_UnitlessLevelsThreshold_2;
                yield return OperationalThresholds_UnitlessLevelsThreshold_3;
                yield return OperationalThresholds_UnitlessLevelsThreshold_4;
                yield return OperationalThresholds_UnitlessLevelsThreshold_5;
                yield return OperationalThresholds_UnitlessLevelsThreshold_6;
                yield return OperationalThresholds_UnitlessLevelsThreshold_7;
                yield return OperationalThresholds_UnitlessLevelsThreshold_8;
                // The saturation entries, three in all, are yielded together. They are followed by
                // the seven low-alarm entries.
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
                // The logs entries appear here, between the dose alarms and the indicators,
                // matching where the constructor builds them.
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
                // Yielded with the Bluetooth group despite its MiscellaneousInternal path, because
                // the order follows groups and not path prefixes.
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
                // The 76th and last yield. The count matches the number of properties assigned in
                // the constructor.
                yield return UserArea_MobileAppReachbackUseRadResponder;
            }
        }
    }
}
