using System;
using System.Collections.Generic;

namespace Eldalio.AccuRad.PrdComm
{
	/// <summary>
	/// Members assigned here but not declared here, such as Hmi_SystemUnit, are inherited from
	/// SettingsPropertySet and must be settable from this derived constructor. The seven declared
	/// below are get-only, so the constructor is the only place they can be assigned.
	/// </summary>
	public class SettingsPropertySet_1_2_0_11 : SettingsPropertySet
	{
		/// <summary>
		/// The initializer runs before the constructor body, so the value is already set when
		/// Configure is called. The four numbers match the class suffix and the Settings_1_2_0_11
		/// type every accessor path is parsed against. A mismatch would pair this version with
		/// paths from another settings type.
		/// </summary>
		public override Version Version { get; } = new Version(1, 2, 0, 11);
		/// <summary>
		/// Get-only, so it is set once at its matching position in the constructor and never
		/// replaced. The same holds for the six properties after it, and each of the seven is
		/// yielded exactly once by Properties.
		/// </summary>
		public BoolProperty Behavior_KeyboardIsLocked { get; }
		/// <summary>
		/// The enumeration type Language_1_2_0_3 fixes which values this property is typed over;
		/// its path is Hmi.Language.
		/// </summary>
		public EnumerationProperty<Language_1_2_0_3> Hmi_Language { get; }
		public EnumerationProperty<SaturationType> Behavior_SaturationType { get; }
		/// <summary>
		/// The V1 and ForAnsi thresholds are built with identical numeric arguments and differ only
		/// in their accessor path.
		/// </summary>
		public Float32Property HighRangeAlgorithm_DoseRateSaturationThresholdV1 { get; }
		public Float32Property HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi { get; }
		public Float32Property LowRangeAlgorithm_DoseRateThresholdForDetectionV1 { get; }
		public EnumerationProperty<BluetoothConnectionMode> Behavior_BluetoothConnectionMode { get; }

