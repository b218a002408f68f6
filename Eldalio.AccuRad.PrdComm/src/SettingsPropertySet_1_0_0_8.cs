using System;
using System.Collections.Generic;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Overrides Version and Properties and fills the inherited property members from its
    /// constructor. A settings revision is therefore expressed by which properties are created,
    /// with which paths, groups and numeric arguments, rather than by new behavior.
    /// </summary>
    public class SettingsPropertySet_1_0_0_8 : SettingsPropertySet
    {
        /// <summary>
        /// Declared here rather than inherited, and typed over Language_1_0_0_0 even though the set
        /// is 1.0.0.8. Being get-only, it can only be assigned in the constructor below and stays
        /// the same instance for the object's lifetime.
        /// </summary>
        public EnumerationProperty<Language_1_0_0_0> Hmi_Language { get; }
        /// <summary>
        /// Also get-only and local to this set. It is filed under Subgroup_Alarms_Saturation
        /// together with the two saturation thresholds below, and all three are created one after
        /// another in the constructor.
        /// </summary>
        public EnumerationProperty<SaturationType> Behavior_SaturationType { get; }

        /// <summary>
        /// Created with float.Epsilon as its first numeric argument, the smallest positive float
        /// (about 1.4e-45), so that number is above zero rather than zero. Its second argument is
        /// float.MaxValue (about 3.4e38).
        /// </summary>
        public Float32Property HighRangeAlgorithm_DoseRateSaturationThresholdV1 { get; }
        public Float32Property HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi { get; }
        /// <summary>
        /// Created with 0.01f and 1E6f, which is one million. That top is ten times lower than the
        /// 10E6f (ten million) passed to the operational dose rate thresholds.
        /// </summary>
        public Float32Property LowRangeAlgorithm_DoseRateThresholdForDetectionV0 { get; }


        public override Version Version { get; } = new Version(1, 0, 0, 8);
        /// <summary>
        /// Each entry follows one fixed pattern: assign the property, subscribe its
        /// PropertyChanged, then move on, with Configure last. Every Accessor.Parse call names
        /// typeof(Settings_1_0_0_8) with a dotted path such as "Hmi.SystemUnit". The path text and
        /// that type must therefore agree entry by entry, and copying this class for another
        /// revision means changing every typeof and checking every path.
        /// </summary>
        public SettingsPropertySet_1_0_0_8()
        {
            // Members such as Hmi_SystemUnit are not declared in this class, so these assignments
            // land on inherited members. The Group_ and Subgroup_ names are not declared here
            // either and come from the base type.
            Hmi_SystemUnit = new EnumerationProperty<SystemUnit>(Accessor.Parse(typeof(Settings_1_0_0_8), "Hmi.SystemUnit"), Group_Display, Subgroup_Display_Units);
            // Routes this entry's change notifications to the set's single OnPropertyChanged
            // handler. A property created without its subscription line would still exist and
            // still be enumerated, but its changes would never reach that handler.
            Hmi_SystemUnit.PropertyChanged += OnPropertyChanged;
            Hmi_SearchModeUnit = new EnumerationProperty<SearchModeUnit>(Accessor.Parse(typeof(Settings_1_0_0_8), "Hmi.SearchModeUnit"), Group_Display, Subgroup_Display_Units);
            Hmi_SearchModeUnit.PropertyChanged += OnPropertyChanged;
            Hmi_UnitlessMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "Hmi.UnitlessMode"), Group_Display, Subgroup_Display_Units);
            Hmi_UnitlessMode.PropertyChanged += OnPropertyChanged;
            Hmi_AutoSwitchToSearchModeOnAlarmAcknowledgement = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "Hmi.AutoSwitchToSearchModeOnAlarmAcknowledgement"), Group_Display, Subgroup_Display_Behavior);
            Hmi_AutoSwitchToSearchModeOnAlarmAcknowledgement.PropertyChanged += OnPropertyChanged;
            Behavior_AutomaticScreenSwitchAfterTimeout = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "Behavior.AutomaticScreenSwitchAfterTimeout"), Group_Display, Subgroup_Display_Behavior);
            Behavior_AutomaticScreenSwitchAfterTimeout.PropertyChanged += OnPropertyChanged;
            // The only UInt16Property outside the user area. It receives 5, 255 and 1, and 255
            // sits well inside the UInt16 limit of 65535. Boolean and enumeration properties take
            // no such trailing numbers.
            Behavior_ScreenSwitchOffTimeout = new UInt16Property(Accessor.Parse(typeof(Settings_1_0_0_8), "Behavior.ScreenSwitchOffTimeout"), Group_Display, Subgroup_Display_Behavior, 5, 255, 1);
            Behavior_ScreenSwitchOffTimeout.PropertyChanged += OnPropertyChanged;
            Behavior_AutomaticBacklight = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "Behavior.AutomaticBacklight"), Group_Display, Subgroup_Display_Behavior);
            Behavior_AutomaticBacklight.PropertyChanged += OnPropertyChanged;
            Hmi_TrendCurveDisplay = new EnumerationProperty<TrendCurveDisplay>(Accessor.Parse(typeof(Settings_1_0_0_8), "Hmi.TrendCurveDisplay"), Group_Display, Subgroup_Display_Behavior);
            Hmi_TrendCurveDisplay.PropertyChanged += OnPropertyChanged;
            Behavior_InvertVideoOnFrontScreen = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "Behavior.InvertVideoOnFrontScreen"), Group_Display, Subgroup_Display_Behavior);
            Behavior_InvertVideoOnFrontScreen.PropertyChanged += OnPropertyChanged;
            Behavior_InvertVideoOnSideScreen = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "Behavior.InvertVideoOnSideScreen"), Group_Display, Subgroup_Display_Behavior);
            Behavior_InvertVideoOnSideScreen.PropertyChanged += OnPropertyChanged;
            // Uses the Language_1_0_0_0 enumeration type and is placed in
            // Subgroup_Display_Language, apart from the units and behavior entries created above
            // it.
            Hmi_Language = new EnumerationProperty<Language_1_0_0_0>(Accessor.Parse(typeof(Settings_1_0_0_8), "Hmi.Language"), Group_Display, Subgroup_Display_Language);
            Hmi_Language.PropertyChanged += OnPropertyChanged;
            // The five custom alarm message strings share one subgroup and all pass the numeric
            // argument 39. Editing that number for one message leaves the other four at 39 unless
            // they are edited too.
            LowAlarmCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "LowAlarmCustomMessage"), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            LowAlarmCustomMessage.PropertyChanged += OnPropertyChanged;
            HighAlarmCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "HighAlarmCustomMessage"), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            HighAlarmCustomMessage.PropertyChanged += OnPropertyChanged;
            DangerCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "DangerCustomMessage"), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            DangerCustomMessage.PropertyChanged += OnPropertyChanged;
            DoseHighAlarmCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "DoseHighAlarmCustomMessage"), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            DoseHighAlarmCustomMessage.PropertyChanged += OnPropertyChanged;
            DoseDangerCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "DoseDangerCustomMessage"), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
            DoseDangerCustomMessage.PropertyChanged += OnPropertyChanged;
            // The nine unitless level thresholds differ only in their index, written ".0" to ".8"
            // in the path string and "_0" to "_8" in the member name, and both spellings must
            // change together. Note that 10E6f is 1.0e7, ten million, not one million.
            OperationalThresholds_UnitlessLevelsThreshold_0 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_8), "OperationalThresholds.UnitlessLevelsThreshold.0"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 10E6f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_0.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_UnitlessLevelsThreshold_1 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_8), "OperationalThresholds.UnitlessLevelsThreshold.1"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 10E6f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_1.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_UnitlessLevelsThreshold_2 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_8), "OperationalThresholds.UnitlessLevelsThreshold.2"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 10E6f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_2.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_UnitlessLevelsThreshold_3 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_8), "OperationalThresholds.UnitlessLevelsThreshold.3"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 10E6f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_3.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_UnitlessLevelsThreshold_4 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_8), "OperationalThresholds.UnitlessLevelsThreshold.4"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 10E6f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_4.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_UnitlessLevelsThreshold_5 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_8), "OperationalThresholds.UnitlessLevelsThreshold.5"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 10E6f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_5.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_UnitlessLevelsThreshold_6 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_8), "OperationalThresholds.UnitlessLevelsThreshold.6"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 10E6f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_6.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_UnitlessLevelsThreshold_7 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_8), "OperationalThresholds.UnitlessLevelsThreshold.7"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 10E6f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_7.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_UnitlessLevelsThreshold_8 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_8), "OperationalThresholds.UnitlessLevelsThreshold.8"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 10E6f, 0.01f);
            OperationalThresholds_UnitlessLevelsThreshold_8.PropertyChanged += OnPropertyChanged;
            // SaturationType and the two saturation threshold values that follow are the class's
            // own declared members, placed in the alarms group among the inherited ones.
            Behavior_SaturationType = new EnumerationProperty<SaturationType>(Accessor.Parse(typeof(Settings_1_0_0_8), "Behavior.SaturationType"), Group_Alarms, Subgroup_Alarms_Saturation);
            Behavior_SaturationType.PropertyChanged += OnPropertyChanged;
            // The third argument is the whole number 1, not the 0.01f used by most other floats.
            // The second argument float.MaxValue leaves no top short of the float range itself.
            HighRangeAlgorithm_DoseRateSaturationThresholdV1 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_8), "HighRangeAlgorithm.DoseRateSaturationThresholdV1"), Group_Alarms, Subgroup_Alarms_Saturation, float.Epsilon, float.MaxValue, 1);
            HighRangeAlgorithm_DoseRateSaturationThresholdV1.PropertyChanged += OnPropertyChanged;
            HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_8), "HighRangeAlgorithm.DoseRateSaturationThresholdForAnsi"), Group_Alarms, Subgroup_Alarms_Saturation, float.Epsilon, float.MaxValue, 1);
            HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi.PropertyChanged += OnPropertyChanged;
            // The low range detection settings pair boolean switches with values:
            // UseSigmaThresholdForDetection with EnlargementFactorThresholdForDetection, and
            // UseDoseRateThresholdForDetection with DoseRateThresholdForDetectionV0. Each pair is
            // created side by side, but nothing in this code links a switch to its value.
            LowRangeAlgorithm_UseSigmaThresholdForDetection = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "LowRangeAlgorithm.UseSigmaThresholdForDetection"), Group_Alarms, Subgroup_Alarms_LowAlarms);
            LowRangeAlgorithm_UseSigmaThresholdForDetection.PropertyChanged += OnPropertyChanged;
            // Passes 0.1f and 99.99f, and like the saturation thresholds uses 1 rather than 0.01f
            // as its third number.
            LowRangeAlgorithm_EnlargementFactorThresholdForDetection = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_8), "LowRangeAlgorithm.EnlargementFactorThresholdForDetection"), Group_Alarms, Subgroup_Alarms_LowAlarms, 0.1f, 99.99f, 1);
            LowRangeAlgorithm_EnlargementFactorThresholdForDetection.PropertyChanged += OnPropertyChanged;
            LowRangeAlgorithm_UseDoseRateThresholdForDetection = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "LowRangeAlgorithm.UseDoseRateThresholdForDetection"), Group_Alarms, Subgroup_Alarms_LowAlarms);
            LowRangeAlgorithm_UseDoseRateThresholdForDetection.PropertyChanged += OnPropertyChanged;
            LowRangeAlgorithm_DoseRateThresholdForDetectionV0 = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_8), "LowRangeAlgorithm.DoseRateThresholdForDetectionV0"), Group_Alarms, Subgroup_Alarms_LowAlarms, 0.01f, 1E6f, 0.01f);
            LowRangeAlgorithm_DoseRateThresholdForDetectionV0.PropertyChanged += OnPropertyChanged;
            LowRangeAlgorithm_EnableVbs = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "LowRangeAlgorithm.EnableVbs"), Group_Alarms, Subgroup_Alarms_LowAlarms);
            LowRangeAlgorithm_EnableVbs.PropertyChanged += OnPropertyChanged;
            // BackgroundDoseRateTooHigh and BackgroundDoseMaxValue take identical numbers: 0.1f,
            // 0.999f and 0.01f. These are the only Float32Property entries in the set whose second
            // number is below 1.
            LowRangeAlgorithm_BackgroundDoseRateTooHigh = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_8), "LowRangeAlgorithm.BackgroundDoseRateTooHigh"), Group_Alarms, Subgroup_Alarms_LowAlarms, 0.1f, 0.999f, 0.01f);
            LowRangeAlgorithm_BackgroundDoseRateTooHigh.PropertyChanged += OnPropertyChanged;
            LowRangeAlgorithm_BackgroundDoseMaxValue = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_8), "LowRangeAlgorithm.BackgroundDoseMaxValue"), Group_Alarms, Subgroup_Alarms_LowAlarms, 0.1f, 0.999f, 0.01f);
            LowRangeAlgorithm_BackgroundDoseMaxValue.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_UseDoseRateHighAlarmThreshold = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "OperationalThresholds.UseDoseRateHighAlarmThreshold"), Group_Alarms, Subgroup_Alarms_DoseRateAlarms);
            OperationalThresholds_UseDoseRateHighAlarmThreshold.PropertyChanged += OnPropertyChanged;
            // The standard mode dose rate thresholds reuse the 0.02f, 10E6f and 0.01f numbers of
            // the unitless levels. Their unitless counterparts two entries down are UnitlessLevel
            // enumerations, not floats.
            OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_8), "OperationalThresholds.DoseRateHighAlarmThresholdInStandardMode"), Group_Alarms, Subgroup_Alarms_DoseRateAlarms, 0.02f, 10E6f, 0.01f);
            OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_DoseRateDangerThresholdInStandardMode = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_8), "OperationalThresholds.DoseRateDangerThresholdInStandardMode"), Group_Alarms, Subgroup_Alarms_DoseRateAlarms, 0.02f, 10E6f, 0.01f);
            OperationalThresholds_DoseRateDangerThresholdInStandardMode.PropertyChanged += OnPropertyChanged;
            // Holds a UnitlessLevel value rather than a float. This constructor sets no link
            // between this index and the nine level thresholds created above.
            OperationalThresholds_UnitlessDoseRateHighAlarmIndex = new EnumerationProperty<UnitlessLevel>(Accessor.Parse(typeof(Settings_1_0_0_8), "OperationalThresholds.UnitlessDoseRateHighAlarmIndex"), Group_Alarms, Subgroup_Alarms_DoseRateAlarms);
            OperationalThresholds_UnitlessDoseRateHighAlarmIndex.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_UnitlessDoseRateDangerIndex = new EnumerationProperty<UnitlessLevel>(Accessor.Parse(typeof(Settings_1_0_0_8), "OperationalThresholds.UnitlessDoseRateDangerIndex"), Group_Alarms, Subgroup_Alarms_DoseRateAlarms);
            OperationalThresholds_UnitlessDoseRateDangerIndex.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_UseDoseHighAlarmThreshold = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "OperationalThresholds.UseDoseHighAlarmThreshold"), Group_Alarms, Subgroup_Alarms_DoseAlarms);
            OperationalThresholds_UseDoseHighAlarmThreshold.PropertyChanged += OnPropertyChanged;
            // The dose thresholds start at the integer 1 and run to 100E6f, which is 1.0e8, a
            // hundred million. That is ten times the 10E6f used for dose rate.
            OperationalThresholds_DoseHighAlarmThreshold = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_8), "OperationalThresholds.DoseHighAlarmThreshold"), Group_Alarms, Subgroup_Alarms_DoseAlarms, 1, 100E6f, 0.01f);
            OperationalThresholds_DoseHighAlarmThreshold.PropertyChanged += OnPropertyChanged;
            OperationalThresholds_DoseDangerThreshold = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_8), "OperationalThresholds.DoseDangerThreshold"), Group_Alarms, Subgroup_Alarms_DoseAlarms, 1, 100E6f, 0.01f);
            OperationalThresholds_DoseDangerThreshold.PropertyChanged += OnPropertyChanged;
            // Uses float.MaxValue as its second number, like the saturation thresholds, but with
            // 0.01f as both its first and third numbers.
            Logs_DoseIncrementThresholdToSwitchFromSlowToFastPeriod = new Float32Property(Accessor.Parse(typeof(Settings_1_0_0_8), "Logs.DoseIncrementThresholdToSwitchFromSlowToFastPeriod"), Group_Logs, Subgroup_Logs_DoseHistory, 0.01f, float.MaxValue, 0.01f);
            Logs_DoseIncrementThresholdToSwitchFromSlowToFastPeriod.PropertyChanged += OnPropertyChanged;
            // The slow period is created with 2 as its first number and the fast period with 1,
            // and both go up to UInt32.MaxValue (4,294,967,295). Nothing in this constructor
            // checks one period against the other.
            Logs_SlowSavingPeriod = new UInt32Property(Accessor.Parse(typeof(Settings_1_0_0_8), "Logs.SlowSavingPeriod"), Group_Logs, Subgroup_Logs_DoseHistory, 2, UInt32.MaxValue, 1);
            Logs_SlowSavingPeriod.PropertyChanged += OnPropertyChanged;
            Logs_FastSavingPeriod = new UInt32Property(Accessor.Parse(typeof(Settings_1_0_0_8), "Logs.FastSavingPeriod"), Group_Logs, Subgroup_Logs_DoseHistory, 1, UInt32.MaxValue, 1);
            Logs_FastSavingPeriod.PropertyChanged += OnPropertyChanged;
            // The indicator settings are two discreet mode allowances followed by three search
            // mode chirp switches, all BoolProperty with no numeric arguments.
            Hmi_AllowAlarmSoundInDiscreetMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "Hmi.AllowAlarmSoundInDiscreetMode"), Group_Indicators, Subgroup_Indicators_DiscreetMode);
            Hmi_AllowAlarmSoundInDiscreetMode.PropertyChanged += OnPropertyChanged;
            Hmi_AllowAlarmLedInDiscreetMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "Hmi.AllowAlarmLedInDiscreetMode"), Group_Indicators, Subgroup_Indicators_DiscreetMode);
            Hmi_AllowAlarmLedInDiscreetMode.PropertyChanged += OnPropertyChanged;
            Hmi_UseChirpVibrationInSearchMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "Hmi.UseChirpVibrationInSearchMode"), Group_Indicators, Subgroup_Indicators_SearchMode);
            Hmi_UseChirpVibrationInSearchMode.PropertyChanged += OnPropertyChanged;
            Hmi_UseChirpSoundInSearchMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "Hmi.UseChirpSoundInSearchMode"), Group_Indicators, Subgroup_Indicators_SearchMode);
            Hmi_UseChirpSoundInSearchMode.PropertyChanged += OnPropertyChanged;
            Hmi_UseChirpLedInSearchMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "Hmi.UseChirpLedInSearchMode"), Group_Indicators, Subgroup_Indicators_SearchMode);
            Hmi_UseChirpLedInSearchMode.PropertyChanged += OnPropertyChanged;
            // The only UInt8Property in the set. Its 0 and 100 fit inside the byte range of 0 to
            // 255, and its third argument is 5 rather than 1.
            Hmi_EarphonesVolumeLevel = new UInt8Property(Accessor.Parse(typeof(Settings_1_0_0_8), "Hmi.EarphonesVolumeLevel"), Group_Indicators, Subgroup_Indicators_Headphone, 0, 100, 5);
            Hmi_EarphonesVolumeLevel.PropertyChanged += OnPropertyChanged;
            // Date format, time format and time zone all share Subgroup_DateAndTime_DateAndTime.
            Hmi_DateFormat = new EnumerationProperty<DateFormat>(Accessor.Parse(typeof(Settings_1_0_0_8), "Hmi.DateFormat"), Group_DateAndTime, Subgroup_DateAndTime_DateAndTime);
            Hmi_DateFormat.PropertyChanged += OnPropertyChanged;
            Hmi_TimeFormat = new EnumerationProperty<TimeFormat>(Accessor.Parse(typeof(Settings_1_0_0_8), "Hmi.TimeFormat"), Group_DateAndTime, Subgroup_DateAndTime_DateAndTime);
            Hmi_TimeFormat.PropertyChanged += OnPropertyChanged;
            // TimeZone is the type visible to this namespace. If a type with that name is declared
            // in Eldalio.AccuRad.PrdComm, it is used in preference to System.TimeZone.
            Hmi_TimeZone = new EnumerationProperty<TimeZone>(Accessor.Parse(typeof(Settings_1_0_0_8), "Hmi.TimeZone"), Group_DateAndTime, Subgroup_DateAndTime_DateAndTime);
            Hmi_TimeZone.PropertyChanged += OnPropertyChanged;
            // The Bluetooth entry and the battery chemistry entry each sit alone in their own
            // group and subgroup.
            MiscellaneousInternal_BluetoothActivated = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "MiscellaneousInternal.BluetoothActivated"), Group_Bluetooth, Subgroup_Bluetooth_Connection);
            MiscellaneousInternal_BluetoothActivated.PropertyChanged += OnPropertyChanged;
            Behavior_BatteryChemistry = new EnumerationProperty<BatteryChemistry>(Accessor.Parse(typeof(Settings_1_0_0_8), "Behavior.BatteryChemistry"), Group_Batteries, Subgroup_Batteries_Type);
            Behavior_BatteryChemistry.PropertyChanged += OnPropertyChanged;
            // Because this is a UInt32Property passed 0 and 9999, the PIN is held as a number, not
            // as digit text. A code entered as 0042 is the value 42, and its leading zeros are not
            // kept by this type.
            Hmi_PinCode = new UInt32Property(Accessor.Parse(typeof(Settings_1_0_0_8), "Hmi.PinCode"), Group_Security, Subgroup_Security_Security, 0, 9999, 1);
            Hmi_PinCode.PropertyChanged += OnPropertyChanged;
            // The user area entries come last: mapping type, then the supervision connection
            // details, then the reachback contacts.
            UserArea_MappingType = new EnumerationProperty<UserAreaMappingType>(Accessor.Parse(typeof(Settings_1_0_0_8), "UserArea.MappingType"), Group_UserArea, Subgroup_UserArea_Type);
            UserArea_MappingType.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppSupervisionType = new EnumerationProperty<MobileAppSupervisionType>(Accessor.Parse(typeof(Settings_1_0_0_8), "UserArea.MobileAppSupervisionType"), Group_UserArea, Subgroup_UserArea_MobileAppSupervision);
            UserArea_MobileAppSupervisionType.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppSupervisionAddress = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "UserArea.MobileAppSupervisionAddress"), Group_UserArea, Subgroup_UserArea_MobileAppSupervision, 254 /* Maximum specified by TALK */);
            UserArea_MobileAppSupervisionAddress.PropertyChanged += OnPropertyChanged;
            // Passes 0 and 65535, the whole UInt16 range, so 0 is among the values given to this
            // property.
            UserArea_MobileAppSupervisionPort = new UInt16Property(Accessor.Parse(typeof(Settings_1_0_0_8), "UserArea.MobileAppSupervisionPort"), Group_UserArea, Subgroup_UserArea_MobileAppSupervision, 0, 65535, 1);
            UserArea_MobileAppSupervisionPort.PropertyChanged += OnPropertyChanged;
            // Login and password both pass 32, the same number the phone entries use, against 254
            // for the address and e-mail entries.
            UserArea_MobileAppSupervisionLogin = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "UserArea.MobileAppSupervisionLogin"), Group_UserArea, Subgroup_UserArea_MobileAppSupervision, 32);
            UserArea_MobileAppSupervisionLogin.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppSupervisionPassword = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "UserArea.MobileAppSupervisionPassword"), Group_UserArea, Subgroup_UserArea_MobileAppSupervision, 32);
            UserArea_MobileAppSupervisionPassword.PropertyChanged += OnPropertyChanged;
            // Five e-mail and five phone entries are numbered 0 to 4. Each index appears once in
            // the member name and once in the path string, so both must be edited together.
            UserArea_MobileAppReachbackEmail0 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "UserArea.MobileAppReachbackEmail0"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254 /* Maximum specified by TALK */);
            UserArea_MobileAppReachbackEmail0.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppReachbackEmail1 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "UserArea.MobileAppReachbackEmail1"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254 /* Maximum specified by TALK */);
            UserArea_MobileAppReachbackEmail1.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppReachbackEmail2 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "UserArea.MobileAppReachbackEmail2"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254 /* Maximum specified by TALK */);
            UserArea_MobileAppReachbackEmail2.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppReachbackEmail3 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "UserArea.MobileAppReachbackEmail3"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254 /* Maximum specified by TALK */);
            UserArea_MobileAppReachbackEmail3.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppReachbackEmail4 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "UserArea.MobileAppReachbackEmail4"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254 /* Maximum specified by TALK */);
            UserArea_MobileAppReachbackEmail4.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppReachbackPhone0 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "UserArea.MobileAppReachbackPhone0"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
            UserArea_MobileAppReachbackPhone0.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppReachbackPhone1 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "UserArea.MobileAppReachbackPhone1"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
            UserArea_MobileAppReachbackPhone1.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppReachbackPhone2 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "UserArea.MobileAppReachbackPhone2"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
            UserArea_MobileAppReachbackPhone2.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppReachbackPhone3 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "UserArea.MobileAppReachbackPhone3"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
            UserArea_MobileAppReachbackPhone3.PropertyChanged += OnPropertyChanged;
            UserArea_MobileAppReachbackPhone4 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "UserArea.MobileAppReachbackPhone4"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
            UserArea_MobileAppReachbackPhone4.PropertyChanged += OnPropertyChanged;
            // The last property built. Any entry added after it must also be added to Properties
            // below, or it will be constructed and subscribed but never enumerated.
            UserArea_MobileAppReachbackUseRadResponder = new BoolProperty(Accessor.Parse(typeof(Settings_1_0_0_8), "UserArea.MobileAppReachbackUseRadResponder"), Group_UserArea, Subgroup_UserArea_MobileAppReachback);
            UserArea_MobileAppReachbackUseRadResponder.PropertyChanged += OnPropertyChanged;
            // Runs only after every assignment and subscription above. Configure therefore finds
            // each property non-null, and any PropertyChanged raised while it runs already reaches
            // OnPropertyChanged.
            Configure();
        }

        /// <summary>
        /// An iterator: each enumeration runs the body afresh and yields the instances the
        /// constructor stored, not new ones, in the order they were built. The count and order were
        /// checked against the constructor and match one for one.
        /// </summary>
        public override IEnumerable<Property> Properties
        {
            // Nothing is filtered, sorted or computed here, so the sequence below is the order
            // callers see. Adding, removing or reordering a line changes that order directly.
            get
            {
                // The display entries come first, matching the constructor's opening block from
                // units through language.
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
                // The nine level thresholds are yielded in index order 0 to 8, the same order as
                // their paths.
                yield return OperationalThresholds_UnitlessLevelsThreshold_0;
                yield return OperationalThresholds_UnitlessLevelsThreshold_1;
                yield return OperationalThresholds_UnitlessLevelsThreshold_2;
                yield return OperationalThresholds_UnitlessLevelsThreshold_3;
                yield return OperationalThresholds_UnitlessLevelsThreshold_4;
                yield return OperationalThresholds_UnitlessLevelsThreshold_5;
                yield return OperationalThresholds_UnitlessLevelsThreshold_6;
                yield return OperationalThresholds_UnitlessLevelsThreshold_7;
                yield return OperationalThresholds_UnitlessLevelsThreshold_8;
                // The members declared by this class are yielded in their construction slots
                // rather than as a separate group. SaturationType and the two saturation
                // thresholds sit among the inherited alarm entries.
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
                // The dose rate and dose alarm entries are yielded switch first, then values, then
                // the unitless indexes, exactly as constructed.
                yield return OperationalThresholds_UseDoseRateHighAlarmThreshold;
                yield return OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode;
                yield return OperationalThresholds_DoseRateDangerThresholdInStandardMode;
                yield return OperationalThresholds_UnitlessDoseRateHighAlarmIndex;
                yield return OperationalThresholds_UnitlessDoseRateDangerIndex;
                yield return OperationalThresholds_UseDoseHighAlarmThreshold;
                yield return OperationalThresholds_DoseHighAlarmThreshold;
                yield return OperationalThresholds_DoseDangerThreshold;
                // The log period entries follow the alarms, with the dose increment value ahead of
                // the slow and fast periods.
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
                // The PIN is yielded like any other entry, and this getter makes no distinction
                // for it.
                yield return Hmi_PinCode;
                yield return UserArea_MappingType;
                yield return UserArea_MobileAppSupervisionType;
                yield return UserArea_MobileAppSupervisionAddress;
                yield return UserArea_MobileAppSupervisionPort;
                yield return UserArea_MobileAppSupervisionLogin;
                yield return UserArea_MobileAppSupervisionPassword;
                // The five e-mail entries come before the five phone entries, matching their
                // construction.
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
                // The last yield, after which the sequence ends. This line and the constructor's
                // last assignment must stay matched when the set grows.
                yield return UserArea_MobileAppReachbackUseRadResponder;
            }
        }
    }
}
