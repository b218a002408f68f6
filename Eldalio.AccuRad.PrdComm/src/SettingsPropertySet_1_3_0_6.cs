using System;
using System.Collections.Generic;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Version-specific set that declares the few members peculiar to this version and assigns
    /// those plus the rest it uses in one constructor. Every member declared here is a get-only
    /// auto-property, so it can be assigned only in the constructor. The set of objects is
    /// therefore fixed once construction finishes. Keep the constructor and Properties in step when
    /// adding or removing a setting, because nothing links the two lists except their matching
    /// order.
    /// </summary>
    public class SettingsPropertySet_1_3_0_6 : SettingsPropertySet
    {
        #region Version

        /// <summary>
        /// The version of this property set implementation
        /// </summary>
        public override Version Version { get; } = new Version (1, 3, 0, 6);

        #endregion Version

        /// <summary>
        /// Get-only, so the constructor is the only place it can be set. It is built inside
        /// Subgroup_Display_Behavior, between the trend curve display and the front-screen invert
        /// flag. Properties yields it at that same position.
        /// </summary>
        public BoolProperty Behavior_KeyboardIsLocked { get; }

        /// <summary>
        /// Its type argument Language_1_3_0_6 is the only version-suffixed enumeration among all
        /// the settings. The values this property can hold therefore follow this settings version.
        /// The constructor must use the same type argument or the assignment will not compile.
        /// </summary>
        public EnumerationProperty<Language_1_3_0_6> Hmi_Language { get; }

        /// <summary>
        /// The first three members in this block are the ones the constructor files under
        /// Subgroup_Alarms_Saturation. The fourth belongs to Subgroup_Alarms_LowAlarms. The columns
        /// are aligned only for reading and have no effect.
        /// </summary>
        public EnumerationProperty<SaturationType        > Behavior_SaturationType                         { get; }
        /// <summary>
        /// Built with float.Epsilon as its lower figure and float.MaxValue as its upper figure,
        /// with a third figure of 1f.
        /// </summary>
        public Float32Property                             HighRangeAlgorithm_DoseRateSaturationThresholdV1 { get; }
        /// <summary>
        /// Receives the same three figures as the V1 threshold above. The two saturation thresholds
        /// differ only in their path, so changing the figures of one does not change the other.
        /// </summary>
        public Float32Property                             HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi { get; }
        /// <summary>
        /// Built with a lower figure of 0.01f, an upper figure of 1e6f and a third figure of 0.01f.
        /// That span covers eight orders of magnitude, one fewer at the top than the 1e7f used by
        /// the dose rate alarm thresholds.
        /// </summary>
        public Float32Property                             LowRangeAlgorithm_DoseRateThresholdForDetectionV1 { get; }

        #region Properties (Bluetooth)

        /// <summary>
        /// The only member declared in the Bluetooth region. It is built right after
        /// MiscellaneousInternal_BluetoothActivated and yielded right after it too, so both
        /// Bluetooth settings stay adjacent in Properties.
        /// </summary>
        public EnumerationProperty<BluetoothConnectionMode> Behavior_BluetoothConnectionMode                          { get; }

        #endregion Properties (Bluetooth)

        #region Constructor

        /// <summary>
        /// Each setting follows the same pattern on one line. The line resolves the path with
        /// Accessor.Parse against Settings_1_3_0_6, constructs the property with its group,
        /// subgroup and any type-specific figures, then attaches OnPropertyChanged. Statement order
        /// here is the order Properties yields. A new setting therefore goes in both places at
        /// matching positions, and before the closing Configure call.
        /// </summary>
        public SettingsPropertySet_1_3_0_6 ()
        {
            // Each path string mirrors the member name with every underscore turned into a dot,
            // for example Hmi_SystemUnit becomes "Hmi.SystemUnit". The compiler does not check
            // these strings. A renamed member that keeps a stale path still builds.
            Hmi_SystemUnit                                                  = new EnumerationProperty<SystemUnit                     >( Accessor.Parse(typeof(Settings_1_3_0_6), "Hmi.SystemUnit"                                                 ), Group_Display, Subgroup_Display_Units                 ); Hmi_SystemUnit.PropertyChanged                                                 += OnPropertyChanged;
            // Enumeration properties take only the accessor, group and subgroup and no numeric
            // figures. This is the second setting filed under Subgroup_Display_Units.
            Hmi_SearchModeUnit                                              = new EnumerationProperty<SearchModeUnit                 >( Accessor.Parse(typeof(Settings_1_3_0_6), "Hmi.SearchModeUnit"                                             ), Group_Display, Subgroup_Display_Units                 ); Hmi_SearchModeUnit.PropertyChanged                                             += OnPropertyChanged;
            // Boolean properties, like enumerations, take no figures. This is the third and last
            // setting filed under Subgroup_Display_Units; the next line moves to
            // Subgroup_Display_Behavior.
            Hmi_UnitlessMode                                                = new BoolProperty                                       ( Accessor.Parse(typeof(Settings_1_3_0_6), "Hmi.UnitlessMode"                                                ), Group_Display, Subgroup_Display_Units                 ); Hmi_UnitlessMode.PropertyChanged                                                += OnPropertyChanged;
            // It carries the Hmi prefix while most of its subgroup neighbours carry Behavior. The
            // prefix comes from its path on Settings_1_3_0_6, and the subgroup comes only from the
            // arguments passed here.
            Hmi_AutoSwitchToSearchModeOnAlarmAcknowledgement                = new BoolProperty                                       ( Accessor.Parse(typeof(Settings_1_3_0_6), "Hmi.AutoSwitchToSearchModeOnAlarmAcknowledgement"               ), Group_Display, Subgroup_Display_Behavior              ); Hmi_AutoSwitchToSearchModeOnAlarmAcknowledgement.PropertyChanged               += OnPropertyChanged;
            Behavior_AutomaticScreenSwitchAfterTimeout                      = new BoolProperty                                       ( Accessor.Parse(typeof(Settings_1_3_0_6), "Behavior.AutomaticScreenSwitchAfterTimeout"                     ), Group_Display, Subgroup_Display_Behavior              ); Behavior_AutomaticScreenSwitchAfterTimeout.PropertyChanged                     += OnPropertyChanged;
            // Figures 5, 255 and 1 on a 16-bit property. Counted in ones, the span from 5 to 255
            // holds 251 values, and every one of them would also fit in a byte.
            Behavior_ScreenSwitchOffTimeout                                 = new UInt16Property                                     ( Accessor.Parse(typeof(Settings_1_3_0_6), "Behavior.ScreenSwitchOffTimeout"                                ), Group_Display, Subgroup_Display_Behavior,                   5,            255,            1 ); Behavior_ScreenSwitchOffTimeout.PropertyChanged                                 += OnPropertyChanged;
            Behavior_AutomaticBacklight                                     = new BoolProperty                                       ( Accessor.Parse(typeof(Settings_1_3_0_6), "Behavior.AutomaticBacklight"                                    ), Group_Display, Subgroup_Display_Behavior              ); Behavior_AutomaticBacklight.PropertyChanged                                    += OnPropertyChanged;
            // An enumeration placed among the Behavior booleans, so this subgroup mixes property
            // types. Properties yields it at the same position, between the backlight flag and the
            // keyboard lock.
            Hmi_TrendCurveDisplay                                           = new EnumerationProperty<TrendCurveDisplay              >( Accessor.Parse(typeof(Settings_1_3_0_6), "Hmi.TrendCurveDisplay"                                          ), Group_Display, Subgroup_Display_Behavior              ); Hmi_TrendCurveDisplay.PropertyChanged                                          += OnPropertyChanged;
            // Assigns the member declared in this class. Being get-only, it must be set here, and
            // it is set before Configure runs.
            Behavior_KeyboardIsLocked                                       = new BoolProperty                                       ( Accessor.Parse(typeof(Settings_1_3_0_6), "Behavior.KeyboardIsLocked"                                      ), Group_Display, Subgroup_Display_Behavior              ); Behavior_KeyboardIsLocked.PropertyChanged                                      += OnPropertyChanged;
            // The front and side invert flags are two separate paths and two separate properties.
            // Each has its own subscription to OnPropertyChanged.
            Behavior_InvertVideoOnFrontScreen                               = new BoolProperty                                       ( Accessor.Parse(typeof(Settings_1_3_0_6), "Behavior.InvertVideoOnFrontScreen"                              ), Group_Display, Subgroup_Display_Behavior              ); Behavior_InvertVideoOnFrontScreen.PropertyChanged                              += OnPropertyChanged;
            Behavior_InvertVideoOnSideScreen                                = new BoolProperty                                       ( Accessor.Parse(typeof(Settings_1_3_0_6), "Behavior.InvertVideoOnSideScreen"                               ), Group_Display, Subgroup_Display_Behavior              ); Behavior_InvertVideoOnSideScreen.PropertyChanged                               += OnPropertyChanged;
            // The only setting in Subgroup_Display_Language. Its type argument matches the
            // declaration above; if the two ever differ, the assignment stops compiling.
            Hmi_Language                                                    = new EnumerationProperty<Language_1_3_0_6               >( Accessor.Parse(typeof(Settings_1_3_0_6), "Hmi.Language"                                                   ), Group_Display, Subgroup_Display_Language              ); Hmi_Language.PropertyChanged                                                   += OnPropertyChanged;
            // Custom message paths have no dotted prefix, unlike every other path in this set. The
            // integer after the subgroup, 39 for each message, is the only extra argument these
            // string properties receive.
            LowAlarmCustomMessage                                           = new AsciiZStringProperty                               ( Accessor.Parse(typeof(Settings_1_3_0_6), "LowAlarmCustomMessage"                                           ), Group_Alarms,   Subgroup_Alarms_CustomMessages,             39               ); LowAlarmCustomMessage.PropertyChanged                                           += OnPropertyChanged;
            HighAlarmCustomMessage                                          = new AsciiZStringProperty                               ( Accessor.Parse(typeof(Settings_1_3_0_6), "HighAlarmCustomMessage"                                          ), Group_Alarms,   Subgroup_Alarms_CustomMessages,             39               ); HighAlarmCustomMessage.PropertyChanged                                          += OnPropertyChanged;
            DangerCustomMessage                                             = new AsciiZStringProperty                               ( Accessor.Parse(typeof(Settings_1_3_0_6), "DangerCustomMessage"                                             ), Group_Alarms,   Subgroup_Alarms_CustomMessages,             39               ); DangerCustomMessage.PropertyChanged                                             += OnPropertyChanged;
            DoseHighAlarmCustomMessage                                      = new AsciiZStringProperty                               ( Accessor.Parse(typeof(Settings_1_3_0_6), "DoseHighAlarmCustomMessage"                                      ), Group_Alarms,   Subgroup_Alarms_CustomMessages,             39               ); DoseHighAlarmCustomMessage.PropertyChanged                                      += OnPropertyChanged;
            // The last of the five custom messages. All five share the group, the subgroup and the
            // figure 39, so changing that figure means editing each of the five lines.
            DoseDangerCustomMessage                                         = new AsciiZStringProperty                               ( Accessor.Parse(typeof(Settings_1_3_0_6), "DoseDangerCustomMessage"                                         ), Group_Alarms,   Subgroup_Alarms_CustomMessages,             39               ); DoseDangerCustomMessage.PropertyChanged                                         += OnPropertyChanged;

            // The first of nine unitless level thresholds, indexed 0 to 8 in both member name and
            // path. Each uses lower figure 0.02f, upper figure 1e7f and third figure 0.01f. The
            // index is its own final path segment, as in ".0".
            OperationalThresholds_UnitlessLevelsThreshold_0                 = new Float32Property                                    ( Accessor.Parse(typeof(Settings_1_3_0_6), "OperationalThresholds.UnitlessLevelsThreshold.0"                ), Group_Alarms, Subgroup_Alarms_UnitlessLevels,        0.02f,      1e7f,          0.01f ); OperationalThresholds_UnitlessLevelsThreshold_0.PropertyChanged                 += OnPropertyChanged;
            OperationalThresholds_UnitlessLevelsThreshold_1                 = new Float32Property                                    ( Accessor.Parse(typeof(Settings_1_3_0_6), "OperationalThresholds.UnitlessLevelsThreshold.1"                ), Group_Alarms, Subgroup_Alarms_UnitlessLevels,        0.02f,      1e7f,          0.01f ); OperationalThresholds_UnitlessLevelsThreshold_1.PropertyChanged                 += OnPropertyChanged;
            OperationalThresholds_UnitlessLevelsThreshold_2                 = new Float32Property                                    ( Accessor.Parse(typeof(Settings_1_3_0_6), "OperationalThresholds.UnitlessLevelsThreshold.2"                ), Group_Alarms, Subgroup_Alarms_UnitlessLevels,        0.02f,      1e7f,          0.01f ); OperationalThresholds_UnitlessLevelsThreshold_2.PropertyChanged                 += OnPropertyChanged;
            OperationalThresholds_UnitlessLevelsThreshold_3                 = new Float32Property                                    ( Accessor.Parse(typeof(Settings_1_3_0_6), "OperationalThresholds.UnitlessLevelsThreshold.3"                ), Group_Alarms, Subgroup_Alarms_UnitlessLevels,        0.02f,      1e7f,          0.01f ); OperationalThresholds_UnitlessLevelsThreshold_3.PropertyChanged                 += OnPropertyChanged;
            OperationalThresholds_UnitlessLevelsThreshold_4                 = new Float32Property                                    ( Accessor.Parse(typeof(Settings_1_3_0_6), "OperationalThresholds.UnitlessLevelsThreshold.4"                ), Group_Alarms, Subgroup_Alarms_UnitlessLevels,        0.02f,      1e7f,          0.01f ); OperationalThresholds_UnitlessLevelsThreshold_4.PropertyChanged                 += OnPropertyChanged;
            OperationalThresholds_UnitlessLevelsThreshold_5                 = new Float32Property                                    ( Accessor.Parse(typeof(Settings_1_3_0_6), "OperationalThresholds.UnitlessLevelsThreshold.5"                ), Group_Alarms, Subgroup_Alarms_UnitlessLevels,        0.02f,      1e7f,          0.01f ); OperationalThresholds_UnitlessLevelsThreshold_5.PropertyChanged                 += OnPropertyChanged;
            OperationalThresholds_UnitlessLevelsThreshold_6                 = new Float32Property                                    ( Accessor.Parse(typeof(Settings_1_3_0_6), "OperationalThresholds.UnitlessLevelsThreshold.6"                ), Group_Alarms, Subgroup_Alarms_UnitlessLevels,        0.02f,      1e7f,          0.01f ); OperationalThresholds_UnitlessLevelsThreshold_6.PropertyChanged                 += OnPropertyChanged;
            OperationalThresholds_UnitlessLevelsThreshold_7                 = new Float32Property                                    ( Accessor.Parse(typeof(Settings_1_3_0_6), "OperationalThresholds.UnitlessLevelsThreshold.7"                ), Group_Alarms, Subgroup_Alarms_UnitlessLevels,        0.02f,      1e7f,          0.01f ); OperationalThresholds_UnitlessLevelsThreshold_7.PropertyChanged                 += OnPropertyChanged;
            // The ninth and last unitless threshold, index 8. It uses the same three figures as
            // the other eight.
            OperationalThresholds_UnitlessLevelsThreshold_8                 = new Float32Property                                    ( Accessor.Parse(typeof(Settings_1_3_0_6), "OperationalThresholds.UnitlessLevelsThreshold.8"                ), Group_Alarms, Subgroup_Alarms_UnitlessLevels,        0.02f,      1e7f,          0.01f ); OperationalThresholds_UnitlessLevelsThreshold_8.PropertyChanged                 += OnPropertyChanged;
            // Starts Subgroup_Alarms_Saturation by assigning a member declared in this class. Its
            // SaturationType type argument must match the declaration.
            Behavior_SaturationType                                         = new EnumerationProperty<SaturationType                 >( Accessor.Parse(typeof(Settings_1_3_0_6), "Behavior.SaturationType"                                       ), Group_Alarms, Subgroup_Alarms_Saturation             ); Behavior_SaturationType.PropertyChanged                                         += OnPropertyChanged;
            // float.Epsilon is the smallest positive float, about 1.4e-45, so the lower figure is
            // above zero yet below any ordinary positive value. float.MaxValue, about 3.4e38, is
            // the largest finite float. Example: 0.5f lies between the two figures, and 0f lies
            // below the lower one.
            HighRangeAlgorithm_DoseRateSaturationThresholdV1                = new Float32Property                                    ( Accessor.Parse(typeof(Settings_1_3_0_6), "HighRangeAlgorithm.DoseRateSaturationThresholdV1"               ), Group_Alarms, Subgroup_Alarms_Saturation,  float.Epsilon, float.MaxValue,         1f ); HighRangeAlgorithm_DoseRateSaturationThresholdV1.PropertyChanged                += OnPropertyChanged;
            HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi           = new Float32Property                                    ( Accessor.Parse(typeof(Settings_1_3_0_6), "HighRangeAlgorithm.DoseRateSaturationThresholdForAnsi"          ), Group_Alarms, Subgroup_Alarms_Saturation,  float.Epsilon, float.MaxValue,         1f ); HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi.PropertyChanged           += OnPropertyChanged;
            // Starts Subgroup_Alarms_LowAlarms. Each boolean here comes right before the float it
            // pairs with by name: UseSigma before EnlargementFactor, and UseDoseRate before the V1
            // threshold.
            LowRangeAlgorithm_UseSigmaThresholdForDetection                 = new BoolProperty                                       ( Accessor.Parse(typeof(Settings_1_3_0_6), "LowRangeAlgorithm.UseSigmaThresholdForDetection"                ), Group_Alarms, Subgroup_Alarms_LowAlarms              ); LowRangeAlgorithm_UseSigmaThresholdForDetection.PropertyChanged                 += OnPropertyChanged;
            // Figures 0.1f, 99.99f and 1f. The upper figure stops just short of 100, and the third
            // figure is ten times the lower one.
            LowRangeAlgorithm_EnlargementFactorThresholdForDetection        = new Float32Property                                    ( Accessor.Parse(typeof(Settings_1_3_0_6), "LowRangeAlgorithm.EnlargementFactorThresholdForDetection"       ), Group_Alarms, Subgroup_Alarms_LowAlarms,         0.1f,      99.99f,          1f ); LowRangeAlgorithm_EnlargementFactorThresholdForDetection.PropertyChanged        += OnPropertyChanged;
            LowRangeAlgorithm_UseDoseRateThresholdForDetection              = new BoolProperty                                       ( Accessor.Parse(typeof(Settings_1_3_0_6), "LowRangeAlgorithm.UseDoseRateThresholdForDetection"             ), Group_Alarms, Subgroup_Alarms_LowAlarms              ); LowRangeAlgorithm_UseDoseRateThresholdForDetection.PropertyChanged              += OnPropertyChanged;
            // Assigns the V1 member declared in this class with figures 0.01f, 1e6f and 0.01f,
            // matching the declaration's Float32Property type.
            LowRangeAlgorithm_DoseRateThresholdForDetectionV1               = new Float32Property                                    ( Accessor.Parse(typeof(Settings_1_3_0_6), "LowRangeAlgorithm.DoseRateThresholdForDetectionV1"              ), Group_Alarms, Subgroup_Alarms_LowAlarms,        0.01f,      1e6f,          0.01f ); LowRangeAlgorithm_DoseRateThresholdForDetectionV1.PropertyChanged               += OnPropertyChanged;
            LowRangeAlgorithm_EnableVbs                                     = new BoolProperty                                       ( Accessor.Parse(typeof(Settings_1_3_0_6), "LowRangeAlgorithm.EnableVbs"                                    ), Group_Alarms, Subgroup_Alarms_LowAlarms              ); LowRangeAlgorithm_EnableVbs.PropertyChanged                                     += OnPropertyChanged;
            // Figures 0.1f, 0.999f and 0.01f keep both ends below 1. The next line uses the same
            // three figures for BackgroundDoseMaxValue.
            LowRangeAlgorithm_BackgroundDoseRateTooHigh                     = new Float32Property                                    ( Accessor.Parse(typeof(Settings_1_3_0_6), "LowRangeAlgorithm.BackgroundDoseRateTooHigh"                    ), Group_Alarms, Subgroup_Alarms_LowAlarms,         0.1f,      0.999f,        0.01f ); LowRangeAlgorithm_BackgroundDoseRateTooHigh.PropertyChanged                     += OnPropertyChanged;
            LowRangeAlgorithm_BackgroundDoseMaxValue                        = new Float32Property                                    ( Accessor.Parse(typeof(Settings_1_3_0_6), "LowRangeAlgorithm.BackgroundDoseMaxValue"                       ), Group_Alarms, Subgroup_Alarms_LowAlarms,         0.1f,      0.999f,        0.01f ); LowRangeAlgorithm_BackgroundDoseMaxValue.PropertyChanged                        += OnPropertyChanged;
            // Starts Subgroup_Alarms_DoseRateAlarms with its boolean first, followed by the two
            // float thresholds and the two unitless index enumerations.
            OperationalThresholds_UseDoseRateHighAlarmThreshold             = new BoolProperty                                       ( Accessor.Parse(typeof(Settings_1_3_0_6), "OperationalThresholds.UseDoseRateHighAlarmThreshold"            ), Group_Alarms, Subgroup_Alarms_DoseRateAlarms         ); OperationalThresholds_UseDoseRateHighAlarmThreshold.PropertyChanged             += OnPropertyChanged;
            // The high alarm and danger thresholds in standard mode use the same figures as the
            // nine unitless level thresholds: 0.02f, 1e7f and 0.01f. Each is built independently,
            // so changing one line leaves the other untouched.
            OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode  = new Float32Property                                    ( Accessor.Parse(typeof(Settings_1_3_0_6), "OperationalThresholds.DoseRateHighAlarmThresholdInStandardMode" ), Group_Alarms, Subgroup_Alarms_DoseRateAlarms,       0.02f,      1e7f,          0.01f ); OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode.PropertyChanged  += OnPropertyChanged;
            OperationalThresholds_DoseRateDangerThresholdInStandardMode     = new Float32Property                                    ( Accessor.Parse(typeof(Settings_1_3_0_6), "OperationalThresholds.DoseRateDangerThresholdInStandardMode"    ), Group_Alarms, Subgroup_Alarms_DoseRateAlarms,       0.02f,      1e7f,          0.01f ); OperationalThresholds_DoseRateDangerThresholdInStandardMode.PropertyChanged     += OnPropertyChanged;
            // The two unitless index settings are UnitlessLevel enumerations rather than floats,
            // so they take no figures.
            OperationalThresholds_UnitlessDoseRateHighAlarmIndex            = new EnumerationProperty<UnitlessLevel                  >( Accessor.Parse(typeof(Settings_1_3_0_6), "OperationalThresholds.UnitlessDoseRateHighAlarmIndex"           ), Group_Alarms, Subgroup_Alarms_DoseRateAlarms         ); OperationalThresholds_UnitlessDoseRateHighAlarmIndex.PropertyChanged            += OnPropertyChanged;
            OperationalThresholds_UnitlessDoseRateDangerIndex               = new EnumerationProperty<UnitlessLevel                  >( Accessor.Parse(typeof(Settings_1_3_0_6), "OperationalThresholds.UnitlessDoseRateDangerIndex"              ), Group_Alarms, Subgroup_Alarms_DoseRateAlarms         ); OperationalThresholds_UnitlessDoseRateDangerIndex.PropertyChanged               += OnPropertyChanged;
            // Starts Subgroup_Alarms_DoseAlarms. The dose thresholds that follow use lower figure
            // 1f and upper figure 1e8f, ten times the 1e7f upper figure of the dose rate
            // thresholds.
            OperationalThresholds_UseDoseHighAlarmThreshold                 = new BoolProperty                                       ( Accessor.Parse(typeof(Settings_1_3_0_6), "OperationalThresholds.UseDoseHighAlarmThreshold"                ), Group_Alarms, Subgroup_Alarms_DoseAlarms             ); OperationalThresholds_UseDoseHighAlarmThreshold.PropertyChanged                 += OnPropertyChanged;
            OperationalThresholds_DoseHighAlarmThreshold                    = new Float32Property                                    ( Accessor.Parse(typeof(Settings_1_3_0_6), "OperationalThresholds.DoseHighAlarmThreshold"                   ), Group_Alarms, Subgroup_Alarms_DoseAlarms,             1f,       1e8f,          0.01f ); OperationalThresholds_DoseHighAlarmThreshold.PropertyChanged                    += OnPropertyChanged;
            // The last Group_Alarms setting. Twenty-seven alarm settings run from the first
            // unitless threshold to here, and Properties yields them in the same unbroken order.
            OperationalThresholds_DoseDangerThreshold                       = new Float32Property                                    ( Accessor.Parse(typeof(Settings_1_3_0_6), "OperationalThresholds.DoseDangerThreshold"                      ), Group_Alarms, Subgroup_Alarms_DoseAlarms,             1f,       1e8f,          0.01f ); OperationalThresholds_DoseDangerThreshold.PropertyChanged                       += OnPropertyChanged;

            // Starts Group_Logs. It uses lower figure 0.01f, upper figure float.MaxValue and third
            // figure 0.01f.
            Logs_DoseIncrementThresholdToSwitchFromSlowToFastPeriod         = new Float32Property                                    ( Accessor.Parse(typeof(Settings_1_3_0_6), "Logs.DoseIncrementThresholdToSwitchFromSlowToFastPeriod"       ), Group_Logs,   Subgroup_Logs_DoseHistory,              0.01f, float.MaxValue,          0.01f ); Logs_DoseIncrementThresholdToSwitchFromSlowToFastPeriod.PropertyChanged        += OnPropertyChanged;
            // The two periods are 32-bit unsigned values. The slow period has lower figure 2 and
            // the fast period has lower figure 1. Both reach uint.MaxValue, which is 4294967295,
            // with third figure 1.
            Logs_SlowSavingPeriod                                           = new UInt32Property                                     ( Accessor.Parse(typeof(Settings_1_3_0_6), "Logs.SlowSavingPeriod"                                          ), Group_Logs,   Subgroup_Logs_DoseHistory,                  2, uint.MaxValue,             1 ); Logs_SlowSavingPeriod.PropertyChanged                                         += OnPropertyChanged;
            Logs_FastSavingPeriod                                           = new UInt32Property                                     ( Accessor.Parse(typeof(Settings_1_3_0_6), "Logs.FastSavingPeriod"                                          ), Group_Logs,   Subgroup_Logs_DoseHistory,                  1, uint.MaxValue,             1 ); Logs_FastSavingPeriod.PropertyChanged                                         += OnPropertyChanged;

            // Starts Group_Indicators with two discreet-mode booleans. Three search-mode booleans
            // and a headphone volume follow.
            Hmi_AllowAlarmSoundInDiscreetMode                               = new BoolProperty                                       ( Accessor.Parse(typeof(Settings_1_3_0_6), "Hmi.AllowAlarmSoundInDiscreetMode"                              ), Group_Indicators, Subgroup_Indicators_DiscreetMode            ); Hmi_AllowAlarmSoundInDiscreetMode.PropertyChanged                              += OnPropertyChanged;
            Hmi_AllowAlarmLedInDiscreetMode                                 = new BoolProperty                                       ( Accessor.Parse(typeof(Settings_1_3_0_6), "Hmi.AllowAlarmLedInDiscreetMode"                                ), Group_Indicators, Subgroup_Indicators_DiscreetMode            ); Hmi_AllowAlarmLedInDiscreetMode.PropertyChanged                                += OnPropertyChanged;
            Hmi_UseChirpVibrationInSearchMode                               = new BoolProperty                                       ( Accessor.Parse(typeof(Settings_1_3_0_6), "Hmi.UseChirpVibrationInSearchMode"                              ), Group_Indicators, Subgroup_Indicators_SearchMode              ); Hmi_UseChirpVibrationInSearchMode.PropertyChanged                              += OnPropertyChanged;
            Hmi_UseChirpSoundInSearchMode                                   = new BoolProperty                                       ( Accessor.Parse(typeof(Settings_1_3_0_6), "Hmi.UseChirpSoundInSearchMode"                                  ), Group_Indicators, Subgroup_Indicators_SearchMode              ); Hmi_UseChirpSoundInSearchMode.PropertyChanged                                  += OnPropertyChanged;
            Hmi_UseChirpLedInSearchMode                                     = new BoolProperty                                       ( Accessor.Parse(typeof(Settings_1_3_0_6), "Hmi.UseChirpLedInSearchMode"                                    ), Group_Indicators, Subgroup_Indicators_SearchMode              ); Hmi_UseChirpLedInSearchMode.PropertyChanged                                    += OnPropertyChanged;
            // Figures 0, 100 and 5, all within a byte's range of 0 to 255. Since 100 is a multiple
            // of 5, counting from 0 in fives reaches 100 exactly, giving 21 values.
            Hmi_EarphonesVolumeLevel                                        = new UInt8Property                                      ( Accessor.Parse(typeof(Settings_1_3_0_6), "Hmi.EarphonesVolumeLevel"                                       ), Group_Indicators, Subgroup_Indicators_Headphone,          0,            100,            5 ); Hmi_EarphonesVolumeLevel.PropertyChanged                                        += OnPropertyChanged;

            // The date format, time format and time zone are three enumerations sharing
            // Subgroup_DateAndTime_DateAndTime, so none of them takes figures.
            Hmi_DateFormat                                                  = new EnumerationProperty<DateFormat                     >( Accessor.Parse(typeof(Settings_1_3_0_6), "Hmi.DateFormat"                                                 ), Group_DateAndTime, Subgroup_DateAndTime_DateAndTime ); Hmi_DateFormat.PropertyChanged                                                 += OnPropertyChanged;
            Hmi_TimeFormat                                                  = new EnumerationProperty<TimeFormat                     >( Accessor.Parse(typeof(Settings_1_3_0_6), "Hmi.TimeFormat"                                                 ), Group_DateAndTime, Subgroup_DateAndTime_DateAndTime ); Hmi_TimeFormat.PropertyChanged                                                 += OnPropertyChanged;
            Hmi_TimeZone                                                    = new EnumerationProperty<TimeZone                       >( Accessor.Parse(typeof(Settings_1_3_0_6), "Hmi.TimeZone"                                                   ), Group_DateAndTime, Subgroup_DateAndTime_DateAndTime ); Hmi_TimeZone.PropertyChanged                                                   += OnPropertyChanged;

            #region Initialization (Bluetooth)

            // Its MiscellaneousInternal prefix differs from its neighbour's Behavior prefix, yet
            // both share Group_Bluetooth and Subgroup_Bluetooth_Connection. Grouping is set by the
            // arguments, not by the path.
            MiscellaneousInternal_BluetoothActivated                        = new BoolProperty                                       ( Accessor.Parse(typeof(Settings_1_3_0_6), "MiscellaneousInternal.BluetoothActivated"                       ), Group_Bluetooth, Subgroup_Bluetooth_Connection ); MiscellaneousInternal_BluetoothActivated.PropertyChanged                        += OnPropertyChanged;
            // Assigns the Bluetooth member declared in this class. Its BluetoothConnectionMode
            // type argument must match the declaration.
            Behavior_BluetoothConnectionMode                                = new EnumerationProperty<BluetoothConnectionMode        >( Accessor.Parse(typeof(Settings_1_3_0_6), "Behavior.BluetoothConnectionMode"                               ), Group_Bluetooth, Subgroup_Bluetooth_Connection ); Behavior_BluetoothConnectionMode.PropertyChanged                                += OnPropertyChanged;

            #endregion Initialization (Bluetooth)

            // The only setting in Group_Batteries and Subgroup_Batteries_Type.
            Behavior_BatteryChemistry                                       = new EnumerationProperty<BatteryChemistry               >( Accessor.Parse(typeof(Settings_1_3_0_6), "Behavior.BatteryChemistry"                                      ), Group_Batteries,  Subgroup_Batteries_Type           ); Behavior_BatteryChemistry.PropertyChanged                                       += OnPropertyChanged;

            // A 32-bit property with figures 0, 9999 and 1. That span covers every number of up to
            // four decimal digits, 10000 values in all.
            Hmi_PinCode                                                     = new UInt32Property                                     ( Accessor.Parse(typeof(Settings_1_3_0_6), "Hmi.PinCode"                                                    ), Group_Security,   Subgroup_Security_Security,             0,          9999,             1 ); Hmi_PinCode.PropertyChanged                                                     += OnPropertyChanged;

            // Starts Group_UserArea: first the mapping type in its own subgroup, then the
            // supervision settings, then the reachback settings.
            UserArea_MappingType                                            = new EnumerationProperty<UserAreaMappingType            >( Accessor.Parse(typeof(Settings_1_3_0_6), "UserArea.MappingType"                                          ), Group_UserArea,   Subgroup_UserArea_Type ); UserArea_MappingType.PropertyChanged                                            += OnPropertyChanged;
            UserArea_MobileAppSupervisionType                               = new EnumerationProperty<MobileAppSupervisionType       >( Accessor.Parse(typeof(Settings_1_3_0_6), "UserArea.MobileAppSupervisionType"                             ), Group_UserArea,   Subgroup_UserArea_MobileAppSupervision           ); UserArea_MobileAppSupervisionType.PropertyChanged                               += OnPropertyChanged;
            // The string figures differ by field. The address and the five emails use 254, while
            // the login, password and five phones use 32.
            UserArea_MobileAppSupervisionAddress                            = new AsciiZStringProperty                               ( Accessor.Parse(typeof(Settings_1_3_0_6), "UserArea.MobileAppSupervisionAddress"                           ), Group_UserArea,   Subgroup_UserArea_MobileAppSupervision,     254               ); UserArea_MobileAppSupervisionAddress.PropertyChanged                            += OnPropertyChanged;
            // Figures 0 and 65535 equal ushort.MinValue and ushort.MaxValue, so this span is the
            // whole range of the 16-bit type itself.
            UserArea_MobileAppSupervisionPort                               = new UInt16Property                                     ( Accessor.Parse(typeof(Settings_1_3_0_6), "UserArea.MobileAppSupervisionPort"                              ), Group_UserArea,   Subgroup_UserArea_MobileAppSupervision,  0,        65535,             1 ); UserArea_MobileAppSupervisionPort.PropertyChanged                               += OnPropertyChanged;
            UserArea_MobileAppSupervisionLogin                              = new AsciiZStringProperty                               ( Accessor.Parse(typeof(Settings_1_3_0_6), "UserArea.MobileAppSupervisionLogin"                             ), Group_UserArea,   Subgroup_UserArea_MobileAppSupervision,      32               ); UserArea_MobileAppSupervisionLogin.PropertyChanged                              += OnPropertyChanged;
            // Built exactly like the login above: a string property in the same subgroup with the
            // figure 32.
            UserArea_MobileAppSupervisionPassword                           = new AsciiZStringProperty                               ( Accessor.Parse(typeof(Settings_1_3_0_6), "UserArea.MobileAppSupervisionPassword"                          ), Group_UserArea,   Subgroup_UserArea_MobileAppSupervision,      32               ); UserArea_MobileAppSupervisionPassword.PropertyChanged                           += OnPropertyChanged;
            // The first of five email slots, suffixed 0 to 4. Unlike the unitless thresholds, the
            // index is joined to the last path segment, as in "MobileAppReachbackEmail0", rather
            // than being a segment of its own.
            UserArea_MobileAppReachbackEmail0                               = new AsciiZStringProperty                               ( Accessor.Parse(typeof(Settings_1_3_0_6), "UserArea.MobileAppReachbackEmail0"                              ), Group_UserArea,   Subgroup_UserArea_MobileAppReachback,      254               ); UserArea_MobileAppReachbackEmail0.PropertyChanged                               += OnPropertyChanged;
            UserArea_MobileAppReachbackEmail1                               = new AsciiZStringProperty                               ( Accessor.Parse(typeof(Settings_1_3_0_6), "UserArea.MobileAppReachbackEmail1"                              ), Group_UserArea,   Subgroup_UserArea_MobileAppReachback,      254               ); UserArea_MobileAppReachbackEmail1.PropertyChanged                               += OnPropertyChanged;
            UserArea_MobileAppReachbackEmail2                               = new AsciiZStringProperty                               ( Accessor.Parse(typeof(Settings_1_3_0_6), "UserArea.MobileAppReachbackEmail2"                              ), Group_UserArea,   Subgroup_UserArea_MobileAppReachback,      254               ); UserArea_MobileAppReachbackEmail2.PropertyChanged                               += OnPropertyChanged;
            UserArea_MobileAppReachbackEmail3                               = new AsciiZStringProperty                               ( Accessor.Parse(typeof(Settings_1_3_0_6), "UserArea.MobileAppReachbackEmail3"                              ), Group_UserArea,   Subgroup_UserArea_MobileAppReachback,      254               ); UserArea_MobileAppReachbackEmail3.PropertyChanged                               += OnPropertyChanged;
            UserArea_MobileAppReachbackEmail4                               = new AsciiZStringProperty                               ( Accessor.Parse(typeof(Settings_1_3_0_6), "UserArea.MobileAppReachbackEmail4"                              ), Group_UserArea,   Subgroup_UserArea_MobileAppReachback,      254               ); UserArea_MobileAppReachbackEmail4.PropertyChanged                               += OnPropertyChanged;
            // The five phone slots mirror the email slots, with the figure 32 in place of 254.
            UserArea_MobileAppReachbackPhone0                               = new AsciiZStringProperty                               ( Accessor.Parse(typeof(Settings_1_3_0_6), "UserArea.MobileAppReachbackPhone0"                              ), Group_UserArea,   Subgroup_UserArea_MobileAppReachback,       32               ); UserArea_MobileAppReachbackPhone0.PropertyChanged                               += OnPropertyChanged;
            UserArea_MobileAppReachbackPhone1                               = new AsciiZStringProperty                               ( Accessor.Parse(typeof(Settings_1_3_0_6), "UserArea.MobileAppReachbackPhone1"                              ), Group_UserArea,   Subgroup_UserArea_MobileAppReachback,       32               ); UserArea_MobileAppReachbackPhone1.PropertyChanged                               += OnPropertyChanged;
            UserArea_MobileAppReachbackPhone2                               = new AsciiZStringProperty                               ( Accessor.Parse(typeof(Settings_1_3_0_6), "UserArea.MobileAppReachbackPhone2"                              ), Group_UserArea,   Subgroup_UserArea_MobileAppReachback,       32               ); UserArea_MobileAppReachbackPhone2.PropertyChanged                               += OnPropertyChanged;
            UserArea_MobileAppReachbackPhone3                               = new AsciiZStringProperty                               ( Accessor.Parse(typeof(Settings_1_3_0_6), "UserArea.MobileAppReachbackPhone3"                              ), Group_UserArea,   Subgroup_UserArea_MobileAppReachback,       32               ); UserArea_MobileAppReachbackPhone3.PropertyChanged                               += OnPropertyChanged;
            UserArea_MobileAppReachbackPhone4                               = new AsciiZStringProperty                               ( Accessor.Parse(typeof(Settings_1_3_0_6), "UserArea.MobileAppReachbackPhone4"                              ), Group_UserArea,   Subgroup_UserArea_MobileAppReachback,       32               ); UserArea_MobileAppReachbackPhone4.PropertyChanged                               += OnPropertyChanged;
            // The last setting built and the only boolean in the reachback subgroup.
            UserArea_MobileAppReachbackUseRadResponder                      = new BoolProperty                                       ( Accessor.Parse(typeof(Settings_1_3_0_6), "UserArea.MobileAppReachbackUseRadResponder"                     ), Group_UserArea,   Subgroup_UserArea_MobileAppReachback           ); UserArea_MobileAppReachbackUseRadResponder.PropertyChanged                      += OnPropertyChanged;

            // Called only after all 77 properties are assigned and subscribed, so anything
            // Configure reads is already built. A setting assigned after this call would not yet
            // exist while Configure runs.
            Configure ();
        }

        #endregion Constructor

        #region Public Properties

        /// <summary>
        /// An iterator over all 77 settings in constructor order. Because it uses yield return,
        /// nothing is gathered up front. Each enumeration reads the members one at a time as the
        /// caller advances, and a caller that stops early never reaches the later entries.
        /// </summary>
        public override IEnumerable<Property> Properties
        {
            get
            {
                // Blank lines in this getter only loosely follow subgroups. This first block, for
                // instance, ends with a Display/Behavior setting. The grouping that counts is the
                // group and subgroup passed in the constructor.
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

                // Yielded alone between the display behaviors and the custom messages, matching
                // its own subgroup.
                yield return Hmi_Language;

                yield return LowAlarmCustomMessage;
                yield return HighAlarmCustomMessage;
                yield return DangerCustomMessage;
                yield return DoseHighAlarmCustomMessage;
                yield return DoseDangerCustomMessage;

                // The 27 Group_Alarms settings are yielded without a break, in the same order as
                // their constructor lines.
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

                // The three Group_Logs settings, yielded in constructor order.
                yield return Logs_DoseIncrementThresholdToSwitchFromSlowToFastPeriod;
                yield return Logs_SlowSavingPeriod;
                yield return Logs_FastSavingPeriod;

                // The six Group_Indicators settings: two discreet-mode flags, three search-mode
                // flags, then the headphone volume.
                yield return Hmi_AllowAlarmSoundInDiscreetMode;
                yield return Hmi_AllowAlarmLedInDiscreetMode;
                yield return Hmi_UseChirpVibrationInSearchMode;
                yield return Hmi_UseChirpSoundInSearchMode;
                yield return Hmi_UseChirpLedInSearchMode;
                yield return Hmi_EarphonesVolumeLevel;

                // The three date and time enumerations.
                yield return Hmi_DateFormat;
                yield return Hmi_TimeFormat;
                yield return Hmi_TimeZone;

                // Both Bluetooth settings, kept adjacent here as in the constructor.
                yield return MiscellaneousInternal_BluetoothActivated;
                yield return Behavior_BluetoothConnectionMode;

                // The single battery setting, followed by the single security setting.
                yield return Behavior_BatteryChemistry;

                yield return Hmi_PinCode;

                // The seventeen Group_UserArea settings, in constructor order.
                yield return UserArea_MappingType                      ;
                yield return UserArea_MobileAppSupervisionType         ;
                yield return UserArea_MobileAppSupervisionAddress      ;
                yield return UserArea_MobileAppSupervisionPort         ;
                yield return UserArea_MobileAppSupervisionLogin        ;
                yield return UserArea_MobileAppSupervisionPassword     ;
                yield return UserArea_MobileAppReachbackEmail0         ;
                yield return UserArea_MobileAppReachbackEmail1         ;
                yield return UserArea_MobileAppReachbackEmail2         ;
                yield return UserArea_MobileAppReachbackEmail3         ;
                yield return UserArea_MobileAppReachbackEmail4         ;
                yield return UserArea_MobileAppReachbackPhone0         ;
                yield return UserArea_MobileAppReachbackPhone1         ;
                yield return UserArea_MobileAppReachbackPhone2         ;
                yield return UserArea_MobileAppReachbackPhone3         ;
                yield return UserArea_MobileAppReachbackPhone4         ;
                // The final entry. After it the iterator ends, so one full pass over Properties
                // yields exactly 77 items.
                yield return UserArea_MobileAppReachbackUseRadResponder;
            }
        }

        #endregion Public Properties
    }
}
