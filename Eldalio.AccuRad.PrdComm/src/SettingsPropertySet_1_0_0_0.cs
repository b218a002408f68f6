using System;
using System.Collections.Generic;


namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Settings property set v1.0.0.0.
    /// As data were persisted in XML files, it will remain the same for AccuRad 2.0 as long as the 
    /// main data structure is not modified.
    /// As a consequence, properties in a map must be defined here with the same order as property sets
    /// defined for SPE firmware v6.00 to v6.21, 
    /// and their access path must match.
    /// As there is an extension, a new item must be added at the end of the XML, with access path
    /// of the new property to be added.
    /// </summary>
    public class SettingsPropertySet_1_0_0_0 : SettingsPropertySet
    {
        /// <summary>
        /// Gets Hmi.Language property.
        /// </summary>
        public EnumerationProperty<Language_1_0_0_0> Hmi_Language
        {
            // Get-only auto-property, so it can be assigned only in the constructor, and the
            // object created there stays the one instance for the life of the set. Its enumeration
            // type carries the same version suffix as this set, unlike the other enumeration
            // properties built here.
            get;
        }

        /// <summary>
        /// Gets the HighRangeAlgorithm.DoseRateSaturationThresholdV0 property.
        /// This is the threshold of the high range for detection.
        /// </summary>
        public UInt8Property HighRangeAlgorithm_DoseRateSaturationThresholdV0
        {
            // Assigned once in the constructor as a UInt8Property with 0 and 255 as its first two
            // numeric arguments, which together span every value a byte can hold. It is the only
            // entry placed in Subgroup_Alarms_Saturation.
            get;
        }

        /// <summary>
        /// Gets LowRangeAlgorithm.DoseRateThresholdForDetectionV0 property.
        /// </summary>
        public Float32Property LowRangeAlgorithm_DoseRateThresholdForDetectionV0
        {
            // Assigned once in the constructor as a Float32Property in Subgroup_Alarms_LowAlarms,
            // created with 1.0E-2 and 1.0E+6 as its first two numeric arguments and 1.0E-2 as the
            // third.
            get;
        }


        /// <summary>
        /// The version of this property set.
        /// </summary>
        public override Version Version { get; } = new Version(1, 0, 0, 0);

        /// <summary>
        /// Initializes a new instance of the <see cref="SettingsPropertySet_1_0_0_0" /> class.
        /// </summary>
        public SettingsPropertySet_1_0_0_0()
        {
            // Every entry follows one pattern: Accessor.Parse takes the Settings_1_0_0_0 type and
            // a dotted path string, and the result goes to the property constructor together with
            // a group and a subgroup. The path is a plain string, so the compiler cannot check it
            // against Settings_1_0_0_0; renaming a member there means editing the matching path
            // here by hand.
            Hmi_SystemUnit = new EnumerationProperty<SystemUnit>(Accessor.Parse(typeof(Settings_1_0_0_0), "Hmi.SystemUnit"), Group_Display,
                Subgroup_Display_Units);
            // Subscribing right after creation routes this entry's changes to OnPropertyChanged.
            // An entry created without its subscription line would still be yielded by Properties,
            // but its changes would never reach that handler.
            Hmi_SystemUnit.PropertyChanged += OnPropertyChanged;
            // The search mode unit joins the system unit and the unitless mode in
            // Subgroup_Display_Units. All three are created before any Subgroup_Display_Behavior
            // entry, and Properties yields them in that same order.
            Hmi_SearchModeUnit = new EnumerationProperty<SearchModeUnit>(Accessor.Parse(typeof(Settings_1_0_0_0), "Hmi.SearchModeUnit"), Group_Display, Subgroup_Display_Units);
            Hmi_SearchModeUnit.PropertyChanged += OnPropertyChanged;
            Hmi_UnitlessMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "Hmi.UnitlessMode"), Group_Display, Subgroup_Display_Units);
            Hmi_UnitlessMode.PropertyChanged += OnPropertyChanged;
            // Display behavior entries start here and run through the two video inversion flags.
            // Hmi and Behavior paths are mixed inside this subgroup, so the group and subgroup
            // arguments, not the path prefix, decide where an entry is filed.
            Hmi_AutoSwitchToSearchModeOnAlarmAcknowledgement = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "Hmi.AutoSwitchToSearchModeOnAlarmAcknowledgement"), Group_Display,
                Subgroup_Display_Behavior);
            Hmi_AutoSwitchToSearchModeOnAlarmAcknowledgement.PropertyChanged += OnPropertyChanged;
            Behavior_AutomaticScreenSwitchAfterTimeout = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "Behavior.AutomaticScreenSwitchAfterTimeout"), Group_Display, 
                Subgroup_Display_Behavior);
            Behavior_AutomaticScreenSwitchAfterTimeout.PropertyChanged += OnPropertyChanged;
            // UInt16Property receives 5, 255 and 1 after its subgroup. In every numeric property
            // of this constructor, the first of these arguments is lower than the second. Here
            // they are 5 and 255, well inside the 0 to 65535 range of an unsigned 16-bit value.
            Behavior_ScreenSwitchOffTimeout = new UInt16Property(Accessor.Parse(typeof(Settings_1_0_0_0), "Behavior.ScreenSwitchOffTimeout"), Group_Display, Subgroup_Display_Behavior, 5, 255, 1);
            Behavior_ScreenSwitchOffTimeout.PropertyChanged += OnPropertyChanged;
            Behavior_AutomaticBacklight = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "Behavior.AutomaticBacklight"), Group_Display, Subgroup_Display_Behavior);
            Behavior_AutomaticBacklight.PropertyChanged += OnPropertyChanged;
            // The trend curve display is an enumeration property, but it sits among the boolean
            // display behavior flags in the same subgroup and keeps its position between the
            // automatic backlight and the front screen inversion.
            Hmi_TrendCurveDisplay = new EnumerationProperty<TrendCurveDisplay>(Accessor.Parse(typeof(Settings_1_0_0_0), "Hmi.TrendCurveDisplay"), Group_Display, Subgroup_Display_Behavior);
            Hmi_TrendCurveDisplay.PropertyChanged += OnPropertyChanged;
            Behavior_InvertVideoOnFrontScreen = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "Behavior.InvertVideoOnFrontScreen"), Group_Display, Subgroup_Display_Behavior);
            Behavior_InvertVideoOnFrontScreen.PropertyChanged += OnPropertyChanged;
            Behavior_InvertVideoOnSideScreen = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "Behavior.InvertVideoOnSideScreen"), Group_Display, Subgroup_Display_Behavior);
            Behavior_InvertVideoOnSideScreen.PropertyChanged += OnPropertyChanged;
            // Language is the only entry of Subgroup_Display_Language and the last entry of
            // Group_Display. The alarm entries begin right after it.
            Hmi_Language = new EnumerationProperty<Language_1_0_0_0>(Accessor.Parse(typeof(Settings_1_0_0_0), "Hmi.Language"), Group_Display, 
                Subgroup_Display_Language);
            Hmi_Language.PropertyChanged += OnPropertyChanged;
            // Each of the five custom alarm messages is an AsciiZStringProperty created with the
            // integer 39. All five share Group_Alarms and Subgroup_Alarms_CustomMessages and
            // differ only in their path and member name.
            LowAlarmCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "LowAlarmCustomMessage"), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            LowAlarmCustomMessage.PropertyChanged += OnPropertyChanged;
            HighAlarmCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "HighAlarmCustomMessage"), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            HighAlarmCustomMessage.PropertyChanged += OnPropertyChanged;
            DangerCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "DangerCustomMessage"), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            DangerCustomMessage.PropertyChanged += OnPropertyChanged;
            DoseHighAlarmCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "DoseHighAlarmCustomMessage"), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            DoseHighAlarmCustomMessage.PropertyChanged += OnPropertyChanged;
            DoseDangerCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "DoseDangerCustomMessage"), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            DoseDangerCustomMessage.PropertyChanged += OnPropertyChanged;
            // Nine unitless level thresholds follow, with paths ending in .0 through .8, all built
            // with the same arguments 2.0E-2, 1.0E+7 and 1.0E-2. The numeric suffix in the path
            // string is the only thing that tells them apart: index 3 goes with the path ending in
            // .3 and the member ending in _3. A mismatch between suffix and member would compile
            // without complaint.
            OperationalThresholds_UnitlessLevelsThreshold_0 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_0),"OperationalThresholds.UnitlessLevelsThreshold.0"), Group_Alarms, 
                Subgroup_Alarms_UnitlessLevels, 2.0E-2f, 1.0E+7f, 1.0E-2f);
            OperationalThresholds_UnitlessLevelsThreshold_0.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_UnitlessLevelsThreshold_1 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_0), "OperationalThresholds.UnitlessLevelsThreshold.1"), Group_Alarms, 
                Subgroup_Alarms_UnitlessLevels, 2.0E-2f, 1.0E+7f, 1.0E-2f);
            OperationalThresholds_UnitlessLevelsThreshold_1.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_UnitlessLevelsThreshold_2 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_0), "OperationalThresholds.UnitlessLevelsThreshold.2"), Group_Alarms, 
                Subgroup_Alarms_UnitlessLevels, 2.0E-2f, 1.0E+7f, 1.0E-2f);
            OperationalThresholds_UnitlessLevelsThreshold_2.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_UnitlessLevelsThreshold_3 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_0), "OperationalThresholds.UnitlessLevelsThreshold.3"), Group_Alarms,
                Subgroup_Alarms_UnitlessLevels, 2.0E-2f, 1.0E+7f, 1.0E-2f);
            OperationalThresholds_UnitlessLevelsThreshold_3.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_UnitlessLevelsThreshold_4 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_0), "OperationalThresholds.UnitlessLevelsThreshold.4"), Group_Alarms, 
                Subgroup_Alarms_UnitlessLevels, 2.0E-2f, 1.0E+7f, 1.0E-2f);
            OperationalThresholds_UnitlessLevelsThreshold_4.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_UnitlessLevelsThreshold_5 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_0), "OperationalThresholds.UnitlessLevelsThreshold.5"), Group_Alarms, 
                Subgroup_Alarms_UnitlessLevels, 2.0E-2f, 1.0E+7f, 1.0E-2f);
            OperationalThresholds_UnitlessLevelsThreshold_5.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_UnitlessLevelsThreshold_6 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_0), "OperationalThresholds.UnitlessLevelsThreshold.6"), Group_Alarms,
                Subgroup_Alarms_UnitlessLevels, 2.0E-2f, 1.0E+7f, 1.0E-2f);
            OperationalThresholds_UnitlessLevelsThreshold_6.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_UnitlessLevelsThreshold_7 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_0), "OperationalThresholds.UnitlessLevelsThreshold.7"), Group_Alarms, 
                Subgroup_Alarms_UnitlessLevels, 2.0E-2f, 1.0E+7f, 1.0E-2f);
            OperationalThresholds_UnitlessLevelsThreshold_7.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_UnitlessLevelsThreshold_8 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_0), "OperationalThresholds.UnitlessLevelsThreshold.8"), Group_Alarms, 
                Subgroup_Alarms_UnitlessLevels, 2.0E-2f, 1.0E+7f, 1.0E-2f);
            OperationalThresholds_UnitlessLevelsThreshold_8.PropertyChanged += OnPropertyChanged;
            // Created between the ninth unitless threshold and the first low alarm entry, the same
            // position it takes in the Properties sequence.
            HighRangeAlgorithm_DoseRateSaturationThresholdV0 = new UInt8Property(Accessor.Parse(typeof(Settings_1_0_0_0), "HighRangeAlgorithm.DoseRateSaturationThresholdV0"), Group_Alarms, Subgroup_Alarms_Saturation, 0, 255, 1);
            HighRangeAlgorithm_DoseRateSaturationThresholdV0.PropertyChanged += OnPropertyChanged;
            // In the low alarm subgroup, each Use flag is created just before the value its name
            // refers to. The sigma flag precedes the enlargement factor, and the dose rate flag
            // precedes the V0 dose rate threshold.
            LowRangeAlgorithm_UseSigmaThresholdForDetection = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "LowRangeAlgorithm.UseSigmaThresholdForDetection"), Group_Alarms, 
                Subgroup_Alarms_LowAlarms);
            LowRangeAlgorithm_UseSigmaThresholdForDetection.PropertyChanged += OnPropertyChanged;
            // Float32Property here receives 0.1, 99.99 and 1. Unlike most float entries in this
            // set, its third argument is a whole 1 rather than 1.0E-2 or 0.01. The int literal
            // converts implicitly to float.
            LowRangeAlgorithm_EnlargementFactorThresholdForDetection = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_0), "LowRangeAlgorithm.EnlargementFactorThresholdForDetection"), Group_Alarms, 
                Subgroup_Alarms_LowAlarms, 0.1f, 99.99f, 1);
            LowRangeAlgorithm_EnlargementFactorThresholdForDetection.PropertyChanged += OnPropertyChanged;
            LowRangeAlgorithm_UseDoseRateThresholdForDetection = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "LowRangeAlgorithm.UseDoseRateThresholdForDetection"), Group_Alarms, 
                Subgroup_Alarms_LowAlarms);
            LowRangeAlgorithm_UseDoseRateThresholdForDetection.PropertyChanged += OnPropertyChanged;
            LowRangeAlgorithm_DoseRateThresholdForDetectionV0 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_0), "LowRangeAlgorithm.DoseRateThresholdForDetectionV0"), Group_Alarms,
                Subgroup_Alarms_LowAlarms, 1.0E-2f, 1.0E+6f, 1.0E-2f);
            LowRangeAlgorithm_DoseRateThresholdForDetectionV0.PropertyChanged += OnPropertyChanged;
            // EnableVbs is a plain BoolProperty in the low alarm subgroup. The two background
            // entries after it close that subgroup.
            LowRangeAlgorithm_EnableVbs = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "LowRangeAlgorithm.EnableVbs"), Group_Alarms, Subgroup_Alarms_LowAlarms);
            LowRangeAlgorithm_EnableVbs.PropertyChanged += OnPropertyChanged;
            // Both background entries take 0.1, 0.999 and 0.01, so both of their first two
            // arguments lie below 1, unlike the other float entries of the alarm group.
            LowRangeAlgorithm_BackgroundDoseRateTooHigh = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_0), "LowRangeAlgorithm.BackgroundDoseRateTooHigh"), Group_Alarms, 
                Subgroup_Alarms_LowAlarms, 0.1f, 0.999f, 0.01f);
            LowRangeAlgorithm_BackgroundDoseRateTooHigh.PropertyChanged += OnPropertyChanged;
            LowRangeAlgorithm_BackgroundDoseMaxValue = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_0),"LowRangeAlgorithm.BackgroundDoseMaxValue"), Group_Alarms,
                Subgroup_Alarms_LowAlarms, 0.1f, 0.999f, 0.01f);
            LowRangeAlgorithm_BackgroundDoseMaxValue.PropertyChanged += OnPropertyChanged;
            // Dose rate alarm entries come next in this order: a Use flag, then the high alarm and
            // danger thresholds, then two UnitlessLevel enumeration indexes. The two thresholds
            // use the same 2.0E-2, 1.0E+7 and 1.0E-2 arguments as the unitless level thresholds.
            OperationalThresholds_UseDoseRateHighAlarmThreshold = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "OperationalThresholds.UseDoseRateHighAlarmThreshold"), Group_Alarms, 
                Subgroup_Alarms_DoseRateAlarms);
            OperationalThresholds_UseDoseRateHighAlarmThreshold.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_0), "OperationalThresholds.DoseRateHighAlarmThresholdInStandardMode"), Group_Alarms, 
                Subgroup_Alarms_DoseRateAlarms, 2.0E-2f, 1.0E+7f, 1.0E-2f);
            OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_DoseRateDangerThresholdInStandardMode = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_0),"OperationalThresholds.DoseRateDangerThresholdInStandardMode"), Group_Alarms,
                Subgroup_Alarms_DoseRateAlarms, 2.0E-2f, 1.0E+7f, 1.0E-2f);
            OperationalThresholds_DoseRateDangerThresholdInStandardMode.PropertyChanged += OnPropertyChanged;
            // The high alarm and danger indexes are UnitlessLevel enumeration properties, not
            // numbers. They sit beside the numeric thresholds in Subgroup_Alarms_DoseRateAlarms.
            OperationalThresholds_UnitlessDoseRateHighAlarmIndex = new EnumerationProperty<UnitlessLevel>(Accessor.Parse(typeof(Settings_1_0_0_0), "OperationalThresholds.UnitlessDoseRateHighAlarmIndex"), Group_Alarms, 
                Subgroup_Alarms_DoseRateAlarms);
            OperationalThresholds_UnitlessDoseRateHighAlarmIndex.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_UnitlessDoseRateDangerIndex = new EnumerationProperty<UnitlessLevel>(Accessor.Parse(typeof(Settings_1_0_0_0), "OperationalThresholds.UnitlessDoseRateDangerIndex"),
                Group_Alarms, Subgroup_Alarms_DoseRateAlarms);
            OperationalThresholds_UnitlessDoseRateDangerIndex.PropertyChanged += OnPropertyChanged;
            // Dose alarm entries mirror the dose rate ones: a Use flag, then high alarm and danger
            // thresholds. Both thresholds are Float32Property built with 1, 1.0E+8 and 0.01. The
            // int literal 1 converts implicitly to float.
            OperationalThresholds_UseDoseHighAlarmThreshold = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "OperationalThresholds.UseDoseHighAlarmThreshold"), Group_Alarms, Subgroup_Alarms_DoseAlarms);
            OperationalThresholds_UseDoseHighAlarmThreshold.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_DoseHighAlarmThreshold = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_0), "OperationalThresholds.DoseHighAlarmThreshold"), Group_Alarms, 
                Subgroup_Alarms_DoseAlarms, 1, 1.0E+8f, 0.01f);
            OperationalThresholds_DoseHighAlarmThreshold.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_DoseDangerThreshold = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_0), "OperationalThresholds.DoseDangerThreshold"), Group_Alarms, 
                Subgroup_Alarms_DoseAlarms, 1, 1.0E+8f, 0.01f);
            OperationalThresholds_DoseDangerThreshold.PropertyChanged += OnPropertyChanged;
            // The dose history logs entries begin with a float whose second argument is
            // float.MaxValue. Of its first two arguments, only the lower one, 0.01, differs from
            // the type's own limit.
            Logs_DoseIncrementThresholdToSwitchFromSlowToFastPeriod = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_0), "Logs.DoseIncrementThresholdToSwitchFromSlowToFastPeriod"), Group_Logs,
                Subgroup_Logs_DoseHistory, 0.01f, float.MaxValue, 0.01f);
            Logs_DoseIncrementThresholdToSwitchFromSlowToFastPeriod.PropertyChanged += OnPropertyChanged;
            // Both saving periods are UInt32Property with uint.MaxValue (4294967295) as their
            // second argument. They differ only in the first: 2 for the slow period and 1 for the
            // fast one.
            Logs_SlowSavingPeriod = new UInt32Property(Accessor.Parse(typeof(Settings_1_0_0_0), "Logs.SlowSavingPeriod"), Group_Logs, Subgroup_Logs_DoseHistory, 2, uint.MaxValue, 1);
            Logs_SlowSavingPeriod.PropertyChanged += OnPropertyChanged;
            Logs_FastSavingPeriod = new UInt32Property(Accessor.Parse(typeof(Settings_1_0_0_0), "Logs.FastSavingPeriod"), Group_Logs, Subgroup_Logs_DoseHistory,1, uint.MaxValue, 1);
            Logs_FastSavingPeriod.PropertyChanged += OnPropertyChanged;
            // Indicator entries: two discreet mode flags first, then three chirp flags for search
            // mode (vibration, sound, LED), then the earphones volume. Each of these sits in its
            // own subgroup.
            Hmi_AllowAlarmSoundInDiscreetMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "Hmi.AllowAlarmSoundInDiscreetMode"), Group_Indicators, 
                Subgroup_Indicators_DiscreetMode);
            Hmi_AllowAlarmSoundInDiscreetMode.PropertyChanged += OnPropertyChanged;
            Hmi_AllowAlarmLedInDiscreetMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "Hmi.AllowAlarmLedInDiscreetMode"), Group_Indicators, 
                Subgroup_Indicators_DiscreetMode);
            Hmi_AllowAlarmLedInDiscreetMode.PropertyChanged += OnPropertyChanged;
            Hmi_UseChirpVibrationInSearchMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "Hmi.UseChirpVibrationInSearchMode"), Group_Indicators, 
                Subgroup_Indicators_SearchMode);
            Hmi_UseChirpVibrationInSearchMode.PropertyChanged += OnPropertyChanged;
            Hmi_UseChirpSoundInSearchMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "Hmi.UseChirpSoundInSearchMode"), Group_Indicators,
                Subgroup_Indicators_SearchMode);
            Hmi_UseChirpSoundInSearchMode.PropertyChanged += OnPropertyChanged;
            Hmi_UseChirpLedInSearchMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "Hmi.UseChirpLedInSearchMode"), Group_Indicators, 
                Subgroup_Indicators_SearchMode);
            Hmi_UseChirpLedInSearchMode.PropertyChanged += OnPropertyChanged;
            // UInt8Property receives 0, 100 and 5. Its first two arguments cover 0 to 100, a
            // narrower span than the 0 to 255 a byte can hold. 100 is exactly 20 times the third
            // argument, 5.
            Hmi_EarphonesVolumeLevel = new UInt8Property(Accessor.Parse(typeof(Settings_1_0_0_0), "Hmi.EarphonesVolumeLevel"), Group_Indicators, Subgroup_Indicators_Headphone, 0, 100, 5);
            Hmi_EarphonesVolumeLevel.PropertyChanged += OnPropertyChanged;
            // Date format, time format and time zone are enumeration properties sharing
            // Subgroup_DateAndTime_DateAndTime. They are created, and yielded, in that order.
            Hmi_DateFormat = new EnumerationProperty<DateFormat>(Accessor.Parse(typeof(Settings_1_0_0_0), "Hmi.DateFormat"), Group_DateAndTime, Subgroup_DateAndTime_DateAndTime);
            Hmi_DateFormat.PropertyChanged += OnPropertyChanged;
            Hmi_TimeFormat = new EnumerationProperty<TimeFormat>(Accessor.Parse(typeof(Settings_1_0_0_0), "Hmi.TimeFormat"), Group_DateAndTime, Subgroup_DateAndTime_DateAndTime);
            Hmi_TimeFormat.PropertyChanged += OnPropertyChanged;
            Hmi_TimeZone = new EnumerationProperty<TimeZone>(Accessor.Parse(typeof(Settings_1_0_0_0), "Hmi.TimeZone"), Group_DateAndTime, Subgroup_DateAndTime_DateAndTime);
            Hmi_TimeZone.PropertyChanged += OnPropertyChanged;
            // Bluetooth activation is the only entry of Group_Bluetooth, even though its path lies
            // under MiscellaneousInternal rather than Hmi or Behavior.
            MiscellaneousInternal_BluetoothActivated = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "MiscellaneousInternal.BluetoothActivated"), Group_Bluetooth, 
                Subgroup_Bluetooth_Connection);
            MiscellaneousInternal_BluetoothActivated.PropertyChanged += OnPropertyChanged;
            // Battery chemistry is an enumeration property and the only entry of Group_Batteries.
            Behavior_BatteryChemistry = new EnumerationProperty<BatteryChemistry>(Accessor.Parse(typeof(Settings_1_0_0_0), "Behavior.BatteryChemistry"), Group_Batteries, 
                Subgroup_Batteries_Type);
            Behavior_BatteryChemistry.PropertyChanged += OnPropertyChanged;
            // Pin code is a UInt32Property given 0 and 9999. 9999 is the largest four-digit
            // decimal number, far below the 4294967295 a UInt32 can hold.
            Hmi_PinCode = new UInt32Property(Accessor.Parse(typeof(Settings_1_0_0_0), "Hmi.PinCode"), Group_Security, Subgroup_Security_Security, 0, 9999, 1);
            Hmi_PinCode.PropertyChanged += OnPropertyChanged;
            // User area entries run to the end of the constructor: the mapping type first, then
            // the supervision block, then the reachback block.
            UserArea_MappingType = new EnumerationProperty<UserAreaMappingType>(Accessor.Parse(typeof(Settings_1_0_0_0), "UserArea.MappingType"), Group_UserArea,
                Subgroup_UserArea_Type);
            UserArea_MappingType.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppSupervisionType = new EnumerationProperty<MobileAppSupervisionType>(Accessor.Parse(typeof(Settings_1_0_0_0), "UserArea.MobileAppSupervisionType"), Group_UserArea, 
                Subgroup_UserArea_MobileAppSupervision);
            UserArea_MobileAppSupervisionType.PropertyChanged += OnPropertyChanged;
            // The supervision address is created with the integer 254, the same value as the
            // reachback emails. The supervision login and password are created with 32, like the
            // reachback phone entries.
            UserArea_MobileAppSupervisionAddress = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "UserArea.MobileAppSupervisionAddress"), Group_UserArea, 
                Subgroup_UserArea_MobileAppSupervision, 254);
            UserArea_MobileAppSupervisionAddress.PropertyChanged += OnPropertyChanged;
            // The port's arguments, 0 and UInt16.MaxValue (65535), cover the whole unsigned 16-bit
            // range, so they exclude no value the type can carry.
            UserArea_MobileAppSupervisionPort = new UInt16Property(Accessor.Parse(typeof(Settings_1_0_0_0), "UserArea.MobileAppSupervisionPort"), Group_UserArea, 
                Subgroup_UserArea_MobileAppSupervision, 0, UInt16.MaxValue, 1);
            UserArea_MobileAppSupervisionPort.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppSupervisionLogin = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "UserArea.MobileAppSupervisionLogin"), Group_UserArea, 
                Subgroup_UserArea_MobileAppSupervision, 32);
            UserArea_MobileAppSupervisionLogin.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppSupervisionPassword = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "UserArea.MobileAppSupervisionPassword"), Group_UserArea, 
                Subgroup_UserArea_MobileAppSupervision, 32);
            UserArea_MobileAppSupervisionPassword.PropertyChanged += OnPropertyChanged;
            // Five email entries follow, with suffixes 0 to 4, each built with 254. As with the
            // unitless thresholds, the suffix exists only in the path string and the member name,
            // so both must be kept in step by hand.
            UserArea_MobileAppReachbackEmail0 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "UserArea.MobileAppReachbackEmail0"), Group_UserArea, 
                Subgroup_UserArea_MobileAppReachback, 254);
            UserArea_MobileAppReachbackEmail0.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppReachbackEmail1 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "UserArea.MobileAppReachbackEmail1"), Group_UserArea, 
                Subgroup_UserArea_MobileAppReachback, 254);
            UserArea_MobileAppReachbackEmail1.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppReachbackEmail2 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "UserArea.MobileAppReachbackEmail2"), Group_UserArea, 
                Subgroup_UserArea_MobileAppReachback, 254);
            UserArea_MobileAppReachbackEmail2.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppReachbackEmail3 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "UserArea.MobileAppReachbackEmail3"), Group_UserArea, 
                Subgroup_UserArea_MobileAppReachback, 254);
            UserArea_MobileAppReachbackEmail3.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppReachbackEmail4 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "UserArea.MobileAppReachbackEmail4"), Group_UserArea, 
                Subgroup_UserArea_MobileAppReachback, 254);
            UserArea_MobileAppReachbackEmail4.PropertyChanged += OnPropertyChanged;
            // Five phone entries follow, with suffixes 0 to 4, each built with 32 and placed in
            // the same reachback subgroup as the emails.
            UserArea_MobileAppReachbackPhone0 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "UserArea.MobileAppReachbackPhone0"), Group_UserArea, 
                Subgroup_UserArea_MobileAppReachback, 32);
            UserArea_MobileAppReachbackPhone0.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppReachbackPhone1 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "UserArea.MobileAppReachbackPhone1"), Group_UserArea, 
                Subgroup_UserArea_MobileAppReachback, 32);
            UserArea_MobileAppReachbackPhone1.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppReachbackPhone2 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "UserArea.MobileAppReachbackPhone2"), Group_UserArea, 
                Subgroup_UserArea_MobileAppReachback, 32);
            UserArea_MobileAppReachbackPhone2.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppReachbackPhone3 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "UserArea.MobileAppReachbackPhone3"), Group_UserArea, 
                Subgroup_UserArea_MobileAppReachback, 32);
            UserArea_MobileAppReachbackPhone3.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppReachbackPhone4 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "UserArea.MobileAppReachbackPhone4"), Group_UserArea, 
                Subgroup_UserArea_MobileAppReachback, 32);
            UserArea_MobileAppReachbackPhone4.PropertyChanged += OnPropertyChanged;
            // This is the last entry created and also the last yielded by Properties. An entry
            // appended to the set has to go after it in both the constructor and the iterator to
            // keep the two sequences aligned.
            UserArea_MobileAppReachbackUseRadResponder = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_0), "UserArea.MobileAppReachbackUseRadResponder"), Group_UserArea,
                Subgroup_UserArea_MobileAppReachback);
            UserArea_MobileAppReachbackUseRadResponder.PropertyChanged += OnPropertyChanged;

           // After all properties were instantiated, the root array contains property description ordered
           // according to XML settings file. Then this method can be called.
            Configure();
        }

        /// <summary>
        /// Gets an enumerable of all settings properties.
        /// </summary>
        public override IEnumerable<Property> Properties
        {
            // Iterator getter: nothing is built or cached here. Each foreach restarts at the first
            // yield and returns whatever references the members hold at that moment, which after
            // construction are the objects the constructor assigned.
            get
            {
                // The yield order repeats the constructor's creation order one for one, 73 entries
                // in all, starting with the three display unit entries.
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
                // Language is yielded last among the display entries, matching its creation just
                // before the custom alarm messages.
                yield return Hmi_Language;
                yield return LowAlarmCustomMessage;
                yield return HighAlarmCustomMessage;
                yield return DangerCustomMessage;
                yield return DoseHighAlarmCustomMessage;
                yield return DoseDangerCustomMessage;
                // The nine unitless level thresholds are yielded by index, 0 first through 8, the
                // same order as their path suffixes.
                yield return OperationalThresholds_UnitlessLevelsThreshold_0;
                yield return OperationalThresholds_UnitlessLevelsThreshold_1;
                yield return OperationalThresholds_UnitlessLevelsThreshold_2;
                yield return OperationalThresholds_UnitlessLevelsThreshold_3;
                yield return OperationalThresholds_UnitlessLevelsThreshold_4;
                yield return OperationalThresholds_UnitlessLevelsThreshold_5;
                yield return OperationalThresholds_UnitlessLevelsThreshold_6;
                yield return OperationalThresholds_UnitlessLevelsThreshold_7;
                yield return OperationalThresholds_UnitlessLevelsThreshold_8;
                // The saturation threshold keeps its place between the unitless thresholds and the
                // low alarm entries, as in the constructor.
                yield return HighRangeAlgorithm_DoseRateSaturationThresholdV0;
                yield return LowRangeAlgorithm_UseSigmaThresholdForDetection;
                yield return LowRangeAlgorithm_EnlargementFactorThresholdForDetection;
                yield return LowRangeAlgorithm_UseDoseRateThresholdForDetection;
                yield return LowRangeAlgorithm_DoseRateThresholdForDetectionV0;
                yield return LowRangeAlgorithm_EnableVbs;
                yield return LowRangeAlgorithm_BackgroundDoseRateTooHigh;
                yield return LowRangeAlgorithm_BackgroundDoseMaxValue;
                // The dose rate alarm block is yielded as Use flag, two thresholds, then the two
                // UnitlessLevel indexes, mirroring the constructor.
                yield return OperationalThresholds_UseDoseRateHighAlarmThreshold;
                yield return OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode;
                yield return OperationalThresholds_DoseRateDangerThresholdInStandardMode;
                yield return OperationalThresholds_UnitlessDoseRateHighAlarmIndex;
                yield return OperationalThresholds_UnitlessDoseRateDangerIndex;
                yield return OperationalThresholds_UseDoseHighAlarmThreshold;
                yield return OperationalThresholds_DoseHighAlarmThreshold;
                yield return OperationalThresholds_DoseDangerThreshold;
                // The three dose history logs entries close the alarm-related part of the
                // sequence.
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
                // Pin code is yielded between battery chemistry and the user area entries, its
                // creation position.
                yield return Hmi_PinCode;
                yield return UserArea_MappingType;
                yield return UserArea_MobileAppSupervisionType;
                yield return UserArea_MobileAppSupervisionAddress;
                yield return UserArea_MobileAppSupervisionPort;
                yield return UserArea_MobileAppSupervisionLogin;
                yield return UserArea_MobileAppSupervisionPassword;
                // Emails 0 to 4 and then phones 0 to 4 are yielded in suffix order, matching their
                // creation order.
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
                // The final yield. The iterator ends here, so a caller enumerating the set sees
                // exactly the 73 entries created in the constructor.
                yield return UserArea_MobileAppReachbackUseRadResponder;
            }
        }
    }
}
