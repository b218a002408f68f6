using System;
using System.Collections.Generic;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// An example of HOW TO inherit from a SettingsProperySet(used to have new properties<br />
    /// 1/ Create in sequence, the same property as in the previous SettingsPropertySet, hence name, type AND ORDER<br />
    /// 2/ At the end of the new property set constructor, add new properties<br />
    /// 3/ New EnumerationProperties with specific enum (of enums) added later in SettingsPropertySet must reimplement default<br />
    /// enum of their own.
    /// </summary>
    public class SettingsPropertySet_1_2_0_3 : SettingsPropertySet
    {
        #region Properties
        /// <inheritdoc/>
        public override Version Version { get; } = new Version(1, 2, 0, 3);

        /// <summary>
        /// Gets the Language_1_2_0_3 Hmi_Language.
        /// </summary>
        public EnumerationProperty<Language_1_2_0_3> Hmi_Language { get; }
        /// <summary>
        /// Gets the saturation type.
        /// </summary>
        public EnumerationProperty<SaturationType> Behavior_SaturationType { get; }
        /// <summary>
        /// Gets the dose rate saturation threshold for high range measurements.
        /// </summary>
        public Float32Property HighRangeAlgorithm_DoseRateSaturationThresholdV1 { get; }
        /// <summary>
        /// Gets the dose rate saturation threshold for high range measurements used with the ANSI saturation type.
        /// </summary>
        public Float32Property HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi { get; }
        /// <summary>
        /// Gets the low range dose rate threshold used for detection.
        /// </summary>
        public Float32Property LowRangeAlgorithm_DoseRateThresholdForDetectionV1 { get; }
        /// <summary>
        /// Gets the Bluetooth connection mode.
        /// </summary>
        public EnumerationProperty<BluetoothConnectionMode> Behavior_BluetoothConnectionMode { get; }
        #endregion Properties

        #region Constructor

        /// <inheritdoc/>
        public SettingsPropertySet_1_2_0_3()
        {
            // Hmi_SystemUnit is not declared in this class, so this assigns a slot inherited from
            // the base set. Passing typeof(Settings_1_2_0_3) here ties even the older properties
            // to this version's settings type. The path is a plain string, so a misspelled segment
            // compiles without complaint and only surfaces when Accessor.Parse runs.
            Hmi_SystemUnit = new EnumerationProperty<SystemUnit>(Accessor.Parse(typeof(Settings_1_2_0_3), "Hmi.SystemUnit"),
                                                                 Group_Display,
                                                                 Subgroup_Display_Units);

            // Every property in this constructor is subscribed right after it is created. A
            // property created without this line would still be enumerated by Properties, but its
            // changes would never reach OnPropertyChanged. One instance method handles all 76
            // properties, so if it needs to tell them apart it can only use the sender or event
            // arguments it receives.
            Hmi_SystemUnit.PropertyChanged += OnPropertyChanged;

            // Shares Group_Display and Subgroup_Display_Units with the system unit above and the
            // unitless mode below. These three are the only members of that subgroup in this set.
            Hmi_SearchModeUnit = new EnumerationProperty<SearchModeUnit>(Accessor.Parse(typeof(Settings_1_2_0_3), "Hmi.SearchModeUnit"),
                                                                         Group_Display,
                                                                         Subgroup_Display_Units);
            Hmi_SearchModeUnit.PropertyChanged += OnPropertyChanged;

            // BoolProperty takes only the accessor, group and subgroup, as EnumerationProperty
            // does. In this constructor, only the numeric and string property kinds receive
            // further arguments.
            Hmi_UnitlessMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_3), "Hmi.UnitlessMode"),
                                                                 Group_Display,
                                                                 Subgroup_Display_Units);
            Hmi_UnitlessMode.PropertyChanged += OnPropertyChanged;

            // For most properties here, the path and the property name match segment for segment,
            // with each dot in the path becoming an underscore in the name. From this line to the
            // inverted-video settings, properties go to Subgroup_Display_Behavior.
            Hmi_AutoSwitchToSearchModeOnAlarmAcknowledgement = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_3), "Hmi.AutoSwitchToSearchModeOnAlarmAcknowledgement"),
                                                                                Group_Display,
                                                                                Subgroup_Display_Behavior);
            Hmi_AutoSwitchToSearchModeOnAlarmAcknowledgement.PropertyChanged += OnPropertyChanged;

            // Behavior.* and Hmi.* paths interleave within Subgroup_Display_Behavior. The group
            // and subgroup are therefore chosen per property, not derived from the path prefix.
            Behavior_AutomaticScreenSwitchAfterTimeout = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_3), "Behavior.AutomaticScreenSwitchAfterTimeout"),
                                                                          Group_Display,
                                                                          Subgroup_Display_Behavior);
            Behavior_AutomaticScreenSwitchAfterTimeout.PropertyChanged += OnPropertyChanged;

            // The first two numeric arguments, 5 and 255, lie well inside the 0 to 65535 that a
            // UInt16 can hold. Whatever these arguments govern is therefore narrower than the
            // storage type itself.
            Behavior_ScreenSwitchOffTimeout = new UInt16Property(Accessor.Parse(typeof(Settings_1_2_0_3), "Behavior.ScreenSwitchOffTimeout"),
                                                                 Group_Display,
                                                                 Subgroup_Display_Behavior,
                                                                 5,
                                                                 255,
                                                                 1);
            Behavior_ScreenSwitchOffTimeout.PropertyChanged += OnPropertyChanged;

            Behavior_AutomaticBacklight = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_3), "Behavior.AutomaticBacklight"),
                                                           Group_Display,
                                                           Subgroup_Display_Behavior);
            Behavior_AutomaticBacklight.PropertyChanged += OnPropertyChanged;
            // No range arguments are passed to an EnumerationProperty. Apart from path and
            // grouping, the type argument, here TrendCurveDisplay, is the only thing that differs
            // between enumeration properties.
            Hmi_TrendCurveDisplay = new EnumerationProperty<TrendCurveDisplay>(Accessor.Parse(typeof(Settings_1_2_0_3), "Hmi.TrendCurveDisplay"),
                                                                               Group_Display,
                                                                               Subgroup_Display_Behavior);
            Hmi_TrendCurveDisplay.PropertyChanged += OnPropertyChanged;

            Behavior_InvertVideoOnFrontScreen = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_3), "Behavior.InvertVideoOnFrontScreen"),
                                                                 Group_Display,
                                                                 Subgroup_Display_Behavior);
            Behavior_InvertVideoOnFrontScreen.PropertyChanged += OnPropertyChanged;

            Behavior_InvertVideoOnSideScreen = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_3), "Behavior.InvertVideoOnSideScreen"),
                                                                Group_Display,
                                                                Subgroup_Display_Behavior);
            Behavior_InvertVideoOnSideScreen.PropertyChanged += OnPropertyChanged;

            // Hmi_Language is declared in this class as a get-only auto-property typed with
            // Language_1_2_0_3. C# lets such a property be assigned only in a constructor or
            // initializer, so this line is the one place it gets its object. It sits at the same
            // position in creation and enumeration, between the inverted-video settings and the
            // custom messages.
            Hmi_Language = new EnumerationProperty<Language_1_2_0_3>(Accessor.Parse(typeof(Settings_1_2_0_3), "Hmi.Language"),
                                                                     Group_Display,
                                                                     Subgroup_Display_Language);
            // Although Hmi_Language belongs to this class rather than to an inherited slot, it is
            // wired to the same inherited handler, so its changes flow through the same path as
            // every other setting.
            Hmi_Language.PropertyChanged += OnPropertyChanged;

            // nameof(LowAlarmCustomMessage) produces the single-segment string
            // "LowAlarmCustomMessage", unlike the dotted literals used elsewhere. Renaming the
            // property therefore also changes the string passed to Accessor.Parse. A dotted
            // literal would not follow such a rename.
            LowAlarmCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_3), nameof(LowAlarmCustomMessage)),
                                                             Group_Alarms,
                                                             Subgroup_Alarms_CustomMessages,
                                                             39);
            LowAlarmCustomMessage.PropertyChanged += OnPropertyChanged;

            // The five custom-message properties, from LowAlarmCustomMessage to
            // DoseDangerCustomMessage, differ only in name and path. Each sits in
            // Subgroup_Alarms_CustomMessages and gets 39 as its fourth argument.
            HighAlarmCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_3), nameof(HighAlarmCustomMessage)),
                                                              Group_Alarms,
                                                              Subgroup_Alarms_CustomMessages,
                                                              39);
            HighAlarmCustomMessage.PropertyChanged += OnPropertyChanged;

            DangerCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_3), nameof(DangerCustomMessage)),
                                                           Group_Alarms,
                                                           Subgroup_Alarms_CustomMessages,
                                                           39);
            DangerCustomMessage.PropertyChanged += OnPropertyChanged;

            DoseHighAlarmCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_3), nameof(DoseHighAlarmCustomMessage)),
                                                                  Group_Alarms,
                                                                  Subgroup_Alarms_CustomMessages,
                                                                  39);
            DoseHighAlarmCustomMessage.PropertyChanged += OnPropertyChanged;

            DoseDangerCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_3), nameof(DoseDangerCustomMessage)),
                                                               Group_Alarms,
                                                               Subgroup_Alarms_CustomMessages,
                                                               39);
            DoseDangerCustomMessage.PropertyChanged += OnPropertyChanged;

            // Nine unitless-level thresholds, indexed 0 to 8, share group, subgroup and the
            // numbers 0.02f, 10000000 and 0.01f. The int literal 10000000 converts to float
            // exactly, because 10^7 is below 2^24 = 16777216, and every integer up to that has an
            // exact float form. The index appears in both the path literal (".0") and the property
            // name ("_0"), so the two must be changed together.
            OperationalThresholds_UnitlessLevelsThreshold_0 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_3), "OperationalThresholds.UnitlessLevelsThreshold.0"),
                                                                                  Group_Alarms,
                                                                                  Subgroup_Alarms_UnitlessLevels,
                                                                                  0.02f,
                                                                                  10000000,
                                                                                  0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_0.PropertyChanged += OnPropertyChanged;

            // Same arguments as index 0; only the digit in the name and in the path changes.
            OperationalThresholds_UnitlessLevelsThreshold_1 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_3), "OperationalThresholds.UnitlessLevelsThreshold.1"),
                                                                                   Group_Alarms,
                                                                                   Subgroup_Alarms_UnitlessLevels,
                                                                                   0.02f,
                                                                                   10000000,
                                                                                   0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_1.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_UnitlessLevelsThreshold_2 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_3), "OperationalThresholds.UnitlessLevelsThreshold.2"),
                                                                                   Group_Alarms,
                                                                                   Subgroup_Alarms_UnitlessLevels,
                                                                                   0.02f,
                                                                                   10000000,
                                                                                   0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_2.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_UnitlessLevelsThreshold_3 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_3), "OperationalThresholds.UnitlessLevelsThreshold.3"),
                                                                                   Group_Alarms,
                                                                                   Subgroup_Alarms_UnitlessLevels,
                                                                                   0.02f,
                                                                                   10000000,
                                                                                   0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_3.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_UnitlessLevelsThreshold_4 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_3), "OperationalThresholds.UnitlessLevelsThreshold.4"),
                                                                                   Group_Alarms,
                                                                                   Subgroup_Alarms_UnitlessLevels,
                                                                                   0.02f,
                                                                                   10000000,
                                                                                   0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_4.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_UnitlessLevelsThreshold_5 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_3), "OperationalThresholds.UnitlessLevelsThreshold.5"),
                                                                                   Group_Alarms,
                                                                                   Subgroup_Alarms_UnitlessLevels,
                                                                                   0.02f,
                                                                                   10000000,
                                                                                   0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_5.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_UnitlessLevelsThreshold_6 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_3), "OperationalThresholds.UnitlessLevelsThreshold.6"),
                                                                                   Group_Alarms,
                                                                                   Subgroup_Alarms_UnitlessLevels,
                                                                                   0.02f,
                                                                                   10000000,
                                                                                   0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_6.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_UnitlessLevelsThreshold_7 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_3), "OperationalThresholds.UnitlessLevelsThreshold.7"),
                                                                                   Group_Alarms,
                                                                                   Subgroup_Alarms_UnitlessLevels,
                                                                                   0.02f,
                                                                                   10000000,
                                                                                   0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_7.PropertyChanged += OnPropertyChanged;

            // Index 8 is the last of the nine. Properties yields the nine thresholds in this same
            // 0 to 8 order, right after the custom messages.
            OperationalThresholds_UnitlessLevelsThreshold_8 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_3), "OperationalThresholds.UnitlessLevelsThreshold.8"),
                                                                                  Group_Alarms,
                                                                                  Subgroup_Alarms_UnitlessLevels,
                                                                                  0.02f,
                                                                                  10000000,
                                                                                  0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_8.PropertyChanged += OnPropertyChanged;
            

            // Behavior_SaturationType is one of the six properties declared in this class. Like
            // Hmi_Language, it is get-only and can be assigned only here. It opens
            // Subgroup_Alarms_Saturation, which holds it and the two saturation thresholds that
            // follow.
            Behavior_SaturationType = new EnumerationProperty<SaturationType>(Accessor.Parse(typeof(Settings_1_2_0_3), "Behavior.SaturationType"),
                                                                              Group_Alarms,
                                                                              Subgroup_Alarms_Saturation);

            Behavior_SaturationType.PropertyChanged += OnPropertyChanged;

            // float.Epsilon is the smallest positive float, about 1.4E-45, and float.MaxValue is
            // the largest finite one, about 3.4E+38. The first two numeric arguments here
            // therefore span every positive finite float, rather than a narrower span such as the
            // 0.02f to 10000000 used by the alarm thresholds.
            HighRangeAlgorithm_DoseRateSaturationThresholdV1 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_3), "HighRangeAlgorithm.DoseRateSaturationThresholdV1"),
                                                                                 Group_Alarms,
                                                                                 Subgroup_Alarms_Saturation,
                                                                                 float.Epsilon,
                                                                                  float.MaxValue,
                                                                                 1.0f);
            HighRangeAlgorithm_DoseRateSaturationThresholdV1.PropertyChanged += OnPropertyChanged;

            // Takes the same arguments as the V1 threshold above, and is also declared in this
            // class. Adding a third saturation threshold would need a new property declaration as
            // well as creation, subscription and yield lines.
            HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_3), "HighRangeAlgorithm.DoseRateSaturationThresholdForAnsi"),
                                                                                 Group_Alarms,
                                                                                 Subgroup_Alarms_Saturation,
                                                                                 float.Epsilon,
                                                                                  float.MaxValue,
                                                                                 1.0f);
            HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi.PropertyChanged += OnPropertyChanged;

            // From here to BackgroundDoseMaxValue, seven properties fill
            // Subgroup_Alarms_LowAlarms: three BoolProperty switches and four Float32Property
            // values, in the order used again by Properties.
            LowRangeAlgorithm_UseSigmaThresholdForDetection = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_3), "LowRangeAlgorithm.UseSigmaThresholdForDetection"),
                                                                               Group_Alarms,
                                                                               Subgroup_Alarms_LowAlarms);
            LowRangeAlgorithm_UseSigmaThresholdForDetection.PropertyChanged += OnPropertyChanged;

            // Neither 0.1 nor 99.99 has an exact binary float form, so the stored arguments are
            // the nearest floats; 0.1f, for example, is about 0.100000001. Any comparison made
            // with them works on those rounded values. The 1.0f third argument is exact.
            LowRangeAlgorithm_EnlargementFactorThresholdForDetection = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_3), "LowRangeAlgorithm.EnlargementFactorThresholdForDetection"),
                                                                                           Group_Alarms,
                                                                                           Subgroup_Alarms_LowAlarms,
                                                                                           0.1f,
                                                                                           99.99f,
                                                                                           1.0f);
            LowRangeAlgorithm_EnlargementFactorThresholdForDetection.PropertyChanged += OnPropertyChanged;

            LowRangeAlgorithm_UseDoseRateThresholdForDetection = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_3), "LowRangeAlgorithm.UseDoseRateThresholdForDetection"),
                                                                                  Group_Alarms,
                                                                                  Subgroup_Alarms_LowAlarms);
            LowRangeAlgorithm_UseDoseRateThresholdForDetection.PropertyChanged += OnPropertyChanged;

            // LowRangeAlgorithm_DoseRateThresholdForDetectionV1 is declared in this class. Its
            // creation position and its yield position, right after
            // UseDoseRateThresholdForDetection, are the same. The 1000000f argument is 10^6, exact
            // in float.
            LowRangeAlgorithm_DoseRateThresholdForDetectionV1 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_3), "LowRangeAlgorithm.DoseRateThresholdForDetectionV1"),
                                                                                  Group_Alarms,
                                                                                  Subgroup_Alarms_LowAlarms,
                                                                                  0.01f,
                                                                                  1000000f,
                                                                                  0.01f);
            LowRangeAlgorithm_DoseRateThresholdForDetectionV1.PropertyChanged += OnPropertyChanged;

            LowRangeAlgorithm_EnableVbs = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_3), "LowRangeAlgorithm.EnableVbs"),
                                                           Group_Alarms,
                                                           Subgroup_Alarms_LowAlarms);
            LowRangeAlgorithm_EnableVbs.PropertyChanged += OnPropertyChanged;

            // BackgroundDoseRateTooHigh and BackgroundDoseMaxValue receive the same 0.1f, 0.999f
            // and 0.01f. They are the only Float32Property objects in this constructor whose
            // second argument is below 1.
            LowRangeAlgorithm_BackgroundDoseRateTooHigh = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_3), "LowRangeAlgorithm.BackgroundDoseRateTooHigh"),
                                                                              Group_Alarms,
                                                                              Subgroup_Alarms_LowAlarms,
                                                                              0.1f,
                                                                              0.999f,
                                                                              0.01f);
            LowRangeAlgorithm_BackgroundDoseRateTooHigh.PropertyChanged += OnPropertyChanged;

            LowRangeAlgorithm_BackgroundDoseMaxValue = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_3), "LowRangeAlgorithm.BackgroundDoseMaxValue"),
                                                                            Group_Alarms,
                                                                            Subgroup_Alarms_LowAlarms,
                                                                            0.1f,
                                                                            0.999f,
                                                                            0.01f);
            LowRangeAlgorithm_BackgroundDoseMaxValue.PropertyChanged += OnPropertyChanged;

            // Each BoolProperty switch here precedes its two Float32Property values in the same
            // subgroup. UseDoseRateHighAlarmThreshold comes before the two dose-rate thresholds,
            // and UseDoseHighAlarmThreshold comes before the two dose thresholds.
            OperationalThresholds_UseDoseRateHighAlarmThreshold = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_3), "OperationalThresholds.UseDoseRateHighAlarmThreshold"),
                                                                                   Group_Alarms,
                                                                                   Subgroup_Alarms_DoseRateAlarms);
            OperationalThresholds_UseDoseRateHighAlarmThreshold.PropertyChanged += OnPropertyChanged;

            // Uses the same 0.02f, 10000000 and 0.01f as the nine unitless-level thresholds. These
            // are separate literals, so editing one family's numbers leaves the other unchanged.
            OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_3), "OperationalThresholds.DoseRateHighAlarmThresholdInStandardMode"),
                                                                                 Group_Alarms,
                                                                                 Subgroup_Alarms_DoseRateAlarms,
                                                                                 0.02f,
                                                                                 10000000,
                                                                                 0.01f);

            OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_DoseRateDangerThresholdInStandardMode = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_3), "OperationalThresholds.DoseRateDangerThresholdInStandardMode"),
                                                                                 Group_Alarms,
                                                                                 Subgroup_Alarms_DoseRateAlarms,
                                                                                 0.02f,
                                                                                 10000000,
                                                                                 0.01f);

            OperationalThresholds_DoseRateDangerThresholdInStandardMode.PropertyChanged += OnPropertyChanged;

            // The high-alarm and danger indices are typed by the UnitlessLevel enum. They share
            // Subgroup_Alarms_DoseRateAlarms with the dose-rate switch and thresholds, so that
            // subgroup holds one BoolProperty, two Float32Property and two EnumerationProperty
            // objects.
            OperationalThresholds_UnitlessDoseRateHighAlarmIndex = new EnumerationProperty<UnitlessLevel>(Accessor.Parse(typeof(Settings_1_2_0_3), "OperationalThresholds.UnitlessDoseRateHighAlarmIndex"),
                                                                                 Group_Alarms,
                                                                                 Subgroup_Alarms_DoseRateAlarms);

            OperationalThresholds_UnitlessDoseRateHighAlarmIndex.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_UnitlessDoseRateDangerIndex = new EnumerationProperty<UnitlessLevel>(Accessor.Parse(typeof(Settings_1_2_0_3), "OperationalThresholds.UnitlessDoseRateDangerIndex"),
                                                                                 Group_Alarms,
                                                                                 Subgroup_Alarms_DoseRateAlarms);

            OperationalThresholds_UnitlessDoseRateDangerIndex.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_UseDoseHighAlarmThreshold = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_3), "OperationalThresholds.UseDoseHighAlarmThreshold"),
                                                                              Group_Alarms,
                                                                              Subgroup_Alarms_DoseAlarms);
            OperationalThresholds_UseDoseHighAlarmThreshold.PropertyChanged += OnPropertyChanged;

            // The dose thresholds use 1 and 100000000 as their first two numbers, both int
            // literals converted to float. 10^8 is above 2^24 yet still exact, because 10^8 =
            // 390625 × 2^8 and 390625 fits in the 24-bit significand. Adjacent floats at that size
            // are 8 apart.
            OperationalThresholds_DoseHighAlarmThreshold = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_3), "OperationalThresholds.DoseHighAlarmThreshold"),
                                                                                 Group_Alarms,
                                                                                 Subgroup_Alarms_DoseAlarms,
                                                                                 1,
                                                                                 100000000,
                                                                                 0.01f);

            OperationalThresholds_DoseHighAlarmThreshold.PropertyChanged += OnPropertyChanged;

            OperationalThresholds_DoseDangerThreshold = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_3), "OperationalThresholds.DoseDangerThreshold"),
                                                                                 Group_Alarms,
                                                                                 Subgroup_Alarms_DoseAlarms,
                                                                                 1,
                                                                                 100000000,
                                                                                 0.01f);

            OperationalThresholds_DoseDangerThreshold.PropertyChanged += OnPropertyChanged;

            // Single.MaxValue is the same constant as the float.MaxValue used above, since float
            // is the C# alias of System.Single. This spelling, like UInt32 below, relies on the
            // using System directive.
            Logs_DoseIncrementThresholdToSwitchFromSlowToFastPeriod = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_3), "Logs.DoseIncrementThresholdToSwitchFromSlowToFastPeriod"),
                                                                            Group_Logs,
                                                                            Subgroup_Logs_DoseHistory,
                                                                            0.01f,
                                                                            Single.MaxValue,
                                                                            0.01f);
            Logs_DoseIncrementThresholdToSwitchFromSlowToFastPeriod.PropertyChanged += OnPropertyChanged;

            // Slow and fast saving periods are both UInt32Property objects with UInt32.MaxValue,
            // 4294967295, as their second argument. The first number, 2 for slow and 1 for fast,
            // is the only difference between them.
            Logs_SlowSavingPeriod = new UInt32Property(Accessor.Parse(typeof(Settings_1_2_0_3), "Logs.SlowSavingPeriod"),
                                                       Group_Logs,
                                                       Subgroup_Logs_DoseHistory,
                                                       2,
                                                       UInt32.MaxValue,
                                                       1);
            Logs_SlowSavingPeriod.PropertyChanged += OnPropertyChanged;

            Logs_FastSavingPeriod = new UInt32Property(Accessor.Parse(typeof(Settings_1_2_0_3), "Logs.FastSavingPeriod"),
                                                       Group_Logs,
                                                       Subgroup_Logs_DoseHistory,
                                                       1,
                                                       UInt32.MaxValue,
                                                       1);
            Logs_FastSavingPeriod.PropertyChanged += OnPropertyChanged;

            // Group_Indicators holds two subgroups here: the discreet-mode pair for sound and LED,
            // then the three search-mode chirp switches. All five are BoolProperty objects.
            Hmi_AllowAlarmSoundInDiscreetMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_3), "Hmi.AllowAlarmSoundInDiscreetMode"),
                                                                 Group_Indicators,
                                                                 Subgroup_Indicators_DiscreetMode);
            Hmi_AllowAlarmSoundInDiscreetMode.PropertyChanged += OnPropertyChanged;

            Hmi_AllowAlarmLedInDiscreetMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_3), "Hmi.AllowAlarmLedInDiscreetMode"),
                                                               Group_Indicators,
                                                               Subgroup_Indicators_DiscreetMode);
            Hmi_AllowAlarmLedInDiscreetMode.PropertyChanged += OnPropertyChanged;

            Hmi_UseChirpVibrationInSearchMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_3), "Hmi.UseChirpVibrationInSearchMode"),
                                                                 Group_Indicators,
                                                                 Subgroup_Indicators_SearchMode);
            Hmi_UseChirpVibrationInSearchMode.PropertyChanged += OnPropertyChanged;

            Hmi_UseChirpSoundInSearchMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_3), "Hmi.UseChirpSoundInSearchMode"),
                                                             Group_Indicators,
                                                             Subgroup_Indicators_SearchMode);
            Hmi_UseChirpSoundInSearchMode.PropertyChanged += OnPropertyChanged;

            Hmi_UseChirpLedInSearchMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_3), "Hmi.UseChirpLedInSearchMode"),
                                                           Group_Indicators,
                                                           Subgroup_Indicators_SearchMode);
            Hmi_UseChirpLedInSearchMode.PropertyChanged += OnPropertyChanged;

            // This is the only UInt8Property in the set. Its arguments 0, 100 and 5 all fit in a
            // byte, whose range is 0 to 255.
            Hmi_EarphonesVolumeLevel = new UInt8Property(Accessor.Parse(typeof(Settings_1_2_0_3), "Hmi.EarphonesVolumeLevel"),
                                                         Group_Indicators,
                                                         Subgroup_Indicators_Headphone,
                                                         0,
                                                         100,
                                                         5);
            Hmi_EarphonesVolumeLevel.PropertyChanged += OnPropertyChanged;

            // Date format, time format and time zone are three EnumerationProperty objects that
            // share Group_DateAndTime and Subgroup_DateAndTime_DateAndTime.
            Hmi_DateFormat = new EnumerationProperty<DateFormat>(Accessor.Parse(typeof(Settings_1_2_0_3), "Hmi.DateFormat"),
                                                                 Group_DateAndTime,
                                                                 Subgroup_DateAndTime_DateAndTime);
            Hmi_DateFormat.PropertyChanged += OnPropertyChanged;

            Hmi_TimeFormat = new EnumerationProperty<TimeFormat>(Accessor.Parse(typeof(Settings_1_2_0_3), "Hmi.TimeFormat"),
                                                                 Group_DateAndTime,
                                                                 Subgroup_DateAndTime_DateAndTime);
            Hmi_TimeFormat.PropertyChanged += OnPropertyChanged;

            // The name TimeZone is looked up in this namespace before the using directives. If
            // Eldalio.AccuRad.PrdComm declares a TimeZone type, it is chosen over System.TimeZone,
            // which using System also brings into scope.
            Hmi_TimeZone = new EnumerationProperty<TimeZone>(Accessor.Parse(typeof(Settings_1_2_0_3), "Hmi.TimeZone"),
                                                             Group_DateAndTime,
                                                             Subgroup_DateAndTime_DateAndTime);
            Hmi_TimeZone.PropertyChanged += OnPropertyChanged;

            // The MiscellaneousInternal path prefix appears on no other property here. The
            // property is still grouped with the Behavior-prefixed connection mode under
            // Subgroup_Bluetooth_Connection.
            MiscellaneousInternal_BluetoothActivated = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_3), "MiscellaneousInternal.BluetoothActivated"),
                                                                        Group_Bluetooth,
                                                                        Subgroup_Bluetooth_Connection);
            MiscellaneousInternal_BluetoothActivated.PropertyChanged += OnPropertyChanged;

            // Behavior_BluetoothConnectionMode is the last of the six properties declared in this
            // class. Its get-only declaration means this is the only place it receives its object.
            Behavior_BluetoothConnectionMode = new EnumerationProperty<BluetoothConnectionMode>(Accessor.Parse(typeof(Settings_1_2_0_3), "Behavior.BluetoothConnectionMode"),
                                                                                               Group_Bluetooth,
                                                                                               Subgroup_Bluetooth_Connection);
            Behavior_BluetoothConnectionMode.PropertyChanged += OnPropertyChanged;

            // Battery chemistry is the only property placed in Group_Batteries.
            Behavior_BatteryChemistry = new EnumerationProperty<BatteryChemistry>(Accessor.Parse(typeof(Settings_1_2_0_3), "Behavior.BatteryChemistry"),
                                                                                  Group_Batteries,
                                                                                  Subgroup_Batteries_Type);
            Behavior_BatteryChemistry.PropertyChanged += OnPropertyChanged;

            // 9999 is the largest four-digit decimal, far below the 4294967295 a UInt32 can hold.
            // The PIN code is the only property in Group_Security.
            Hmi_PinCode = new UInt32Property(Accessor.Parse(typeof(Settings_1_2_0_3), "Hmi.PinCode"),
                                                       Group_Security,
                                                       Subgroup_Security_Security,
                                                       0,
                                                       9999,
                                                       1);
            Hmi_PinCode.PropertyChanged += OnPropertyChanged;

            // From here to the end, 17 properties fill Group_UserArea. The mapping type is in its
            // own subgroup, five entries are in Subgroup_UserArea_MobileAppSupervision, and eleven
            // are in Subgroup_UserArea_MobileAppReachback.
            UserArea_MappingType = new EnumerationProperty<UserAreaMappingType>(Accessor.Parse(typeof(Settings_1_2_0_3), "UserArea.MappingType"),
                                                                               Group_UserArea,
                                                                               Subgroup_UserArea_Type);
            UserArea_MappingType.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppSupervisionType = new EnumerationProperty<MobileAppSupervisionType>(Accessor.Parse(typeof(Settings_1_2_0_3), "UserArea.MobileAppSupervisionType"),
                                                                                                  Group_UserArea,
                                                                                                  Subgroup_UserArea_MobileAppSupervision);
            UserArea_MobileAppSupervisionType.PropertyChanged += OnPropertyChanged;

            // The address takes 254 as its last argument, the same as the five reachback emails.
            // Login, password and the phone numbers take 32.
            UserArea_MobileAppSupervisionAddress = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_3), "UserArea.MobileAppSupervisionAddress"),
                                                                     Group_UserArea,
                                                                     Subgroup_UserArea_MobileAppSupervision,
                                                                     254);
            UserArea_MobileAppSupervisionAddress.PropertyChanged += OnPropertyChanged;

            // 0 and 65535 are UInt16.MinValue and UInt16.MaxValue, so for the port the first two
            // arguments cover every value the type can hold.
            UserArea_MobileAppSupervisionPort = new UInt16Property(Accessor.Parse(typeof(Settings_1_2_0_3), "UserArea.MobileAppSupervisionPort"),
                                                                   Group_UserArea,
                                                                   Subgroup_UserArea_MobileAppSupervision,
                                                                   0,
                                                                   65535,
                                                                   1);
            UserArea_MobileAppSupervisionPort.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppSupervisionLogin = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_3), "UserArea.MobileAppSupervisionLogin"),
                                                                    Group_UserArea,
                                                                    Subgroup_UserArea_MobileAppSupervision,
                                                                    32);
            UserArea_MobileAppSupervisionLogin.PropertyChanged += OnPropertyChanged;

            // The password is an AsciiZStringProperty like the other text settings. It is created,
            // subscribed and enumerated the same way, so its changes reach OnPropertyChanged and
            // it appears in Properties like any other setting.
            UserArea_MobileAppSupervisionPassword = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_3), "UserArea.MobileAppSupervisionPassword"),
                                                                       Group_UserArea,
                                                                       Subgroup_UserArea_MobileAppSupervision,
                                                                       32);
            UserArea_MobileAppSupervisionPassword.PropertyChanged += OnPropertyChanged;

            // Five emails, indexed 0 to 4 in both path and name, each take 254. Adding a sixth
            // would need a new path, creation, subscription and yield line, placed at the same
            // position in both sequences.
            UserArea_MobileAppReachbackEmail0 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_3), "UserArea.MobileAppReachbackEmail0"),
                                               Group_UserArea,
                                               Subgroup_UserArea_MobileAppReachback,
                                               254);
            UserArea_MobileAppReachbackEmail0.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackEmail1 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_3), "UserArea.MobileAppReachbackEmail1"),
                                               Group_UserArea,
                                               Subgroup_UserArea_MobileAppReachback,
                                               254);
            UserArea_MobileAppReachbackEmail1.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackEmail2 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_3), "UserArea.MobileAppReachbackEmail2"),
                                               Group_UserArea,
                                               Subgroup_UserArea_MobileAppReachback,
                                               254);
            UserArea_MobileAppReachbackEmail2.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackEmail3 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_3), "UserArea.MobileAppReachbackEmail3"),
                                               Group_UserArea,
                                               Subgroup_UserArea_MobileAppReachback,
                                               254);
            UserArea_MobileAppReachbackEmail3.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackEmail4 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_3), "UserArea.MobileAppReachbackEmail4"),
                                               Group_UserArea,
                                               Subgroup_UserArea_MobileAppReachback,
                                               254);
            UserArea_MobileAppReachbackEmail4.PropertyChanged += OnPropertyChanged;

            // The five phone entries, indexed 0 to 4, each take 32 and sit in the same reachback
            // subgroup as the emails.
            UserArea_MobileAppReachbackPhone0 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_3), "UserArea.MobileAppReachbackPhone0"),
                                               Group_UserArea,
                                               Subgroup_UserArea_MobileAppReachback,
                                               32);
            UserArea_MobileAppReachbackPhone0.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackPhone1 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_3), "UserArea.MobileAppReachbackPhone1"),
                                               Group_UserArea,
                                               Subgroup_UserArea_MobileAppReachback,
                                               32);
            UserArea_MobileAppReachbackPhone1.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackPhone2 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_3), "UserArea.MobileAppReachbackPhone2"),
                                               Group_UserArea,
                                               Subgroup_UserArea_MobileAppReachback,
                                               32);
            UserArea_MobileAppReachbackPhone2.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackPhone3 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_3), "UserArea.MobileAppReachbackPhone3"),
                                               Group_UserArea,
                                               Subgroup_UserArea_MobileAppReachback,
                                               32);
            UserArea_MobileAppReachbackPhone3.PropertyChanged += OnPropertyChanged;

            UserArea_MobileAppReachbackPhone4 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_3), "UserArea.MobileAppReachbackPhone4"),
                                               Group_UserArea,
                                               Subgroup_UserArea_MobileAppReachback,
                                               32);
            UserArea_MobileAppReachbackPhone4.PropertyChanged += OnPropertyChanged;

            // UseRadResponder is the last property created, and Properties yields it last as well.
            UserArea_MobileAppReachbackUseRadResponder = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_3), "UserArea.MobileAppReachbackUseRadResponder"),
                                                                          Group_UserArea,
                                                                          Subgroup_UserArea_MobileAppReachback);
            UserArea_MobileAppReachbackUseRadResponder.PropertyChanged += OnPropertyChanged;

            // Configure runs only after all 76 properties are assigned and subscribed. Anything it
            // reads from them, including through Properties, finds no null slot, and any
            // PropertyChanged raised while it runs already reaches OnPropertyChanged. Calling it
            // earlier would expose properties that have not yet been assigned.
            Configure();
        }
        #endregion Constructor

        /// <inheritdoc/>
        public override IEnumerable<Property> Properties
        {
            // The getter is an iterator, so nothing runs until a caller enumerates it. Each new
            // enumeration starts again at the first yield and reads the property slots as they are
            // at that moment. No list is built or cached here.
            get
            {
                // Yield order matches constructor order entry for entry, from Hmi_SystemUnit down
                // to UserArea_MobileAppReachbackUseRadResponder. Inserting a property into only
                // one of the two sequences shifts every later position relative to the other.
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
                // This yields the Language_1_2_0_3-typed property declared in this class. It
                // converts implicitly to Property because the iterator's element type is Property.
                yield return Hmi_Language;
                yield return LowAlarmCustomMessage;
                yield return HighAlarmCustomMessage;
                yield return DangerCustomMessage;
                yield return DoseHighAlarmCustomMessage;
                yield return DoseDangerCustomMessage;
                // The nine unitless-level thresholds are yielded consecutively, 0 to 8, mirroring
                // their creation.
                yield return OperationalThresholds_UnitlessLevelsThreshold_0;
                yield return OperationalThresholds_UnitlessLevelsThreshold_1;
                yield return OperationalThresholds_UnitlessLevelsThreshold_2;
                yield return OperationalThresholds_UnitlessLevelsThreshold_3;
                yield return OperationalThresholds_UnitlessLevelsThreshold_4;
                yield return OperationalThresholds_UnitlessLevelsThreshold_5;
                yield return OperationalThresholds_UnitlessLevelsThreshold_6;
                yield return OperationalThresholds_UnitlessLevelsThreshold_7;
                yield return OperationalThresholds_UnitlessLevelsThreshold_8;
                // The seven entries from here to DoseRateThresholdForDetectionV1 include four of
                // the six properties declared in this class: the saturation type, both saturation
                // thresholds and the V1 detection threshold.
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
                // Behavior_BluetoothConnectionMode, declared in this class, is yielded between the
                // inherited Bluetooth switch and battery chemistry, exactly where it was created.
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
                // The iterator ends after this line, so each full enumeration produces exactly 76
                // properties.
                yield return UserArea_MobileAppReachbackUseRadResponder;
            }
        }
    }
}