		/// <summary>
		/// Every property follows the same two steps. First it is constructed with a parsed
		/// accessor, a group, a subgroup, and extra numbers for numeric and string kinds. Then
		/// OnPropertyChanged is attached. Leaving out the second step for one line would leave that
		/// setting's events unseen by the set's handler, although the property would still appear
		/// in Properties.
		/// </summary>
		public SettingsPropertySet_1_2_0_11()
		{
			// Accessor.Parse receives the settings type and a dotted path as a plain string, so
			// the compiler does not check the path. Renaming a member of Settings_1_2_0_11 needs
			// the matching literal changed here. Property names mirror the path with dots turned
			// into underscores, e.g. Hmi.SystemUnit becomes Hmi_SystemUnit.
			Hmi_SystemUnit = new EnumerationProperty<SystemUnit>(Accessor.Parse(typeof(Settings_1_2_0_11), "Hmi.SystemUnit"), Group_Display, Subgroup_Display_Units);
			// One shared handler serves all 77 subscriptions made in this constructor.
			Hmi_SystemUnit.PropertyChanged += OnPropertyChanged;
			Hmi_SearchModeUnit = new EnumerationProperty<SearchModeUnit>(Accessor.Parse(typeof(Settings_1_2_0_11), "Hmi.SearchModeUnit"), Group_Display, Subgroup_Display_Units);
			Hmi_SearchModeUnit.PropertyChanged += OnPropertyChanged;
			Hmi_UnitlessMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "Hmi.UnitlessMode"), Group_Display, Subgroup_Display_Units);
			Hmi_UnitlessMode.PropertyChanged += OnPropertyChanged;
			// The Display Behavior subgroup starts here and runs through the two invert-video
			// flags. Keeping these lines adjacent keeps the subgroup's members adjacent in
			// Properties too.
			Hmi_AutoSwitchToSearchModeOnAlarmAcknowledgement = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "Hmi.AutoSwitchToSearchModeOnAlarmAcknowledgement"), Group_Display, Subgroup_Display_Behavior);
			Hmi_AutoSwitchToSearchModeOnAlarmAcknowledgement.PropertyChanged += OnPropertyChanged;
			Behavior_AutomaticScreenSwitchAfterTimeout = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "Behavior.AutomaticScreenSwitchAfterTimeout"), Group_Display, Subgroup_Display_Behavior);
			Behavior_AutomaticScreenSwitchAfterTimeout.PropertyChanged += OnPropertyChanged;
			// A 16-bit property whose lower and upper values, 5 and 255, lie well inside the
			// type's 0 to 65535 range, with 1 as the third number. It is the only UInt16 in the
			// Display group.
			Behavior_ScreenSwitchOffTimeout = new UInt16Property(Accessor.Parse(typeof(Settings_1_2_0_11), "Behavior.ScreenSwitchOffTimeout"), Group_Display, Subgroup_Display_Behavior, 5, 255, 1);
			Behavior_ScreenSwitchOffTimeout.PropertyChanged += OnPropertyChanged;
			Behavior_AutomaticBacklight = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "Behavior.AutomaticBacklight"), Group_Display, Subgroup_Display_Behavior);
			Behavior_AutomaticBacklight.PropertyChanged += OnPropertyChanged;
			Hmi_TrendCurveDisplay = new EnumerationProperty<TrendCurveDisplay>(Accessor.Parse(typeof(Settings_1_2_0_11), "Hmi.TrendCurveDisplay"), Group_Display, Subgroup_Display_Behavior);
			Hmi_TrendCurveDisplay.PropertyChanged += OnPropertyChanged;
			// Declared in this class rather than inherited, yet built and subscribed exactly like
			// its inherited neighbours in the same subgroup.
			Behavior_KeyboardIsLocked = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "Behavior.KeyboardIsLocked"), Group_Display, Subgroup_Display_Behavior);
			Behavior_KeyboardIsLocked.PropertyChanged += OnPropertyChanged;
			Behavior_InvertVideoOnFrontScreen = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "Behavior.InvertVideoOnFrontScreen"), Group_Display, Subgroup_Display_Behavior);
			Behavior_InvertVideoOnFrontScreen.PropertyChanged += OnPropertyChanged;
			Behavior_InvertVideoOnSideScreen = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "Behavior.InvertVideoOnSideScreen"), Group_Display, Subgroup_Display_Behavior);
			Behavior_InvertVideoOnSideScreen.PropertyChanged += OnPropertyChanged;
			// Alone in the Display Language subgroup and the last member of the Display group; the
			// Alarms group begins on the next property.
			Hmi_Language = new EnumerationProperty<Language_1_2_0_3>(Accessor.Parse(typeof(Settings_1_2_0_11), "Hmi.Language"), Group_Display, Subgroup_Display_Language);
			Hmi_Language.PropertyChanged += OnPropertyChanged;
			// All five custom alarm messages use AsciiZStringProperty with the number 39. Their
			// paths have no section prefix, so they address top-level members of Settings_1_2_0_11
			// and their property names contain no underscore.
			LowAlarmCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "LowAlarmCustomMessage"), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
			LowAlarmCustomMessage.PropertyChanged += OnPropertyChanged;
			HighAlarmCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "HighAlarmCustomMessage"), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
			HighAlarmCustomMessage.PropertyChanged += OnPropertyChanged;
			DangerCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "DangerCustomMessage"), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
			DangerCustomMessage.PropertyChanged += OnPropertyChanged;
			DoseHighAlarmCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "DoseHighAlarmCustomMessage"), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
			DoseHighAlarmCustomMessage.PropertyChanged += OnPropertyChanged;
			DoseDangerCustomMessage = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "DoseDangerCustomMessage"), Group_Alarms, Subgroup_Alarms_CustomMessages, 39);
			DoseDangerCustomMessage.PropertyChanged += OnPropertyChanged;
			// The nine unitless level thresholds, indices 0 to 8, share one set of numbers: 0.02
			// and 1e7 as lower and upper values, and 0.01 as the third. The index is the final
			// dotted segment of the path, e.g. OperationalThresholds.UnitlessLevelsThreshold.0,
			// and becomes the _0 suffix of the property name.
			OperationalThresholds_UnitlessLevelsThreshold_0 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_11), "OperationalThresholds.UnitlessLevelsThreshold.0"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1e7f, 0.01f);
			OperationalThresholds_UnitlessLevelsThreshold_0.PropertyChanged += OnPropertyChanged;
			OperationalThresholds_UnitlessLevelsThreshold_1 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_11), "OperationalThresholds.UnitlessLevelsThreshold.1"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1e7f, 0.01f);
			OperationalThresholds_UnitlessLevelsThreshold_1.PropertyChanged += OnPropertyChanged;
			OperationalThresholds_UnitlessLevelsThreshold_2 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_11), "OperationalThresholds.UnitlessLevelsThreshold.2"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1e7f, 0.01f);
			OperationalThresholds_UnitlessLevelsThreshold_2.PropertyChanged += OnPropertyChanged;
			OperationalThresholds_UnitlessLevelsThreshold_3 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_11), "OperationalThresholds.UnitlessLevelsThreshold.3"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1e7f, 0.01f);
			OperationalThresholds_UnitlessLevelsThreshold_3.PropertyChanged += OnPropertyChanged;
			OperationalThresholds_UnitlessLevelsThreshold_4 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_11), "OperationalThresholds.UnitlessLevelsThreshold.4"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1e7f, 0.01f);
			OperationalThresholds_UnitlessLevelsThreshold_4.PropertyChanged += OnPropertyChanged;
			OperationalThresholds_UnitlessLevelsThreshold_5 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_11), "OperationalThresholds.UnitlessLevelsThreshold.5"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1e7f, 0.01f);
			OperationalThresholds_UnitlessLevelsThreshold_5.PropertyChanged += OnPropertyChanged;
			OperationalThresholds_UnitlessLevelsThreshold_6 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_11), "OperationalThresholds.UnitlessLevelsThreshold.6"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1e7f, 0.01f);
			OperationalThresholds_UnitlessLevelsThreshold_6.PropertyChanged += OnPropertyChanged;
			OperationalThresholds_UnitlessLevelsThreshold_7 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_11), "OperationalThresholds.UnitlessLevelsThreshold.7"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1e7f, 0.01f);
			OperationalThresholds_UnitlessLevelsThreshold_7.PropertyChanged += OnPropertyChanged;
			OperationalThresholds_UnitlessLevelsThreshold_8 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_11), "OperationalThresholds.UnitlessLevelsThreshold.8"), Group_Alarms, Subgroup_Alarms_UnitlessLevels, 0.02f, 1e7f, 0.01f);
			OperationalThresholds_UnitlessLevelsThreshold_8.PropertyChanged += OnPropertyChanged;
			// The Saturation subgroup holds the type selector first, then the two high-range
			// thresholds; all three are declared in this class.
			Behavior_SaturationType = new EnumerationProperty<SaturationType>(Accessor.Parse(typeof(Settings_1_2_0_11), "Behavior.SaturationType"), Group_Alarms, Subgroup_Alarms_Saturation);
			Behavior_SaturationType.PropertyChanged += OnPropertyChanged;
			// Single.Epsilon is the smallest positive float, and 3.402823E+38f is just under
			// float.MaxValue, so the two values span nearly every positive float. The same pair
			// appears on the next property, and the same upper value reappears in the Logs group.
			HighRangeAlgorithm_DoseRateSaturationThresholdV1 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_11), "HighRangeAlgorithm.DoseRateSaturationThresholdV1"), Group_Alarms, Subgroup_Alarms_Saturation, Single.Epsilon, 3.402823E+38f, 1f);
			HighRangeAlgorithm_DoseRateSaturationThresholdV1.PropertyChanged += OnPropertyChanged;
			HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_11), "HighRangeAlgorithm.DoseRateSaturationThresholdForAnsi"), Group_Alarms, Subgroup_Alarms_Saturation, Single.Epsilon, 3.402823E+38f, 1f);
			HighRangeAlgorithm_DoseRateSaturationThresholdForAnsi.PropertyChanged += OnPropertyChanged;
			// Low-alarm detection options are laid out as pairs of a Use flag followed by the
			// value it names: first the sigma flag with the enlargement factor, then the dose-rate
			// flag with its V1 threshold. The VBS flag and the two background values follow.
			LowRangeAlgorithm_UseSigmaThresholdForDetection = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "LowRangeAlgorithm.UseSigmaThresholdForDetection"), Group_Alarms, Subgroup_Alarms_LowAlarms);
			LowRangeAlgorithm_UseSigmaThresholdForDetection.PropertyChanged += OnPropertyChanged;
			// Here the third number, 1, is larger than the lower value 0.1, unlike the 0.01 used
			// by the float thresholds around it; the upper value is 99.99.
			LowRangeAlgorithm_EnlargementFactorThresholdForDetection = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_11), "LowRangeAlgorithm.EnlargementFactorThresholdForDetection"), Group_Alarms, Subgroup_Alarms_LowAlarms, 0.1f, 99.99f, 1f);
			LowRangeAlgorithm_EnlargementFactorThresholdForDetection.PropertyChanged += OnPropertyChanged;
			LowRangeAlgorithm_UseDoseRateThresholdForDetection = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "LowRangeAlgorithm.UseDoseRateThresholdForDetection"), Group_Alarms, Subgroup_Alarms_LowAlarms);
			LowRangeAlgorithm_UseDoseRateThresholdForDetection.PropertyChanged += OnPropertyChanged;
			// Declared in this class. Its lower value 0.01 and upper value 1e6 differ from the
			// 0.02 and 1e7 used by the dose-rate alarm thresholds further down.
			LowRangeAlgorithm_DoseRateThresholdForDetectionV1 = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_11), "LowRangeAlgorithm.DoseRateThresholdForDetectionV1"), Group_Alarms, Subgroup_Alarms_LowAlarms, 0.01f, 1e6f, 0.01f);
			LowRangeAlgorithm_DoseRateThresholdForDetectionV1.PropertyChanged += OnPropertyChanged;
			LowRangeAlgorithm_EnableVbs = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "LowRangeAlgorithm.EnableVbs"), Group_Alarms, Subgroup_Alarms_LowAlarms);
			LowRangeAlgorithm_EnableVbs.PropertyChanged += OnPropertyChanged;
			// Both background properties take 0.1 and 0.999 with 0.01 as the third number. Their
			// upper value is the only one below 1 in the Low Alarms subgroup.
			LowRangeAlgorithm_BackgroundDoseRateTooHigh = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_11), "LowRangeAlgorithm.BackgroundDoseRateTooHigh"), Group_Alarms, Subgroup_Alarms_LowAlarms, 0.1f, 0.999f, 0.01f);
			LowRangeAlgorithm_BackgroundDoseRateTooHigh.PropertyChanged += OnPropertyChanged;
			LowRangeAlgorithm_BackgroundDoseMaxValue = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_11), "LowRangeAlgorithm.BackgroundDoseMaxValue"), Group_Alarms, Subgroup_Alarms_LowAlarms, 0.1f, 0.999f, 0.01f);
			LowRangeAlgorithm_BackgroundDoseMaxValue.PropertyChanged += OnPropertyChanged;
			// Dose-rate alarms follow the same flag-then-values layout. A Use flag comes first,
			// then the high and danger thresholds in standard mode, using the 0.02 and 1e7 values
			// of the unitless levels. Two UnitlessLevel indices close the subgroup.
			OperationalThresholds_UseDoseRateHighAlarmThreshold = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "OperationalThresholds.UseDoseRateHighAlarmThreshold"), Group_Alarms, Subgroup_Alarms_DoseRateAlarms);
			OperationalThresholds_UseDoseRateHighAlarmThreshold.PropertyChanged += OnPropertyChanged;
			OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_11), "OperationalThresholds.DoseRateHighAlarmThresholdInStandardMode"), Group_Alarms, Subgroup_Alarms_DoseRateAlarms, 0.02f, 1e7f, 0.01f);
			OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode.PropertyChanged += OnPropertyChanged;
			OperationalThresholds_DoseRateDangerThresholdInStandardMode = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_11), "OperationalThresholds.DoseRateDangerThresholdInStandardMode"), Group_Alarms, Subgroup_Alarms_DoseRateAlarms, 0.02f, 1e7f, 0.01f);
			OperationalThresholds_DoseRateDangerThresholdInStandardMode.PropertyChanged += OnPropertyChanged;
			// Typed by the UnitlessLevel enumeration instead of being a numeric property, so it
			// takes no numeric arguments, as is also true of the danger index that follows.
			OperationalThresholds_UnitlessDoseRateHighAlarmIndex = new EnumerationProperty<UnitlessLevel>(Accessor.Parse(typeof(Settings_1_2_0_11), "OperationalThresholds.UnitlessDoseRateHighAlarmIndex"), Group_Alarms, Subgroup_Alarms_DoseRateAlarms);
			OperationalThresholds_UnitlessDoseRateHighAlarmIndex.PropertyChanged += OnPropertyChanged;
			OperationalThresholds_UnitlessDoseRateDangerIndex = new EnumerationProperty<UnitlessLevel>(Accessor.Parse(typeof(Settings_1_2_0_11), "OperationalThresholds.UnitlessDoseRateDangerIndex"), Group_Alarms, Subgroup_Alarms_DoseRateAlarms);
			OperationalThresholds_UnitlessDoseRateDangerIndex.PropertyChanged += OnPropertyChanged;
			// Dose alarms use 1 and 1e8 as lower and upper values, an upper value ten times the
			// dose-rate thresholds' 1e7.
			OperationalThresholds_UseDoseHighAlarmThreshold = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "OperationalThresholds.UseDoseHighAlarmThreshold"), Group_Alarms, Subgroup_Alarms_DoseAlarms);
			OperationalThresholds_UseDoseHighAlarmThreshold.PropertyChanged += OnPropertyChanged;
			OperationalThresholds_DoseHighAlarmThreshold = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_11), "OperationalThresholds.DoseHighAlarmThreshold"), Group_Alarms, Subgroup_Alarms_DoseAlarms, 1f, 1e8f, 0.01f);
			OperationalThresholds_DoseHighAlarmThreshold.PropertyChanged += OnPropertyChanged;
			OperationalThresholds_DoseDangerThreshold = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_11), "OperationalThresholds.DoseDangerThreshold"), Group_Alarms, Subgroup_Alarms_DoseAlarms, 1f, 1e8f, 0.01f);
			OperationalThresholds_DoseDangerThreshold.PropertyChanged += OnPropertyChanged;
			// The Logs group's dose increment threshold shares the upper value just under
			// float.MaxValue, with 0.01 as both its lower value and its third number.
			Logs_DoseIncrementThresholdToSwitchFromSlowToFastPeriod = new Float32Property(Accessor.Parse(typeof(Settings_1_2_0_11), "Logs.DoseIncrementThresholdToSwitchFromSlowToFastPeriod"), Group_Logs, Subgroup_Logs_DoseHistory, 0.01f, 3.402823E+38f, 0.01f);
			Logs_DoseIncrementThresholdToSwitchFromSlowToFastPeriod.PropertyChanged += OnPropertyChanged;
			// 4294967295u is uint.MaxValue, so the upper value covers the full 32-bit range. The
			// slow period's lower value is 2, while the fast period on the next property has 1.
			Logs_SlowSavingPeriod = new UInt32Property(Accessor.Parse(typeof(Settings_1_2_0_11), "Logs.SlowSavingPeriod"), Group_Logs, Subgroup_Logs_DoseHistory, 2u, 4294967295u, 1u);
			Logs_SlowSavingPeriod.PropertyChanged += OnPropertyChanged;
			Logs_FastSavingPeriod = new UInt32Property(Accessor.Parse(typeof(Settings_1_2_0_11), "Logs.FastSavingPeriod"), Group_Logs, Subgroup_Logs_DoseHistory, 1u, 4294967295u, 1u);
			Logs_FastSavingPeriod.PropertyChanged += OnPropertyChanged;
			// The Indicators group has three subgroups: discreet-mode allowances, search-mode
			// chirp outputs, and headphone volume.
			Hmi_AllowAlarmSoundInDiscreetMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "Hmi.AllowAlarmSoundInDiscreetMode"), Group_Indicators, Subgroup_Indicators_DiscreetMode);
			Hmi_AllowAlarmSoundInDiscreetMode.PropertyChanged += OnPropertyChanged;
			Hmi_AllowAlarmLedInDiscreetMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "Hmi.AllowAlarmLedInDiscreetMode"), Group_Indicators, Subgroup_Indicators_DiscreetMode);
			Hmi_AllowAlarmLedInDiscreetMode.PropertyChanged += OnPropertyChanged;
			Hmi_UseChirpVibrationInSearchMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "Hmi.UseChirpVibrationInSearchMode"), Group_Indicators, Subgroup_Indicators_SearchMode);
			Hmi_UseChirpVibrationInSearchMode.PropertyChanged += OnPropertyChanged;
			Hmi_UseChirpSoundInSearchMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "Hmi.UseChirpSoundInSearchMode"), Group_Indicators, Subgroup_Indicators_SearchMode);
			Hmi_UseChirpSoundInSearchMode.PropertyChanged += OnPropertyChanged;
			Hmi_UseChirpLedInSearchMode = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "Hmi.UseChirpLedInSearchMode"), Group_Indicators, Subgroup_Indicators_SearchMode);
			Hmi_UseChirpLedInSearchMode.PropertyChanged += OnPropertyChanged;
			// An 8-bit property with 0, 100 and 5. Since 100 is a multiple of 5, counting up from
			// 0 by the third number lands exactly on the upper value after 20 increments.
			Hmi_EarphonesVolumeLevel = new UInt8Property(Accessor.Parse(typeof(Settings_1_2_0_11), "Hmi.EarphonesVolumeLevel"), Group_Indicators, Subgroup_Indicators_Headphone, 0, 100, 5);
			Hmi_EarphonesVolumeLevel.PropertyChanged += OnPropertyChanged;
			// The date and time settings are three enumerations with no numeric arguments.
			// TimeZone could also match System.TimeZone through the using directive, but a type of
			// that name in this namespace would take precedence in name lookup.
			Hmi_DateFormat = new EnumerationProperty<DateFormat>(Accessor.Parse(typeof(Settings_1_2_0_11), "Hmi.DateFormat"), Group_DateAndTime, Subgroup_DateAndTime_DateAndTime);
			Hmi_DateFormat.PropertyChanged += OnPropertyChanged;
			Hmi_TimeFormat = new EnumerationProperty<TimeFormat>(Accessor.Parse(typeof(Settings_1_2_0_11), "Hmi.TimeFormat"), Group_DateAndTime, Subgroup_DateAndTime_DateAndTime);
			Hmi_TimeFormat.PropertyChanged += OnPropertyChanged;
			Hmi_TimeZone = new EnumerationProperty<TimeZone>(Accessor.Parse(typeof(Settings_1_2_0_11), "Hmi.TimeZone"), Group_DateAndTime, Subgroup_DateAndTime_DateAndTime);
			Hmi_TimeZone.PropertyChanged += OnPropertyChanged;
			// The Bluetooth group pairs the inherited activation flag with the connection mode
			// declared in this class.
			MiscellaneousInternal_BluetoothActivated = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "MiscellaneousInternal.BluetoothActivated"), Group_Bluetooth, Subgroup_Bluetooth_Connection);
			MiscellaneousInternal_BluetoothActivated.PropertyChanged += OnPropertyChanged;
			Behavior_BluetoothConnectionMode = new EnumerationProperty<BluetoothConnectionMode>(Accessor.Parse(typeof(Settings_1_2_0_11), "Behavior.BluetoothConnectionMode"), Group_Bluetooth, Subgroup_Bluetooth_Connection);
			Behavior_BluetoothConnectionMode.PropertyChanged += OnPropertyChanged;
			// The Batteries and Security groups each hold a single property.
			Behavior_BatteryChemistry = new EnumerationProperty<BatteryChemistry>(Accessor.Parse(typeof(Settings_1_2_0_11), "Behavior.BatteryChemistry"), Group_Batteries, Subgroup_Batteries_Type);
			Behavior_BatteryChemistry.PropertyChanged += OnPropertyChanged;
			// A 32-bit property with 0 and 9999 as lower and upper values, which leaves nearly all
			// of the type's range above the upper value.
			Hmi_PinCode = new UInt32Property(Accessor.Parse(typeof(Settings_1_2_0_11), "Hmi.PinCode"), Group_Security, Subgroup_Security_Security, 0u, 9999u, 1u);
			Hmi_PinCode.PropertyChanged += OnPropertyChanged;
			// The UserArea group has the mapping type alone in its subgroup, then the supervision
			// settings, then the reachback contacts with the responder flag last.
			UserArea_MappingType = new EnumerationProperty<UserAreaMappingType>(Accessor.Parse(typeof(Settings_1_2_0_11), "UserArea.MappingType"), Group_UserArea, Subgroup_UserArea_Type);
			UserArea_MappingType.PropertyChanged += OnPropertyChanged;
			UserArea_MobileAppSupervisionType = new EnumerationProperty<MobileAppSupervisionType>(Accessor.Parse(typeof(Settings_1_2_0_11), "UserArea.MobileAppSupervisionType"), Group_UserArea, Subgroup_UserArea_MobileAppSupervision);
			UserArea_MobileAppSupervisionType.PropertyChanged += OnPropertyChanged;
			// The supervision address takes 254 as its string number, like the reachback emails.
			// The login and password take 32, like the phone numbers.
			UserArea_MobileAppSupervisionAddress = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "UserArea.MobileAppSupervisionAddress"), Group_UserArea, Subgroup_UserArea_MobileAppSupervision, 254);
			UserArea_MobileAppSupervisionAddress.PropertyChanged += OnPropertyChanged;
			// The values 0 and 65535 span the whole unsigned 16-bit range, so only the type itself
			// limits this value; the third number is 1.
			UserArea_MobileAppSupervisionPort = new UInt16Property(Accessor.Parse(typeof(Settings_1_2_0_11), "UserArea.MobileAppSupervisionPort"), Group_UserArea, Subgroup_UserArea_MobileAppSupervision, 0, 65535, 1);
			UserArea_MobileAppSupervisionPort.PropertyChanged += OnPropertyChanged;
			UserArea_MobileAppSupervisionLogin = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "UserArea.MobileAppSupervisionLogin"), Group_UserArea, Subgroup_UserArea_MobileAppSupervision, 32);
			UserArea_MobileAppSupervisionLogin.PropertyChanged += OnPropertyChanged;
			UserArea_MobileAppSupervisionPassword = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "UserArea.MobileAppSupervisionPassword"), Group_UserArea, Subgroup_UserArea_MobileAppSupervision, 32);
			UserArea_MobileAppSupervisionPassword.PropertyChanged += OnPropertyChanged;
			// Five email slots and five phone slots, each 0 to 4, are separate properties. Their
			// index is appended directly to the name and path, unlike the unitless thresholds,
			// which put it in its own dotted segment.
			UserArea_MobileAppReachbackEmail0 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "UserArea.MobileAppReachbackEmail0"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254);
			UserArea_MobileAppReachbackEmail0.PropertyChanged += OnPropertyChanged;
			UserArea_MobileAppReachbackEmail1 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "UserArea.MobileAppReachbackEmail1"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254);
			UserArea_MobileAppReachbackEmail1.PropertyChanged += OnPropertyChanged;
			UserArea_MobileAppReachbackEmail2 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "UserArea.MobileAppReachbackEmail2"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254);
			UserArea_MobileAppReachbackEmail2.PropertyChanged += OnPropertyChanged;
			UserArea_MobileAppReachbackEmail3 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "UserArea.MobileAppReachbackEmail3"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254);
			UserArea_MobileAppReachbackEmail3.PropertyChanged += OnPropertyChanged;
			UserArea_MobileAppReachbackEmail4 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "UserArea.MobileAppReachbackEmail4"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 254);
			UserArea_MobileAppReachbackEmail4.PropertyChanged += OnPropertyChanged;
			UserArea_MobileAppReachbackPhone0 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "UserArea.MobileAppReachbackPhone0"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
			UserArea_MobileAppReachbackPhone0.PropertyChanged += OnPropertyChanged;
			UserArea_MobileAppReachbackPhone1 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "UserArea.MobileAppReachbackPhone1"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
			UserArea_MobileAppReachbackPhone1.PropertyChanged += OnPropertyChanged;
			UserArea_MobileAppReachbackPhone2 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "UserArea.MobileAppReachbackPhone2"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
			UserArea_MobileAppReachbackPhone2.PropertyChanged += OnPropertyChanged;
			UserArea_MobileAppReachbackPhone3 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "UserArea.MobileAppReachbackPhone3"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
			UserArea_MobileAppReachbackPhone3.PropertyChanged += OnPropertyChanged;
			UserArea_MobileAppReachbackPhone4 = new AsciiZStringProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "UserArea.MobileAppReachbackPhone4"), Group_UserArea, Subgroup_UserArea_MobileAppReachback, 32);
			UserArea_MobileAppReachbackPhone4.PropertyChanged += OnPropertyChanged;
			// The last property built; it is also last in Properties, which keeps the two lists in
			// the same order.
			UserArea_MobileAppReachbackUseRadResponder = new BoolProperty(Accessor.Parse(typeof(Settings_1_2_0_11), "UserArea.MobileAppReachbackUseRadResponder"), Group_UserArea, Subgroup_UserArea_MobileAppReachback);
			UserArea_MobileAppReachbackUseRadResponder.PropertyChanged += OnPropertyChanged;
			// Called only after all 77 properties are assigned and subscribed, so anything
			// Configure reads from them is already set. Because the subscriptions come before this
			// call, any PropertyChanged event raised while Configure runs already reaches
			// OnPropertyChanged. A property assigned after this line would still be null during
			// Configure.
			Configure();
		}

		/// <summary>
		/// An iterator, so each enumeration runs the body afresh and yields the objects the
		/// constructor stored, in exactly the constructor's order, 77 in all. Nothing is cached
		/// between enumerations. A property built in the constructor but left out here would still
		/// be subscribed to the handler but never handed out.
		/// </summary>
		public override IEnumerable<Property> Properties { get {
			// The order mirrors the constructor, so groups come out in contiguous runs: Display,
			// Alarms, Logs, Indicators, DateAndTime, Bluetooth, Batteries, Security, then
			// UserArea. Subgroups within each group are contiguous as well.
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
			// Hmi_Language closes the Display run; the Alarms group starts on the next line with
			// the five custom messages.
			yield return Hmi_Language;
			yield return LowAlarmCustomMessage;
			yield return HighAlarmCustomMessage;
			yield return DangerCustomMessage;
			yield return DoseHighAlarmCustomMessage;
			yield return DoseDangerCustomMessage;
			// The nine unitless thresholds are yielded in index order, 0 to 8, matching the final
			// segment of their paths.
			yield return OperationalThresholds_UnitlessLevelsThreshold_0;
			yield return OperationalThresholds_UnitlessLevelsThreshold_1;
			yield return OperationalThresholds_UnitlessLevelsThreshold_2;
			yield return OperationalThresholds_UnitlessLevelsThreshold_3;
			yield return OperationalThresholds_UnitlessLevelsThreshold_4;
			yield return OperationalThresholds_UnitlessLevelsThreshold_5;
			yield return OperationalThresholds_UnitlessLevelsThreshold_6;
			yield return OperationalThresholds_UnitlessLevelsThreshold_7;
			yield return OperationalThresholds_UnitlessLevelsThreshold_8;
			// Four of the seven properties declared in this class come out between here and the
			// low-range V1 threshold. The other three are KeyboardIsLocked, Hmi_Language and
			// Behavior_BluetoothConnectionMode.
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
			// The three Logs properties: the increment threshold, then the slow and fast periods.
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
			// The single Security property, yielded between the Batteries and UserArea groups.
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
			// The last yield. A new property needs to sit at the same relative position here and
			// in the constructor so the two orders stay aligned and its group run stays
			// contiguous.
			yield return UserArea_MobileAppReachbackUseRadResponder;
		} }
	}
}
