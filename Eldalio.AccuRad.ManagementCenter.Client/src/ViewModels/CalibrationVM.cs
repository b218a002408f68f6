/*
 * Reads calibration settings from the selected device, shows them as editable grouped properties,
 * and writes edited values back. Loaded subscribes to device selection changes; whenever a device
 * is present, the PIN is verified and, on success, the three settings blocks are read into a new
 * property set. Saving re-reads the device blocks, copies the edited property values over them,
 * writes them back in three calls and then reloads. The property set is shared by load, save,
 * UpdateActions and CanClose, and is replaced on every successful load.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Eldalio.AccuRad.ManagementCenter.Client.Ui;
using Eldalio.AccuRad.ManagementCenter.Client.Ui.Views;
using Eldalio.AccuRad.ManagementCenter.Client.Utils;
using Eldalio.AccuRad.PrdComm;
using RelayCommand = Eldalio.AccuRad.ManagementCenter.Client.Utils.RelayCommand;

namespace Eldalio.AccuRad.ManagementCenter.Client.ViewModels
{
	public class CalibrationVM : NavigationViewModel
	{
		private IReadOnlyList<Property> _properties;
		private bool _isPinCodeVerified;

		private readonly NavigationAction _loadFromDevice;
		private readonly NavigationAction _saveToDevice;
		/// <summary>
		/// Null until the first successful load, so SaveToDevice, UpdateActions and CanClose must
		/// handle that state.
		/// </summary>
		private CalibrationDataPropertySet _propertySet;

		public IReadOnlyList<Property> Properties
		{
			get => _properties;
			private set
			{
				if (_properties != value)
				{
					_properties = value;
					RaisePropertyChanged(nameof(Properties));
					// Subgroups is computed from Properties, so it is notified alongside it.
					RaisePropertyChanged(nameof(Subgroups));
				}
			}
		}

		public IEnumerable<PropertySubgroupVM> Subgroups
		{
			get
			{
				// A new subgroup item is yielded each time a property's subgroup differs from the
				// previous property's. Properties are therefore expected to be contiguous by
				// subgroup; for subgroups A, A, B, A this yields three items, with A twice.
				if (Properties != null)
				{
					PropertySubgroup currentSubgroup = null;
					foreach (Property property in Properties)
					{
						if (property.Subgroup != currentSubgroup)
						{
							currentSubgroup = property.Subgroup;
							yield return new PropertySubgroupVM(_properties, property.Group, currentSubgroup);
						}
					}
				}
			}
		}

		public bool IsPinCodeVerified
		{
			get => _isPinCodeVerified;
			set
			{
				if (_isPinCodeVerified != value)
				{
					_isPinCodeVerified = value;
					RaisePropertyChanged(nameof(IsPinCodeVerified));
					// Both actions depend on PIN verification, so their enabled state is
					// recomputed here.
					UpdateActions();
				}
			}
		}

		public CalibrationVM() : base(new SettingsView())
		{
			_loadFromDevice = new NavigationAction(nameof(LoadFromDevice), "f3cd", "f0da", LoadFromDevice);
			_saveToDevice = new NavigationAction(nameof(SaveToDevice), "f3cd", "f0d9", SaveToDevice);
		}

		protected override void Unloaded()
		{
			DeviceManager.Instance.PropertyChanged -= OnDeviceManagerChanged;
		}

		protected override void Loaded()
		{
			DeviceManager.Instance.PropertyChanged += OnDeviceManagerChanged;
			UpdateDeviceStatus();
		}

		private void OnDeviceManagerChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(DeviceManager.SelectedDevice))
			{
				UpdateDeviceStatus();
			}
		}

		private void UpdateDeviceStatus()
		{
			DeviceVM device = DeviceManager.Instance.SelectedDevice;
			if (device != null)
			{
				// Clears the "NoDevice" loading state first. The returned task is not awaited, so
				// this method returns before the PIN check and load finish.
				EndLoading();
				VerifyPinCodeAndLoadFromDevice();
			}
			else
			{
				BeginLoading("NoDevice");
			}
		}

		public ICommand VerifyPinCodeAndLoadFromDeviceCommand
		{
			get
			{
				// Each read of the property builds a new command instance.
				return new RelayCommand(async () =>
				{
					await VerifyPinCodeAndLoadFromDevice();
				});
			}
		}

		private async Task VerifyPinCodeAndLoadFromDevice()
		{
			if (await DeviceManager.Instance.VerifyPinCode())
			{
				IsPinCodeVerified = true;
				await LoadFromDevice();
			}
			else
			{
				// A failed check disables both actions but keeps any previously loaded properties.
				IsPinCodeVerified = false;
			}
		}

		public async Task LoadFromDevice()
		{
			try
			{
				BeginLoading("LoadData");

				DeviceVM device = DeviceManager.Instance.SelectedDevice;

				PrdService service = device.CreateService();
				CalibrationData settings = CalibrationData.Create(device.Device.FirmwareVersion);

				settings.OperationalThresholds = (await service.ReadOperationalThresholdsSettings(new ReadOperationalThresholdsSettingsRequest())).Data;

				settings.LowRangeCalibration = (await service.ReadLowRangeCalibrationSettings(new ReadLowRangeCalibrationSettingsRequest())).Data;

				settings.HighRangeAlgorithmBase = (await service.ReadHighRangeAlgorithmSettings(ReadHighRangeAlgorithmSettingsRequest.Create(device.Device.FirmwareVersion))).DataBase;
				// The factor is shown as its reciprocal, and SaveToDevice inverts it again before
				// writing; for example, 4 is shown as 1/4. Zero is left unchanged so it is never
				// used as a divisor.
				if (settings.HighRangeAlgorithmBase.KpAdjustementFactor != 0)
				{
					settings.HighRangeAlgorithmBase.KpAdjustementFactor = 1 / settings.HighRangeAlgorithmBase.KpAdjustementFactor;
				}

				// Detaches the handler from the old set so it no longer drives UpdateActions once
				// it is replaced.
				if (_propertySet != null)
				{
					_propertySet.PropertyChanged -= OnPropertySetPropertyChanged;
				}

				_propertySet = CalibrationDataPropertySet.Create(device.Device.FirmwareVersion);

				// Order matters: defaults are transferred and marked first, then device values
				// overwrite them and become the reference that IsReference checks in SaveToDevice
				// and CanClose compare against.
				CalibrationData defaultSettings = CalibrationData.Create(device.Device.FirmwareVersion);
				_propertySet.TransfertValuesFromStructureToProperties(defaultSettings);
				_propertySet.SetValuesAsDefault();

				_propertySet.TransfertValuesFromStructureToProperties(settings);
				_propertySet.SetValuesAsReference();

				// A new list gives the setter a different reference, so change notifications
				// always fire after a reload.
				Properties = new List<Property>(_propertySet.Properties);

				_propertySet.PropertyChanged += OnPropertySetPropertyChanged;

				UiManager.ShowSuccess("SettingsLoadedFromDevice");
			}
			catch (Exception ex)
			{
				LogManager.Log.Error(ex, "loading from device failed");
				UiManager.ShowError("LoadingSettingsFromDeviceFailed");
			}
			finally
			{
				// Runs on failure too. When called from SaveToDevice, this ends loading before
				// SaveToDevice's own finally block does.
				EndLoading();
			}
		}

		private void OnPropertySetPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(_propertySet.HasError))
			{
				UpdateActions();
			}
		}

		/// <summary>
		/// Compares only these four fields of the two dates.
		/// </summary>
		private static bool AreDatesEqual(Date a, Date b)
		{
			return (a.Year == b.Year) && (a.Month == b.Month) && (a.Day == b.Day) && (a.DayOfWeek == b.DayOfWeek);
		}

		public async Task SaveToDevice()
		{
			try
			{
				// When the factors and validity settings are unchanged but the new calibration
				// date differs from the stored one, confirmation is required; declining returns
				// before anything is read or written.
				if (_propertySet.NewLowRangeFactor.IsReference &&
					_propertySet.NewHighRangeFactor.IsReference &&
					_propertySet.OperationalThresholds_CalibrationValidity.IsReference &&
					_propertySet.OperationalThresholds_UseCalibrationValidity.IsReference)
				{
					if (!AreDatesEqual(_propertySet.NewCalibrationDate.Value, _propertySet.OperationalThresholds_CalibrationDate.Value))
					{
						if (!await UiManager.ShowDialog<bool>(new ConfirmationDialogVM("UpdateCalibrationDate", "UpdateCalibrationDate")))
						{
							return;
						}
					}
				}

				DeviceVM device = DeviceManager.Instance.SelectedDevice;

				PrdService service = device.CreateService();

				BeginLoading("SaveData");

				// The device blocks are re-read so the structures start from the device's current
				// values before the edited properties are copied onto them.
				CalibrationData settings = CalibrationData.Create(device.Device.FirmwareVersion);

				settings.OperationalThresholds = (await service.ReadOperationalThresholdsSettings(new ReadOperationalThresholdsSettingsRequest())).Data;

				settings.LowRangeCalibration = (await service.ReadLowRangeCalibrationSettings(new ReadLowRangeCalibrationSettingsRequest())).Data;

				settings.HighRangeAlgorithmBase = (await service.ReadHighRangeAlgorithmSettings(ReadHighRangeAlgorithmSettingsRequest.Create(device.Device.FirmwareVersion))).DataBase;

				_propertySet.TransfertValuesFromPropertiesToStructure(settings);
				// Undoes the reciprocal display applied in LoadFromDevice before writing.
				if (settings.HighRangeAlgorithmBase.KpAdjustementFactor != 0)
				{
					settings.HighRangeAlgorithmBase.KpAdjustementFactor = 1 / settings.HighRangeAlgorithmBase.KpAdjustementFactor;
				}

				// Writes are sequential; an error acknowledgement throws and skips the remaining
				// writes, while earlier writes stay applied on the device.
				WriteOperationalThresholdsSettingsResponse response1 = await service.WriteOperationalThresholdsSettings(new WriteOperationalThresholdsSettingsRequest()
				{
					Data = settings.OperationalThresholds
				});
				if (response1.Acknowledge.HasError)
				{
					throw new Exception($"SaveData.WriteOperationalThresholdsSettings failed: {response1.Acknowledge}");
				}

				WriteLowRangeCalibrationSettingsResponse response2 = await service.WriteLowRangeCalibrationSettings(new WriteLowRangeCalibrationSettingsRequest()
				{
					Data = settings.LowRangeCalibration
				});
				if (response2.Acknowledge.HasError)
				{
					throw new Exception($"SaveData.WriteLowRangeCalibrationSettings failed: {response2.Acknowledge}");
				}

				WriteHighRangeAlgorithmSettingsRequest request3 = WriteHighRangeAlgorithmSettingsRequest.Create(device.Device.FirmwareVersion);
				request3.DataBase = settings.HighRangeAlgorithmBase;

				WriteHighRangeAlgorithmSettingsResponse response3 = await service.WriteHighRangeAlgorithmSettings(request3);
				if (response3.Acknowledge.HasError)
				{
					throw new Exception($"SaveData.WriteHighRangeAlgorithmSettings failed: {response3.Acknowledge}");
				}

				// Reloading makes the values just written the new reference, so CanClose no longer
				// reports unsaved changes.
				await LoadFromDevice();

				await DeviceManager.Instance.SelectedDevice.UpdateUnits();

				UiManager.ShowSuccess("SettingsSavedToDevice");
			}
			catch (Exception ex)
			{
				LogManager.Log.Error(ex, "saving from device failed");
				UiManager.ShowError("SavingSettingsToDeviceFailed");
			}
			finally
			{
				EndLoading();
			}
		}

		public override IEnumerable<NavigationAction> Actions
		{
			get
			{
				yield return _loadFromDevice;
				yield return _saveToDevice;
			}
		}

		protected override void UpdateActions()
		{
			// Saving additionally requires a loaded property set with no validation error.
			_loadFromDevice.IsEnabled = !IsLoading && IsPinCodeVerified;
			_saveToDevice.IsEnabled = !IsLoading && IsPinCodeVerified && (_propertySet != null) && !_propertySet.HasError;
		}

		public override async Task<bool> CanClose()
		{
			// Closing is allowed without asking when nothing is loaded or every value still
			// matches the reference; otherwise the user's answer decides.
			return (_propertySet == null) || _propertySet.IsReference ||
				await UiManager.ShowDialog<bool>(new ConfirmationDialogVM("ModifiedSettings", "ModifiedSettings"));
		}
	}
}
