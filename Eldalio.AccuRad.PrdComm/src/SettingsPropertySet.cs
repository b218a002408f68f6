using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// A settings property set.
    /// </summary>
    public abstract class SettingsPropertySet : PropertySet
	{
		#region Private

		private Float32Property GetDoseRateSaturationThresholdForAnsi()
		{
			// Lookups by path return null when the firmware model has no such property. Callers
			// check for null where the property is optional.
			return Properties.OfType<Float32Property>().Where(e => e.Path == "HighRangeAlgorithm.DoseRateSaturationThresholdForAnsi").FirstOrDefault();
		}
		private Float32Property GetDoseRateSaturationThresholdV1()
		{
			return Properties.OfType<Float32Property>().Where(e => e.Path == "HighRangeAlgorithm.DoseRateSaturationThresholdV1").FirstOrDefault();
		}
		private EnumerationProperty<SaturationType> GetSaturationType()
		{
			return Properties.OfType<EnumerationProperty<SaturationType>>().Where(e => e.Path == "Behavior.SaturationType").FirstOrDefault();
		}
		private UInt8Property GetDoseRateSaturationThresholdV0()
		{
			return Properties.OfType<UInt8Property>().Where(e => e.Path == "HighRangeAlgorithm.DoseRateSaturationThresholdV0").FirstOrDefault();
		}
		private BoolProperty GetDarkModeSideScreen()
		{
			return Properties.OfType<BoolProperty>().Where(e => e.Path == "Behavior.InvertVideoOnSideScreen").FirstOrDefault();
		}
		private BoolProperty GetDarkModeFrontScreen()
		{
			return Properties.OfType<BoolProperty>().Where(e => e.Path == "Behavior.InvertVideoOnFrontScreen").FirstOrDefault();
		}
		private EnumerationProperty<BluetoothConnectionMode> GetBluetoothConnectionMode()
		{
			return Properties.OfType<EnumerationProperty<BluetoothConnectionMode>>().Where(e => e.Path == "Behavior.BluetoothConnectionMode").FirstOrDefault();
		}
		private Float32Property GetDoseRateThresholdForDetectionV0()
		{
			return Properties.OfType<Float32Property>().Where(e => e.Path == "LowRangeAlgorithm.DoseRateThresholdForDetectionV0").FirstOrDefault();
		}
		private Float32Property GetDoseRateThresholdForDetectionV1()
		{
			return Properties.OfType<Float32Property>().Where(e => e.Path == "LowRangeAlgorithm.DoseRateThresholdForDetectionV1").FirstOrDefault();
		}
		private Float32Property GetDoseRateThresholdForDetection()
		{
			return GetDoseRateThresholdForDetectionV0() ?? GetDoseRateThresholdForDetectionV1();
		}

		#endregion
		#region Protected

		/// <inheritdoc />
		protected override void Configure()
		{
			var dosageRateThresholdForAnsi = GetDoseRateSaturationThresholdForAnsi();
			var dosageRateThresholdV0 = GetDoseRateSaturationThresholdV0();
			var dosageRateThresholdV1 = GetDoseRateSaturationThresholdV1();
			var bluetoothConnectionMode = GetBluetoothConnectionMode();
			var darkModeSideScreen = GetDarkModeSideScreen();
			var darkModeFrontScreen = GetDarkModeFrontScreen();
			// The PIN and supervision password are marked for encryption when the set is saved as
			// XML.
			Hmi_PinCode.XmlEncrypt = true;
			UserArea_MobileAppSupervisionPassword.XmlEncrypt = true;
			// The Never and NormalModeOnly trend options are removed from the choices offered.
			Hmi_TrendCurveDisplay.Values.RemoveAll(e => e.Value == TrendCurveDisplay.Never || e.Value == TrendCurveDisplay.NormalModeOnly);
			// NoTimeZone and DeviceLocalTime are the client's markers, not device values.
			Hmi_TimeZone.Values.RemoveAll(e => e.Value == TimeZone.NoTimeZone || e.Value == TimeZone.DeviceLocalTime);
			// Level0 is removed from both unitless alarm lists. The danger check later subtracts 1
			// from the selected level to find its threshold, and this removal keeps that index
			// from going negative.
			OperationalThresholds_UnitlessDoseRateHighAlarmIndex.Values.RemoveAll(e => e.Value == UnitlessLevel.Level0);
			OperationalThresholds_UnitlessDoseRateDangerIndex.Values.RemoveAll(e => e.Value == UnitlessLevel.Level0);
			if (dosageRateThresholdForAnsi != null)
				dosageRateThresholdForAnsi.IsVisible=false;
			if (dosageRateThresholdV1 != null)
				dosageRateThresholdV1.IsVisible=false;
			if (dosageRateThresholdV0 != null)
				dosageRateThresholdV0.IsVisible=false;
			LowRangeAlgorithm_BackgroundDoseMaxValue.IsVisible = false;
			LowRangeAlgorithm_BackgroundDoseRateTooHigh.IsVisible = Version >= new Version(1, 3, 0, 0);
			if (darkModeSideScreen != null)
				darkModeSideScreen.IsVisible=false;
			if (darkModeFrontScreen != null)
				darkModeFrontScreen.IsVisible=Version >= new Version(1, 3, 0, 3);
			// Only the first phone and the first e-mail carry a display name. The others get an
			// empty name, so each set of five shows under a single heading.
			UserArea_MobileAppReachbackPhone0.ReplacementName = Lib.GetString("Ui.Phones");
			UserArea_MobileAppReachbackPhone1.ReplacementName = string.Empty;
			UserArea_MobileAppReachbackPhone2.ReplacementName = string.Empty;
			UserArea_MobileAppReachbackPhone3.ReplacementName = string.Empty;
			UserArea_MobileAppReachbackPhone4.ReplacementName = string.Empty;
			UserArea_MobileAppReachbackEmail0.ReplacementName = Lib.GetString("Ui.Emails");
			UserArea_MobileAppReachbackEmail1.ReplacementName = string.Empty;
			UserArea_MobileAppReachbackEmail2.ReplacementName = string.Empty;
			UserArea_MobileAppReachbackEmail3.ReplacementName = string.Empty;
			UserArea_MobileAppReachbackEmail4.ReplacementName = string.Empty;
			if (bluetoothConnectionMode != null)
			{
				// On models that have a Bluetooth connection mode, an extra choice stands for
				// "closed". The separate activation flag is then hidden, because the mode choice
				// takes its place.
				bluetoothConnectionMode.Values.Add(_bluetoothConnectionModeClosed);
				MiscellaneousInternal_BluetoothActivated.IsVisible = false;
			}
			else
				MiscellaneousInternal_BluetoothActivated.IsVisible = true;
			UserArea_MappingType.IsVisible = false;

			// Units and labels are applied once at setup and again on every value change, so they
			// follow the current system unit and thresholds.
			UpdateUnits();
		}
		/// <summary>
		/// Assigns display units to every dose and dose-rate property. It also rebuilds the labels
		/// of enumeration entries that embed a threshold value.
		/// </summary>
		private void UpdateUnits()
		{
			var saturationType = GetSaturationType();
			var dosageRateThresholdForAnsi = GetDoseRateSaturationThresholdForAnsi();
			var dosageRateThresholdV1 = GetDoseRateSaturationThresholdV1();
			DoseRateUnit measureUnit;
			DoseUnit doseUnit;
			DoseRateUnit microUnit;
			// Any unit other than Sievert, and a null selection, fall back to the rem units. The
			// milli unit is used only for the saturation labels.
			if (Hmi_SystemUnit.Value?.Value == SystemUnit.Sievert)
			{
				measureUnit = DoseRateUnit.MicroSievertPerHour;
				doseUnit = DoseUnit.MicroSievert;
				microUnit = DoseRateUnit.MilliSievertPerHour;
			}
			else
			{
				measureUnit = DoseRateUnit.MicroRoentgenEquivalentManPerHour;
				doseUnit = DoseUnit.MicroRoentgenEquivalentMan;
				microUnit = DoseRateUnit.MilliRoentgenEquivalentManPerHour;
			}
			// Only the first search mode entry receives the unit suffix.
			Hmi_SearchModeUnit.Values[0].ReplacementLabel = Hmi_SearchModeUnit.Values[0].Label + " — " + measureUnit.Symbol;
			Behavior_ScreenSwitchOffTimeout.Unit = TimeUnit.Second;
			foreach (var p in UnitlessLevelsThreshold)
				p.Unit = measureUnit;
			// GetDoseRateThresholdForDetection returns the V0 threshold if present, otherwise V1.
			// The call is dereferenced directly, so every model must define one of the two.
			GetDoseRateThresholdForDetection().Unit = measureUnit;
			OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode.Unit = measureUnit;
			OperationalThresholds_DoseRateDangerThresholdInStandardMode.Unit = measureUnit;
			OperationalThresholds_DoseHighAlarmThreshold.Unit = doseUnit;
			OperationalThresholds_DoseDangerThreshold.Unit = doseUnit;
			LowRangeAlgorithm_BackgroundDoseRateTooHigh.Unit = measureUnit;
			Hmi_EarphonesVolumeLevel.Unit = MiscUnit.Percent;
			var ut = new System.Collections.Generic.List<Float32Property>(UnitlessLevelsThreshold);
			// This loop runs over exactly nine entries, 0 to 8. It needs both enumeration lists to
			// keep at least nine values after Level0 is removed in Configure, and it uses the nine
			// thresholds in order. Entry i of each list is labelled with threshold i in the
			// current unit.
			for (var i = 0; i <= 8; i++)
			{
				// The high-alarm and danger lists share the same label, so both show the same
				// level-to-dose-rate mapping.
				var label = OperationalThresholds_UnitlessDoseRateHighAlarmIndex.Values[i].Label + " — " + measureUnit.Format(ut[i].Value) + " " + measureUnit.Symbol;
				OperationalThresholds_UnitlessDoseRateHighAlarmIndex.Values[i].ReplacementLabel = label;
				OperationalThresholds_UnitlessDoseRateDangerIndex.Values[i].ReplacementLabel = label;
			}
			if (saturationType != null)
			{
				// Both saturation labels dereference the V1 and ANSI thresholds whenever a
				// saturation type exists. Models that define the type must therefore also define
				// both thresholds. Each value is multiplied by 1000, converted to the milli rate
				// unit, and shown with no decimals.
				saturationType.Values[0].ReplacementLabel = saturationType.Values[0].Label + " — " + microUnit.Convert(dosageRateThresholdV1.Value * 1000f).ToString("F0") + " " + microUnit.Symbol;
				saturationType.Values[1].ReplacementLabel = saturationType.Values[1].Label + " — " + microUnit.Convert(dosageRateThresholdForAnsi.Value * 1000f).ToString("F0") + " " + microUnit.Symbol;
			}
			Logs_DoseIncrementThresholdToSwitchFromSlowToFastPeriod.Unit = doseUnit;
		}

		/// <inheritdoc />
		protected override void BeforeTransfertValuesFromPropertiesToStructure(object structure)
		{
			// Before writing to the structure, the activation flag is derived from the mode. It is
			// false only when the extra closed choice is selected.
			var bluetoothConnectionMode = GetBluetoothConnectionMode();
			if (bluetoothConnectionMode != null)
				MiscellaneousInternal_BluetoothActivated.Value = bluetoothConnectionMode.Value != _bluetoothConnectionModeClosed;
		}
		/// <inheritdoc />
		protected override void AfterTransfertValuesFromPropertiesToStructure(object structure)
		{
			if (structure == null)
				return;
			// The structure passed in must be a Settings, otherwise the cast throws.
			var s = (Settings)structure;
			// The property set holds only nine unitless thresholds, indexes 0 to 8. The
			// structure's tenth slot is filled with float.MaxValue, which places it above every
			// configured level.
			s.OperationalThresholds.UnitlessLevelsThreshold[9] = float.MaxValue;
			// The multipliers are computed from the structure after the transfer, so they follow
			// the values that will actually be written rather than the property values.
			s.HmiBase.LowAlarmUnitMultiplier = GetUnitMultiplier(s.LowRangeAlgorithmBase.GetDoseRateThresholdForDetection());
			s.HmiBase.HighAlarmUnitMultiplier = GetUnitMultiplier(s.OperationalThresholds.DoseRateHighAlarmThresholdInStandardMode);
			s.HmiBase.DangerUnitMultiplier = GetUnitMultiplier(s.OperationalThresholds.DoseRateDangerThresholdInStandardMode);
			s.HmiBase.DoseAlarmUnitMultiplier = GetUnitMultiplier(s.OperationalThresholds.DoseHighAlarmThreshold);
			s.HmiBase.DoseDangerUnitMultiplier = GetUnitMultiplier(s.OperationalThresholds.DoseDangerThreshold);
		}
		/// <inheritdoc />
		protected override void AfterTransfertValuesFromStructureToProperties(object structure)
		{
			// The confirmation copies start equal to the loaded values, so a freshly read PIN and
			// password raise no mismatch error.
			Hmi_PinCode.AlternateValue = Hmi_PinCode.Value;
			UserArea_MobileAppSupervisionPassword.AlternateValue = UserArea_MobileAppSupervisionPassword.Value;
			var bluetoothConnectionMode = GetBluetoothConnectionMode();
			// On reading from the device, a deactivated Bluetooth is shown as the closed choice.
			// This mirrors the rule applied before writing.
			if (bluetoothConnectionMode != null && !MiscellaneousInternal_BluetoothActivated.Value)
				bluetoothConnectionMode.Value = _bluetoothConnectionModeClosed;
		}

		private UnitMultiplier GetUnitMultiplier(float value)
		{
			// The value is divided by a million before picking a display multiplier. For example,
			// 2000000 gives 2, which is Base. 50000 gives 0.05, which is Milli. 5 gives 0.000005,
			// which is Micro. Anything below 1 gives Nano, and that includes zero and negative
			// values.
			value /= 1e6f;
			if (value >= 1)
				return UnitMultiplier.Base;
			if (value >= 1e-3f)
				return UnitMultiplier.Milli;
			if (value >= 1e-6f)
				return UnitMultiplier.Micro;
			return UnitMultiplier.Nano;
		}

		/// <summary>
		/// An e-mail needs word characters, an @, and at least one dot after the @.
		/// </summary>
		private static readonly Regex _emailRegex = new Regex("^\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*$");
		/// <summary>
		/// A phone number allows leading plus signs, an optional bracketed group of 1 to 4 digits,
		/// and then digits, spaces, dashes, dots or slashes. Letters fail.
		/// </summary>
		private static readonly Regex _phoneRegex = new Regex(@"^[+]*[(]{0,1}[0-9]{1,4}[)]{0,1}[-\s\./0-9]*$");
		private static readonly EnumerationValue<BluetoothConnectionMode> _bluetoothConnectionModeClosed
			= new EnumerationValue<BluetoothConnectionMode>("BluetoothConnectionMode.Close", BluetoothConnectionMode.Open);

		private void CheckEmail(AsciiZStringProperty property)
		{
			if (string.IsNullOrEmpty(property.Value) || _emailRegex.IsMatch(property.Value))
				property.ClearErrors();
			else
				property.AddError(Lib.GetString("Error.InvalidEmail"));
		}
		private void CheckPhone(AsciiZStringProperty property)
		{
			if (string.IsNullOrEmpty(property.Value) || _phoneRegex.IsMatch(property.Value))
				property.ClearErrors();
			else
				property.AddError(Lib.GetString("Error.InvalidPhone"));
		}

		/// <inheritdoc />
		protected override void OnPropertyValueChanged(Property property)
		{
			var saturationType = GetSaturationType();
			var dosageRateThresholdForAnsi = GetDoseRateSaturationThresholdForAnsi();
			var dosageRateThresholdV0 = GetDoseRateSaturationThresholdV0();
			var dosageRateThresholdV1 = GetDoseRateSaturationThresholdV1();
			var darkModeSideScreen = GetDarkModeSideScreen();
			var darkModeFrontScreen = GetDarkModeFrontScreen();
			// A custom message is rejected only when it is longer than 19 characters and also
			// contains wide characters. Longer messages with no wide characters pass.
			foreach (var p in CustomMessages)
			{
				p.ClearErrors();
				if (p.Value != null && p.Value.Length > 19 && Lib.StringHasWideCharacters(p.Value))
					p.AddError(Lib.GetString("Error.CustomMessageTooLong"));
			}
			// Saturation is the ANSI threshold when the ANSI 42.32 type is selected. It is the V1
			// threshold when any other saturation type is selected or the selection is null. It is
			// the V0 threshold when the model has no saturation type property at all.
			float sat;
			if (saturationType != null)
				sat = (saturationType.Value != null && saturationType.Value.Value == SaturationType.Ansi4232) ? dosageRateThresholdForAnsi.Value : dosageRateThresholdV1.Value;
			else
				sat = dosageRateThresholdV0.Value;
			// The chosen threshold is scaled by 1000 so it can be compared directly with the
			// danger values below. For example, a stored 10 becomes 10000.
			sat *= 1000;

			// The hidden background max value always mirrors the visible "too high" threshold.
			LowRangeAlgorithm_BackgroundDoseMaxValue.Value = LowRangeAlgorithm_BackgroundDoseRateTooHigh.Value;

			UpdateUnits();
			Behavior_ScreenSwitchOffTimeout.IsEnabled = Behavior_AutomaticScreenSwitchAfterTimeout.Value;
			if (darkModeFrontScreen != null && darkModeSideScreen != null)
				darkModeSideScreen.Value = darkModeFrontScreen.Value;

			// Turning off sigma detection also turns off dose-rate detection and VBS, and disables
			// their inputs. The dose-rate threshold input additionally needs dose-rate detection
			// to be on.
			var lowAlarmEnabled = LowRangeAlgorithm_UseSigmaThresholdForDetection.Value;
			if (!lowAlarmEnabled)
			{
				LowRangeAlgorithm_UseDoseRateThresholdForDetection.Value = false;
				LowRangeAlgorithm_EnableVbs.Value = false;
			}

			LowRangeAlgorithm_EnlargementFactorThresholdForDetection.IsEnabled = lowAlarmEnabled;
			LowRangeAlgorithm_UseDoseRateThresholdForDetection.IsEnabled = lowAlarmEnabled;
			GetDoseRateThresholdForDetection().IsEnabled = lowAlarmEnabled && LowRangeAlgorithm_UseDoseRateThresholdForDetection.Value;
			LowRangeAlgorithm_EnableVbs.IsEnabled = lowAlarmEnabled;
			LowRangeAlgorithm_BackgroundDoseRateTooHigh.IsEnabled = lowAlarmEnabled;

			// In unitless mode, the standard-mode dose-rate thresholds are disabled and skip the
			// ordering and saturation checks. The unitless indexes are checked instead.
			OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode.IsEnabled = OperationalThresholds_UseDoseRateHighAlarmThreshold.Value && !Hmi_UnitlessMode.Value;
			OperationalThresholds_DoseRateDangerThresholdInStandardMode.IsEnabled = !Hmi_UnitlessMode.Value;
			OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode.ClearErrors();
			OperationalThresholds_DoseRateDangerThresholdInStandardMode.ClearErrors();
			{
				var h = OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode.Value;
				{
					var d = OperationalThresholds_DoseRateDangerThresholdInStandardMode.Value;
					// The high alarm must be strictly below danger. Equal values fail, and both
					// fields get the error.
					if (OperationalThresholds_UseDoseRateHighAlarmThreshold.Value && !Hmi_UnitlessMode.Value && h >= d)
					{
						OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode.AddError(Lib.GetString("Error.HighAlarmMustBeLowerThanDanger"));
						OperationalThresholds_DoseRateDangerThresholdInStandardMode.AddError(Lib.GetString("Error.HighAlarmMustBeLowerThanDanger"));
					}
					// Danger must be strictly below the scaled saturation value.
					if (d >= sat && !Hmi_UnitlessMode.Value)
						OperationalThresholds_DoseRateDangerThresholdInStandardMode.AddError(Lib.GetString("Error.DangerMustBeLowerThanSaturation"));

					OperationalThresholds_DoseHighAlarmThreshold.IsEnabled = OperationalThresholds_UseDoseHighAlarmThreshold.Value;
					OperationalThresholds_DoseHighAlarmThreshold.ClearErrors();
					OperationalThresholds_DoseDangerThreshold.ClearErrors();
					OperationalThresholds_DoseHighAlarmThreshold.ClearErrors();
					OperationalThresholds_DoseDangerThreshold.ClearErrors();
					{
						var dh = OperationalThresholds_DoseHighAlarmThreshold.Value;
						{
							var dd = OperationalThresholds_DoseDangerThreshold.Value;
							// The dose high alarm is compared with dose danger only when the dose
							// high alarm is in use.
							if (OperationalThresholds_UseDoseHighAlarmThreshold.Value && dh >= dd)
							{
								OperationalThresholds_DoseHighAlarmThreshold.AddError(Lib.GetString("Error.HighAlarmMustBeLowerThanDanger"));
								OperationalThresholds_DoseDangerThreshold.AddError(Lib.GetString("Error.HighAlarmMustBeLowerThanDanger"));
							}

							OperationalThresholds_UnitlessDoseRateHighAlarmIndex.ClearErrors();
							OperationalThresholds_UnitlessDoseRateDangerIndex.ClearErrors();
							// The index checks are skipped while either unitless selection is
							// null. When they are skipped, the enabled state of both selections is
							// also left unchanged.
							if (OperationalThresholds_UnitlessDoseRateHighAlarmIndex.Value != null && OperationalThresholds_UnitlessDoseRateDangerIndex.Value != null)
							{
								OperationalThresholds_UnitlessDoseRateHighAlarmIndex.IsEnabled = Hmi_UnitlessMode.Value && OperationalThresholds_UseDoseRateHighAlarmThreshold.Value;
								OperationalThresholds_UnitlessDoseRateDangerIndex.IsEnabled = Hmi_UnitlessMode.Value;
								var hi = (int)OperationalThresholds_UnitlessDoseRateHighAlarmIndex.Value.Value;
								var di = (int)OperationalThresholds_UnitlessDoseRateDangerIndex.Value.Value;
								if (Hmi_UnitlessMode.Value && OperationalThresholds_UseDoseRateHighAlarmThreshold.Value && hi >= di)
								{
									OperationalThresholds_UnitlessDoseRateHighAlarmIndex.AddError(Lib.GetString("Error.HighAlarmMustBeLowerThanDanger"));
									OperationalThresholds_UnitlessDoseRateDangerIndex.AddError(Lib.GetString("Error.HighAlarmMustBeLowerThanDanger"));
								}
								// Danger index values map to thresholds one position lower. For
								// example, Level3 reads UnitlessLevelsThreshold element 2. Level0
								// is removed from the choices in Configure, so a selected value
								// minus 1 is never negative.
								var dnv = UnitlessLevelsThreshold.ElementAt((byte)OperationalThresholds_UnitlessDoseRateDangerIndex.Value.Value - 1).Value;
								// The danger level's threshold must stay below the active
								// saturation value. That value is the same sat, already multiplied
								// by 1000, that is used for the standard-mode danger check.
								if (Hmi_UnitlessMode.Value && dnv >= sat)
									OperationalThresholds_UnitlessDoseRateDangerIndex.AddError(Lib.GetString("Error.DangerMustBeLowerThanSaturation"));
							}
							{
								// In unitless mode, each threshold must be strictly greater than
								// the one before it. The first must be greater than zero. Equal
								// neighbours are flagged.
								var prev = 0f;
								foreach (var p in UnitlessLevelsThreshold)
								{
									p.ClearErrors();
									if (Hmi_UnitlessMode.Value)
									{
										p.IsEnabled = true;
										if (p.Value <= prev)
											p.AddError(Lib.GetString("Error.ValuesMustBeInAscendingOrder"));
										prev = p.Value;
									}
									else
										p.IsEnabled = false;
								}

								// The PIN and password must equal their confirmation copies. These
								// copies are set on load and otherwise changed by the editor.
								if (Hmi_PinCode.Value != Hmi_PinCode.AlternateValue)
									Hmi_PinCode.AddError(Lib.GetString("Error.PinCodeMismatch"));
								else
									Hmi_PinCode.ClearErrors();
								if (UserArea_MobileAppSupervisionPassword.Value != UserArea_MobileAppSupervisionPassword.AlternateValue)
									UserArea_MobileAppSupervisionPassword.AddError(Lib.GetString("Error.PasswordMismatch"));
								else
									UserArea_MobileAppSupervisionPassword.ClearErrors();

								// The mapping type is forced to MobileApp on every change, so
								// supervisionAvailable is always true here. First throws if
								// MobileApp is missing from the choices.
								UserArea_MappingType.Value = UserArea_MappingType.Values.Where(e => e.Value == UserAreaMappingType.MobileApp).First();
								var supervisionAvailable = UserArea_MappingType.Value?.Value == UserAreaMappingType.MobileApp;
								var supervisionSpirview = UserArea_MobileAppSupervisionType.Value?.Value == MobileAppSupervisionType.SpirviewMobile;
								UserArea_MobileAppSupervisionType.IsEnabled = supervisionAvailable;
								// The address, port, login and password inputs apply only to
								// SpirviewMobile supervision.
								UserArea_MobileAppSupervisionAddress.IsEnabled = supervisionAvailable && supervisionSpirview;
								UserArea_MobileAppSupervisionPort.IsEnabled = supervisionAvailable && supervisionSpirview;
								UserArea_MobileAppSupervisionLogin.IsEnabled = supervisionAvailable && supervisionSpirview;
								UserArea_MobileAppSupervisionPassword.IsEnabled = supervisionAvailable && supervisionSpirview;
								UserArea_MobileAppReachbackEmail0.IsEnabled = supervisionAvailable;
								UserArea_MobileAppReachbackEmail1.IsEnabled = supervisionAvailable;
								UserArea_MobileAppReachbackEmail2.IsEnabled = supervisionAvailable;
								UserArea_MobileAppReachbackEmail3.IsEnabled = supervisionAvailable;
								UserArea_MobileAppReachbackEmail4.IsEnabled = supervisionAvailable;
								UserArea_MobileAppReachbackPhone0.IsEnabled = supervisionAvailable;
								UserArea_MobileAppReachbackPhone1.IsEnabled = supervisionAvailable;
								UserArea_MobileAppReachbackPhone2.IsEnabled = supervisionAvailable;
								UserArea_MobileAppReachbackPhone3.IsEnabled = supervisionAvailable;
								UserArea_MobileAppReachbackPhone4.IsEnabled = supervisionAvailable;
								UserArea_MobileAppReachbackUseRadResponder.IsEnabled = supervisionAvailable;
								// Empty e-mails and phones are accepted. Non-empty ones must match
								// the pattern, or they get an error.
								CheckEmail(UserArea_MobileAppReachbackEmail0);
								CheckEmail(UserArea_MobileAppReachbackEmail1);
								CheckEmail(UserArea_MobileAppReachbackEmail2);
								CheckEmail(UserArea_MobileAppReachbackEmail3);
								CheckEmail(UserArea_MobileAppReachbackEmail4);
								CheckPhone(UserArea_MobileAppReachbackPhone0);
								CheckPhone(UserArea_MobileAppReachbackPhone1);
								CheckPhone(UserArea_MobileAppReachbackPhone2);
								CheckPhone(UserArea_MobileAppReachbackPhone3);
								CheckPhone(UserArea_MobileAppReachbackPhone4);


								Logs_FastSavingPeriod.ClearErrors();
								Logs_SlowSavingPeriod.ClearErrors();
								// The fast saving period may equal the slow one but must not
								// exceed it.
								if (Logs_FastSavingPeriod.Value > Logs_SlowSavingPeriod.Value)
								{
									Logs_FastSavingPeriod.AddError(Lib.GetString("Error.FastPeriodGreaterThanSlowPeriod"));
									Logs_SlowSavingPeriod.AddError(Lib.GetString("Error.FastPeriodGreaterThanSlowPeriod"));
								}
							}
						}
					}
				}
			}
		}
		#endregion
		#region Public

		/// <summary>
		/// Gets an enumeration property that represents the system units.
		/// </summary>
		public EnumerationProperty<SystemUnit> Hmi_SystemUnit { get; protected set; }
		/// <summary>
		/// Gets an enumeration property that represents the search mode type.
		/// </summary>
		public EnumerationProperty<SearchModeUnit> Hmi_SearchModeUnit { get; protected set; }
		/// <summary>
		/// Gets a Boolean property that represents the unitless mode.
		/// </summary>
		public BoolProperty Hmi_UnitlessMode { get; protected set; }
		/// <summary>
		/// Gets a Boolean property that represents the automatic switch to search mode on alarm acknowledgement.
		/// </summary>
		public BoolProperty Hmi_AutoSwitchToSearchModeOnAlarmAcknowledgement { get; protected set; }
		/// <summary>
		/// Gets a Boolean property that represents the automatic screen change after timeout.
		/// </summary>
		public BoolProperty Behavior_AutomaticScreenSwitchAfterTimeout { get; protected set; }
		/// <summary>
		/// Gets a UInt16 property that represents the screen switch off timeout.
		/// </summary>
		public UInt16Property Behavior_ScreenSwitchOffTimeout { get; protected set; }
		/// <summary>
		/// Gets a Boolean property that represents the automatic back lighting.
		/// </summary>
		public BoolProperty Behavior_AutomaticBacklight { get; protected set; }
		/// <summary>
		/// Gets an enumeration property that represents the trend curve display.
		/// </summary>
		public EnumerationProperty<TrendCurveDisplay> Hmi_TrendCurveDisplay { get; protected set; }
		/// <summary>
		/// Gets a Boolean property that represents the invert video on front screen.
		/// </summary>
		public BoolProperty Behavior_InvertVideoOnFrontScreen { get; protected set; }
		/// <summary>
		/// Gets a Boolean property that represents the invert video on side screen.
		/// </summary>
		public BoolProperty Behavior_InvertVideoOnSideScreen { get; protected set; }
		/// <summary>
		/// Gets an Ascii-Z string property that represents the low alarm message.
		/// </summary>
		public AsciiZStringProperty LowAlarmCustomMessage { get; protected set; }
		/// <summary>
		/// Gets an Ascii-Z string property that represents the high alarm message.
		/// </summary>
		public AsciiZStringProperty HighAlarmCustomMessage { get; protected set; }
		/// <summary>
		/// Gets an Ascii-Z string property that represents the danger message.
		/// </summary>
		public AsciiZStringProperty DangerCustomMessage { get; protected set; }
		/// <summary>
		/// Gets an Ascii-Z string property that represents the dose high alarm message.
		/// </summary>
		public AsciiZStringProperty DoseHighAlarmCustomMessage { get; protected set; }
		/// <summary>
		/// Gets an Ascii-Z string property that represents the dose danger message.
		/// </summary>
		public AsciiZStringProperty DoseDangerCustomMessage { get; protected set; }
		/// <summary>
		/// Gets a float property for the unitless level threshold.
		/// </summary>
		public Float32Property OperationalThresholds_UnitlessLevelsThreshold_0 { get; protected set; }
		/// <summary>
		///  Gets a float property that represents the OperationalThresholds unitless level thresholds 1.
		/// </summary>
		public Float32Property OperationalThresholds_UnitlessLevelsThreshold_1 { get; protected set; }
		/// <summary>
		///  Gets a float property that represents the OperationalThresholds unitless level thresholds 2.
		/// </summary>
		public Float32Property OperationalThresholds_UnitlessLevelsThreshold_2 { get; protected set; }
		/// <summary>
		///  Gets a float property that represents the OperationalThresholds unitless level thresholds 3.
		/// </summary>
		public Float32Property OperationalThresholds_UnitlessLevelsThreshold_3 { get; protected set; }
		/// <summary>
		///  Gets a float property that represents the OperationalThresholds unitless level thresholds 4.
		/// </summary>
		public Float32Property OperationalThresholds_UnitlessLevelsThreshold_4 { get; protected set; }
		/// <summary>
		///  Gets a float property that represents the OperationalThresholds unitless level thresholds 5.
		/// </summary>
		public Float32Property OperationalThresholds_UnitlessLevelsThreshold_5 { get; protected set; }
		/// <summary>
		///  Gets a float property that represents the OperationalThresholds unitless level thresholds 6.
		/// </summary>
		public Float32Property OperationalThresholds_UnitlessLevelsThreshold_6 { get; protected set; }
		/// <summary>
		///  Gets a float property that represents the OperationalThresholds unitless level thresholds 7.
		/// </summary>
		public Float32Property OperationalThresholds_UnitlessLevelsThreshold_7 { get; protected set; }
		/// <summary>
		///  Gets a float property that represents the OperationalThresholds unitless level thresholds 8.
		/// </summary>
		public Float32Property OperationalThresholds_UnitlessLevelsThreshold_8 { get; protected set; }
		/// <summary>
		/// Gets a Boolean property that represents the use of the sigma threshold for detection.
		/// </summary>
		public BoolProperty LowRangeAlgorithm_UseSigmaThresholdForDetection { get; protected set; }
		/// <summary>
		/// Gets a float property that represents the threshold for detection.
		/// </summary>
		public Float32Property LowRangeAlgorithm_EnlargementFactorThresholdForDetection { get; protected set; }
		/// <summary>
		/// Gets a Boolean property that represents the low alarm.
		/// </summary>
		public BoolProperty LowRangeAlgorithm_UseDoseRateThresholdForDetection { get; protected set; }
		/// <summary>
		/// Gets a Boolean property that represents the enable VBS.
		/// </summary>
		public BoolProperty LowRangeAlgorithm_EnableVbs { get; protected set; }
		/// <summary>
		/// Gets a float property that represents the background dose rate too high.
		/// </summary>
		public Float32Property LowRangeAlgorithm_BackgroundDoseRateTooHigh { get; protected set; }
		/// <summary>
		/// Gets a float property that represents the maximum value for background dose rate.
		/// </summary>
		public Float32Property LowRangeAlgorithm_BackgroundDoseMaxValue { get; protected set; }
		/// <summary>
		/// Gets a Boolean property for the high alarm.
		/// </summary>
		public BoolProperty OperationalThresholds_UseDoseRateHighAlarmThreshold { get; protected set; }
		/// <summary>
		/// Gets a float property for the high alarm.
		/// </summary>
		public Float32Property OperationalThresholds_DoseRateHighAlarmThresholdInStandardMode { get; protected set; }
		/// <summary>
		/// Gets a float property for the danger alarm.
		/// </summary>
		public Float32Property OperationalThresholds_DoseRateDangerThresholdInStandardMode { get; protected set; }
		/// <summary>
		/// Gets an enumeration property for the unitless dose rate high alarm index.
		/// </summary>
		public EnumerationProperty<UnitlessLevel> OperationalThresholds_UnitlessDoseRateHighAlarmIndex { get; protected set; }
		/// <summary>
		/// Gets an enumeration property for the unitless dose rate danger index.
		/// </summary>
		public EnumerationProperty<UnitlessLevel> OperationalThresholds_UnitlessDoseRateDangerIndex { get; protected set; }
		/// <summary>
		/// Gets a Boolean property for the dose high alarm.
		/// </summary>
		public BoolProperty OperationalThresholds_UseDoseHighAlarmThreshold { get; protected set; }
		/// <summary>
		/// Gets a float property for the dose high alarm threshold.
		/// </summary>
		public Float32Property OperationalThresholds_DoseHighAlarmThreshold { get; protected set; }
		/// <summary>
		/// Gets a float property for the dose danger dose threshold.
		/// </summary>
		public Float32Property OperationalThresholds_DoseDangerThreshold { get; protected set; }
		/// <summary>
		/// Gets a float property that represents the dose increment threshold to switch from slow to fast period.
		/// </summary>
		public Float32Property Logs_DoseIncrementThresholdToSwitchFromSlowToFastPeriod { get; protected set; }
		/// <summary>
		/// Gets a UInt32 property that represents the slow save period.
		/// </summary>
		public UInt32Property Logs_SlowSavingPeriod { get; protected set; }
		/// <summary>
		/// Gets a UInt32 property that represents the fast save period.
		/// </summary>
		public UInt32Property Logs_FastSavingPeriod { get; protected set; }
		/// <summary>
		/// Gets a Boolean property that allows the alarms sound in discreet mode.
		/// </summary>
		public BoolProperty Hmi_AllowAlarmSoundInDiscreetMode { get; protected set; }
		/// <summary>
		/// Gets a Boolean property that allows the alarms LED in discreet mode.
		/// </summary>
		public BoolProperty Hmi_AllowAlarmLedInDiscreetMode { get; protected set; }
		/// <summary>
		/// Gets a Boolean property that allows the chirps vibration in search mode.
		/// </summary>
		public BoolProperty Hmi_UseChirpVibrationInSearchMode { get; protected set; }
		/// <summary>
		/// Gets a Boolean property that allows the chirps sound in search mode.
		/// </summary>
		public BoolProperty Hmi_UseChirpSoundInSearchMode { get; protected set; }
		/// <summary>
		/// Gets a Boolean property that allows the chirps LED in conducting search mode.
		/// </summary>
		public BoolProperty Hmi_UseChirpLedInSearchMode { get; protected set; }
		/// <summary>
		/// Gets a UInt8 property that represents the earphone volume level.
		/// </summary>
		public UInt8Property Hmi_EarphonesVolumeLevel { get; protected set; }
		/// <summary>
		/// Gets an enumeration property for the date format.
		/// </summary>
		public EnumerationProperty<DateFormat> Hmi_DateFormat { get; protected set; }
		/// <summary>
		/// Gets an enumeration property for the time format.
		/// </summary>
		public EnumerationProperty<TimeFormat> Hmi_TimeFormat { get; protected set; }
		/// <summary>
		/// Gets an enumeration property for the time zone.
		/// </summary>
		public EnumerationProperty<TimeZone> Hmi_TimeZone { get; protected set; }
		/// <summary>
		/// Gets a Boolean property that represents the activation of the Bluetooth.
		/// </summary>
		public BoolProperty MiscellaneousInternal_BluetoothActivated { get; protected set; }
		/// <summary>
		/// Gets an enumeration property for the battery pack type.
		/// </summary>
		public EnumerationProperty<BatteryChemistry> Behavior_BatteryChemistry { get; protected set; }
		/// <summary>
		/// Gets a UInt32 property that represents the PIN code.
		/// </summary>
		public UInt32Property Hmi_PinCode { get; protected set; }
		/// <summary>
		/// Gets an enumeration property for the user area mapping type.
		/// </summary>
		public EnumerationProperty<UserAreaMappingType> UserArea_MappingType { get; protected set; }
		/// <summary>
		/// Gets an enumeration property for the mobile app type supervision.
		/// </summary>
		public EnumerationProperty<MobileAppSupervisionType> UserArea_MobileAppSupervisionType { get; protected set; }
		/// <summary>
		/// Gets an Ascii-Z string property for the supervision address.
		/// </summary>
		public AsciiZStringProperty UserArea_MobileAppSupervisionAddress { get; protected set; }
		/// <summary>
		/// Gets a UInt16 property for the supervision listen port.
		/// </summary>
		public UInt16Property UserArea_MobileAppSupervisionPort { get; protected set; }
		/// <summary>
		/// Gets an Ascii-Z string property for the supervision login.
		/// </summary>
		public AsciiZStringProperty UserArea_MobileAppSupervisionLogin { get; protected set; }
		/// <summary>
		/// Gets an Ascii-Z string property for supervision password.
		/// </summary>
		public AsciiZStringProperty UserArea_MobileAppSupervisionPassword { get; protected set; }
		/// <summary>
		/// Gets a Ascii-Z string property for the reachback email 0.
		/// </summary>
		public AsciiZStringProperty UserArea_MobileAppReachbackEmail0 { get; protected set; }
		/// <summary>
		/// Gets a Ascii-Z string property for the reachback email 1.
		/// </summary>
		public AsciiZStringProperty UserArea_MobileAppReachbackEmail1 { get; protected set; }
		/// <summary>
		/// Gets a Ascii-Z string property for the reachback email 2.
		/// </summary>
		public AsciiZStringProperty UserArea_MobileAppReachbackEmail2 { get; protected set; }
		/// <summary>
		/// Gets a Ascii-Z string property for the reachback email 3.
		/// </summary>
		public AsciiZStringProperty UserArea_MobileAppReachbackEmail3 { get; protected set; }
		/// <summary>
		/// Gets a Ascii-Z string property for the reachback email 4.
		/// </summary>
		public AsciiZStringProperty UserArea_MobileAppReachbackEmail4 { get; protected set; }
		/// <summary>
		/// Gets a Ascii-Z string property for reachback phone 0.
		/// </summary>
		public AsciiZStringProperty UserArea_MobileAppReachbackPhone0 { get; protected set; }
		/// <summary>
		/// Gets a Ascii-Z string property for reachback phone 1.
		/// </summary>
		public AsciiZStringProperty UserArea_MobileAppReachbackPhone1 { get; protected set; }
		/// <summary>
		/// Gets a Ascii-Z string property for reachback phone 2.
		/// </summary>
		public AsciiZStringProperty UserArea_MobileAppReachbackPhone2 { get; protected set; }
		/// <summary>
		/// Gets a Ascii-Z string property for reachback phone 3.
		/// </summary>
		public AsciiZStringProperty UserArea_MobileAppReachbackPhone3 { get; protected set; }
		/// <summary>
		/// Gets a Ascii-Z string property for reachback phone 4.
		/// </summary>
		public AsciiZStringProperty UserArea_MobileAppReachbackPhone4 { get; protected set; }
		/// <summary>
		/// Gets a Boolean property that represents the mobile app reachback with Rad responder.
		/// </summary>
		public BoolProperty UserArea_MobileAppReachbackUseRadResponder { get; protected set; }
		/// <summary>
		/// Gets an enumerable collection of unitless level threshold properties.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Float32Property> UnitlessLevelsThreshold
		{
			// This returns the nine threshold properties in index order. Code that pairs them with
			// level indexes depends on that order.
			get
			{
				yield return OperationalThresholds_UnitlessLevelsThreshold_0;
				yield return OperationalThresholds_UnitlessLevelsThreshold_1;
				yield return OperationalThresholds_UnitlessLevelsThreshold_2;
				yield return OperationalThresholds_UnitlessLevelsThreshold_3;
				yield return OperationalThresholds_UnitlessLevelsThreshold_4;
				yield return OperationalThresholds_UnitlessLevelsThreshold_5;
				yield return OperationalThresholds_UnitlessLevelsThreshold_6;
				yield return OperationalThresholds_UnitlessLevelsThreshold_7;
				yield return OperationalThresholds_UnitlessLevelsThreshold_8;
			}
		}
		/// <summary>
		/// Gets an enumerable collection of ascii-Z string properties for custom messages.
		/// </summary>
		public System.Collections.Generic.IEnumerable<AsciiZStringProperty> CustomMessages
		{
			get
			{
				// These are the messages checked for length and wide characters on every change.
				yield return LowAlarmCustomMessage;
				yield return HighAlarmCustomMessage;
				yield return DangerCustomMessage;
				yield return DoseHighAlarmCustomMessage;
				yield return DoseDangerCustomMessage;
			}
		}

		/// <summary>
		/// Gets a property group named Display.
		/// </summary>
		public PropertyGroup Group_Display { get; }
		/// <summary>
		/// Gets a property subgroup named Units in the property group named Display.
		/// </summary>
		public PropertySubgroup Subgroup_Display_Units { get; }
		/// <summary>
		/// Gets a property subgroup named Behavior in the property group named Display.
		/// </summary>
		public PropertySubgroup Subgroup_Display_Behavior { get; }
		/// <summary>
		/// Gets a property subgroup named Language in the property group named Display.
		/// </summary>
		public PropertySubgroup Subgroup_Display_Language { get; }

		/// <summary>
		/// Gets a property group named Alarms.
		/// </summary>
		public PropertyGroup Group_Alarms { get; }
		/// <summary>
		/// Gets a property subgroup named CustomMessages in the property group named Alarms.
		/// </summary>
		public PropertySubgroup Subgroup_Alarms_CustomMessages { get; }
		/// <summary>
		/// Gets a property subgroup named UnitlessLevels in the property group named Alarms.
		/// </summary>
		public PropertySubgroup Subgroup_Alarms_UnitlessLevels { get; }
		/// <summary>
		/// Gets a property subgroup named Saturation in the property group named Alarms.
		/// </summary>
		public PropertySubgroup Subgroup_Alarms_Saturation { get; }
		/// <summary>
		/// Gets a property subgroup named LowAlarms in the property group named Alarms.
		/// </summary>
		public PropertySubgroup Subgroup_Alarms_LowAlarms { get; }
		/// <summary>
		/// Gets a property subgroup named DoseRateAlarms in the property group named Alarms.
		/// </summary>
		public PropertySubgroup Subgroup_Alarms_DoseRateAlarms { get; }
		/// <summary>
		/// Gets a property subgroup named DoseAlarms in the property group named Alarms.
		/// </summary>
		public PropertySubgroup Subgroup_Alarms_DoseAlarms { get; }

		/// <summary>
		/// Gets a property group named Logs.
		/// </summary>
		public PropertyGroup Group_Logs { get; }
		/// <summary>
		/// Gets a property subgroup named DoseHistory in the property group named Logs.
		/// </summary>
		public PropertySubgroup Subgroup_Logs_DoseHistory { get; }

		/// <summary>
		/// Gets a property group named Indicators.
		/// </summary>
		public PropertyGroup Group_Indicators { get; }
		/// <summary>
		/// Gets a property subgroup named DiscreetMode in the property group named Indicators.
		/// </summary>
		public PropertySubgroup Subgroup_Indicators_DiscreetMode { get; }
		/// <summary>
		/// Gets a property subgroup named SearchMode in the property group named Indicators.
		/// </summary>
		public PropertySubgroup Subgroup_Indicators_SearchMode { get; }
		/// <summary>
		/// Gets a property subgroup named Headphone in the property group named Indicators.
		/// </summary>
		public PropertySubgroup Subgroup_Indicators_Headphone { get; }

		/// <summary>
		/// Gets a property group named DateAndTime.
		/// </summary>
		public PropertyGroup Group_DateAndTime { get; }
		/// <summary>
		/// Gets a property subgroup named DateAndTime in the property group named DateAndTime.
		/// </summary>
		public PropertySubgroup Subgroup_DateAndTime_DateAndTime { get; }

		/// <summary>
		/// Gets a property group named Bluetooth.
		/// </summary>
		public PropertyGroup Group_Bluetooth { get; }
		/// <summary>
		/// Gets a property subgroup named Connection in the property group named Bluetooth.
		/// </summary>
		public PropertySubgroup Subgroup_Bluetooth_Connection { get; }

		/// <summary>
		/// Gets a property group named Batteries.
		/// </summary>
		public PropertyGroup Group_Batteries { get; }
		/// <summary>
		/// Gets a property subgroup named Type in the property group named Batteries.
		/// </summary>
		public PropertySubgroup Subgroup_Batteries_Type { get; }

		/// <summary>
		/// Gets a property group named Security.
		/// </summary>
		public PropertyGroup Group_Security { get; }
		/// <summary>
		/// Gets a property subgroup named Security in the property group named Security.
		/// </summary>
		public PropertySubgroup Subgroup_Security_Security { get; }

		/// <summary>
		/// Gets a property group named UserArea.
		/// </summary>
		public PropertyGroup Group_UserArea { get; }
		/// <summary>
		/// Gets a property subgroup named Type in the property group named UserArea.
		/// </summary>
		public PropertySubgroup Subgroup_UserArea_Type { get; }
		/// <summary>
		/// Gets a property subgroup named MobileAppSupervision in the property group named UserArea.
		/// </summary>
		public PropertySubgroup Subgroup_UserArea_MobileAppSupervision { get; }
		/// <summary>
		/// Gets a property subgroup named MobileAppReachback in the property group named UserArea.
		/// </summary>
		public PropertySubgroup Subgroup_UserArea_MobileAppReachback { get; }

		/// <summary>
		/// Transfer all values from properties to a structure.
		/// </summary>
		/// <param name="structure">The structure.</param>
		public void TransfertValuesFromPropertiesToStructure(Settings structure)
		{
			InternalTransfertValuesFromPropertiesToStructure(structure);
		}
		/// <summary>
		/// Transfer all values from a structure to properties.
		/// </summary>
		/// <param name="structure">The structure.</param>
		public void TransfertValuesFromStructureToProperties(Settings structure)
		{
			InternalTransfertValuesFromStructureToProperties(structure);
		}

		/// <summary>
		/// Create a new settings property set to match the given version.
		/// </summary>
		/// <param name="version">The version.</param>
		public static SettingsPropertySet Create(Version version)
		{
			if (version < new Version(1, 0, 0, 8)) return new SettingsPropertySet_1_0_0_0();
			if (version < new Version(1, 0, 0, 9)) return new SettingsPropertySet_1_0_0_8();
			if (version < new Version(1, 1, 0, 2)) return new SettingsPropertySet_1_0_0_9();
			if (version < new Version(1, 1, 0, 5)) return new SettingsPropertySet_1_1_0_2();
			if (version < new Version(1, 1, 0, 9)) return new SettingsPropertySet_1_1_0_5();
			if (version < new Version(1, 2, 0, 3)) return new SettingsPropertySet_1_1_0_9();
			if (version < new Version(1, 2, 0, 8)) return new SettingsPropertySet_1_2_0_3();
			if (version < new Version(1, 2, 0, 11)) return new SettingsPropertySet_1_2_0_8();
			if (version < new Version(1, 3, 0, 3)) return new SettingsPropertySet_1_2_0_11();
			if (version < new Version(1, 3, 0, 6)) return new SettingsPropertySet_1_3_0_3();
			if (version < new Version(1, 3, 0, 11)) return new SettingsPropertySet_1_3_0_6();
			if (version < new Version(255, 255, 255, 255)) return new SettingsPropertySet_1_3_0_11();
			return null;
		}



        /// <summary>
        /// Initializes a new instance of the <see cref="SettingsPropertySet"/> class.
        /// </summary>
        public SettingsPropertySet()
		{
			Group_Display = new PropertyGroup("Display");
			Subgroup_Display_Units = new PropertySubgroup(Group_Display, "Units");
			Subgroup_Display_Behavior = new PropertySubgroup(Group_Display, "Behavior");
			Subgroup_Display_Language = new PropertySubgroup(Group_Display, "Language");
			Group_Alarms = new PropertyGroup("Alarms");
			Subgroup_Alarms_CustomMessages = new PropertySubgroup(Group_Alarms, "CustomMessages");
			Subgroup_Alarms_UnitlessLevels = new PropertySubgroup(Group_Alarms, "UnitlessLevels");
			Subgroup_Alarms_Saturation = new PropertySubgroup(Group_Alarms, "Saturation");
			Subgroup_Alarms_LowAlarms = new PropertySubgroup(Group_Alarms, "LowAlarms");
			Subgroup_Alarms_DoseRateAlarms = new PropertySubgroup(Group_Alarms, "DoseRateAlarms");
			Subgroup_Alarms_DoseAlarms = new PropertySubgroup(Group_Alarms, "DoseAlarms");
			Group_Logs = new PropertyGroup("Logs");
			Subgroup_Logs_DoseHistory = new PropertySubgroup(Group_Logs, "DoseHistory");
			Group_Indicators = new PropertyGroup("Indicators");
			Subgroup_Indicators_DiscreetMode = new PropertySubgroup(Group_Indicators, "DiscreetMode");
			Subgroup_Indicators_SearchMode = new PropertySubgroup(Group_Indicators, "SearchMode");
			Subgroup_Indicators_Headphone = new PropertySubgroup(Group_Indicators, "Headphone");
			Group_DateAndTime = new PropertyGroup("DateAndTime");
			Subgroup_DateAndTime_DateAndTime = new PropertySubgroup(Group_DateAndTime, "DateAndTime");
			Group_Bluetooth = new PropertyGroup("Bluetooth");
			Subgroup_Bluetooth_Connection = new PropertySubgroup(Group_Bluetooth, "Connection");
			Group_Batteries = new PropertyGroup("Batteries");
			Subgroup_Batteries_Type = new PropertySubgroup(Group_Batteries, "Type");
			Group_Security = new PropertyGroup("Security");
			Subgroup_Security_Security = new PropertySubgroup(Group_Security, "Security");
			Group_UserArea = new PropertyGroup("UserArea");
			Subgroup_UserArea_Type = new PropertySubgroup(Group_UserArea, "Type");
			Subgroup_UserArea_MobileAppSupervision = new PropertySubgroup(Group_UserArea, "MobileAppSupervision");
			Subgroup_UserArea_MobileAppReachback = new PropertySubgroup(Group_UserArea, "MobileAppReachback");
		}
		#endregion
	}
}
