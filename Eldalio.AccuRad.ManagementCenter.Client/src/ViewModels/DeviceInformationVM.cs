/*
 * Drives the device information page: while the page is loaded it follows the selected device and
 * polls it every 500 ms for measurements, its clock and its system state, turning the readings
 * into formatted, bindable properties. When the selected device changes, it reloads the device
 * information, compares the firmware version, reads the factory and threshold settings and works
 * out when calibration expires. The navigation actions send commands by reading the device's user
 * command, setting flags on it and writing it back. BeginLoading and EndLoading bracket the device
 * work, and UpdateActions turns every action off while loading is in progress.
 */
using Eldalio.AccuRad.ManagementCenter.Client.Firmwares;
using Eldalio.AccuRad.ManagementCenter.Client.Ui;
using Eldalio.AccuRad.ManagementCenter.Client.Ui.Views;
using Eldalio.AccuRad.ManagementCenter.Client.Utils;
using Eldalio.AccuRad.PrdComm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Threading;
using DateTime = System.DateTime;
using TimeSpan = System.TimeSpan;
using TimeZone = Eldalio.AccuRad.PrdComm.TimeZone;

namespace Eldalio.AccuRad.ManagementCenter.Client.ViewModels
{
	/// <summary>
	/// Every device read or write first takes DeviceManager.Instance.SelectedDevice and calls
	/// CreateService on it, so all operations target whichever device is selected at that moment.
	/// </summary>
	public class DeviceInformationVM : NavigationViewModel
  {
    /// <summary>
    /// These actions are created once in the constructor, returned by Actions in display order, and
    /// enabled or disabled by UpdateActions.
    /// </summary>
    readonly NavigationAction _updateFirmware;
    readonly NavigationAction _turnDeviceOff;
    readonly NavigationAction _resetDose;
    readonly NavigationAction _setDateAndTime;
    readonly NavigationAction _exportAction;
    readonly NavigationAction _clearAll;
    /// <summary>
    /// Started in Loaded and in the finally of UpdateFirmware, and stopped in Unloaded and while a
    /// firmware update runs.
    /// </summary>
    readonly DispatcherTimer _measurementTimer;
    double? _doseRate;
    /// <summary>
    /// Each raw value has a matching unit field that is passed back into Format on the next update,
    /// so the unit chosen last time is an input to the next formatting.
    /// </summary>
    DoseRateUnit _doseRateUnit;
    string _formattedDoseRate;
    double? _countRate;
    CountRateUnit _countRateUnit;
    string _formattedCountRate;
    double? _dose;
    DoseUnit _doseUnit;
    string _formattedDose;
    TimeSpan? _doseDuration;
    DateTime? _deviceDateAndTime;
    bool _deviceDateAndTimeAreOutOfSync;
    DateTime? _deviceCalibrationDate;
    DateTime? _deviceCalibrationExpirationDate;
    bool _deviceCalibrationHasExpired;
    bool _deviceCalibrationIsValid;
    string _deviceCalibrationExpirationDateMessage;
    DeviceInformation _deviceInformation;
    bool _firmwareIsUpToDate;
    FactorySettings _factorySettings;

    public double? DoseRate
    {
      get { return _doseRate; }
      // Unlike most setters here, this one has no equality check, so DoseRate is reformatted and
      // raised on every assignment. The value is formatted only when it is present and the
      // selected device has a dose rate unit configured; otherwise the text falls back to "--" and
      // the unit to null.
      set
      {
        _doseRate = value;
				var device = DeviceManager.Instance.SelectedDevice;
				if ( _doseRate.HasValue && device != null && device.DoseRateUnit != null )
        {
          // Format returns a pair: Item1 is the display text and Item2 is the unit it picked,
          // based on the device's unit type and the previous unit.
          var measurement = DoseRateUnit.Format(_doseRate.Value, DeviceManager.Instance.SelectedDevice.DoseRateUnit.Type, _doseRateUnit);
          FormattedDoseRate = measurement.Item1;
          DoseRateUnit = measurement.Item2;
        }
        else
        {
          FormattedDoseRate = "--";
          DoseRateUnit = null;
        }
        RaisePropertyChanged("DoseRate");
      }
    }

    public DoseRateUnit DoseRateUnit
    {
      get
      {
        return _doseRateUnit;
      }
      private set
      {
        if (_doseRateUnit != value)
        {
          _doseRateUnit = value;
          RaisePropertyChanged("DoseRateUnit");
        }
      }
    }

    public string FormattedDoseRate
    {
      get
      {
        return _formattedDoseRate;
      }
      private set
      {
        if (_formattedDoseRate != value)
        {
          _formattedDoseRate = value;
          RaisePropertyChanged("FormattedDoseRate");
        }
      }
    }

    public double? CountRate
    {
      get { return _countRate; }
      // Unlike DoseRate and Dose, no device unit is required here: Format takes only the value and
      // the previous unit. A NaN value still counts as HasValue and reaches Format.
      set
      {
        _countRate = value;
      	var device = DeviceManager.Instance.SelectedDevice;
				if ( _countRate.HasValue && device != null )
        {
          var measurement = CountRateUnit.Format(_countRate.Value, _countRateUnit);
          FormattedCountRate = measurement.Item1;
          CountRateUnit = measurement.Item2;
        }
        else
        {
          FormattedCountRate = "--";
          CountRateUnit = null;
        }
        RaisePropertyChanged("CountRate");
      }
    }

    public CountRateUnit CountRateUnit
    {
      get
      {
        return _countRateUnit;
      }
      private set
      {
        if (_countRateUnit != value)
        {
          _countRateUnit = value;
          RaisePropertyChanged("CountRateUnit");
        }
      }
    }

    public string FormattedCountRate
    {
      get
      {
        return _formattedCountRate;
      }
      private set
      {
        if (_formattedCountRate != value)
        {
          _formattedCountRate = value;
          RaisePropertyChanged("FormattedCountRate");
        }
      }
    }

    public double? Dose
    {
      get { return _dose; }
      // Same pattern as DoseRate, using the device's DoseUnit type; a missing value, device or
      // unit gives "--" and a null unit.
      set
      {
        _dose = value;
				var device = DeviceManager.Instance.SelectedDevice;
				if ( _dose.HasValue && device != null && device.DoseUnit != null )
        {
          var measurement = DoseUnit.Format(_dose.Value, DeviceManager.Instance.SelectedDevice.DoseUnit.Type, _doseUnit);
          FormattedDose = measurement.Item1;
          DoseUnit = measurement.Item2;
        }
        else
        {
          FormattedDose = "--";
          DoseUnit = null;
        }
        RaisePropertyChanged("Dose");
      }
    }

    public DoseUnit DoseUnit
    {
      get
      {
        return _doseUnit;
      }
      private set
      {
        if (_doseUnit != value)
        {
          _doseUnit = value;
          RaisePropertyChanged("DoseUnit");
        }
      }
    }

    public string FormattedDose
    {
      get
      {
        return _formattedDose;
      }
      private set
      {
        if (_formattedDose != value)
        {
          _formattedDose = value;
          RaisePropertyChanged("FormattedDose");
        }
      }
    }

    public TimeSpan? DoseDuration
    {
      get
      {
        return _doseDuration;
      }
      set
      {
        if (_doseDuration != value)
        {
          _doseDuration = value;
          RaisePropertyChanged("DoseDuration");
        }
      }
    }

    public DateTime? DeviceDateAndTime
    {
      get
      {
        return _deviceDateAndTime;
      }
      set
      {
        if (_deviceDateAndTime != value)
        {
          _deviceDateAndTime = value;
          RaisePropertyChanged("DeviceDateAndTime");
        }
      }
    }

    /// <summary>
    /// Set by UpdateDateAndTime when the device clock cannot be converted or is more than five
    /// minutes away from the PC clock.
    /// </summary>
    public bool DeviceDateAndTimeAreOutOfSync
    {
      get
      {
        return _deviceDateAndTimeAreOutOfSync;
      }
      set
      {
        if (_deviceDateAndTimeAreOutOfSync != value)
        {
          _deviceDateAndTimeAreOutOfSync = value;
          RaisePropertyChanged("DeviceDateAndTimeAreOutOfSync");
        }
      }
    }

    public DateTime? DeviceCalibrationDate
    {
      get
      {
        return _deviceCalibrationDate;
      }
      set
      {
        if (_deviceCalibrationDate != value)
        {
          _deviceCalibrationDate = value;
          RaisePropertyChanged("DeviceCalibrationDate");
        }
      }
    }

    public DateTime? DeviceCalibrationExpirationDate
    {
      get
      {
        return _deviceCalibrationExpirationDate;
      }
      set
      {
        if (_deviceCalibrationExpirationDate != value)
        {
          _deviceCalibrationExpirationDate = value;
          RaisePropertyChanged("DeviceCalibrationExpirationDate");
        }
      }
    }

    /// <summary>
    /// HasExpired and IsValid are both false when the device does not use a calibration validity
    /// period, so "not expired" does not imply "valid".
    /// </summary>
    public bool DeviceCalibrationHasExpired
    {
      get
      {
        return _deviceCalibrationHasExpired;
      }
      set
      {
        if (_deviceCalibrationHasExpired != value)
        {
          _deviceCalibrationHasExpired = value;
          RaisePropertyChanged("DeviceCalibrationHasExpired");
        }
      }
    }

    public bool DeviceCalibrationIsValid
    {
      get
      {
        return _deviceCalibrationIsValid;
      }
      set
      {
        if (_deviceCalibrationIsValid != value)
        {
          _deviceCalibrationIsValid = value;
          RaisePropertyChanged("DeviceCalibrationIsValid");
        }
      }
    }

    /// <summary>
    /// Only assigned when an expiration date is computed; the branch without validity leaves the
    /// last message in place.
    /// </summary>
    public string DeviceCalibrationExpirationDateMessage
    {
      get
      {
        return _deviceCalibrationExpirationDateMessage;
      }
      set
      {
        if (_deviceCalibrationExpirationDateMessage != value)
        {
          _deviceCalibrationExpirationDateMessage = value;
          RaisePropertyChanged("DeviceCalibrationExpirationDateMessage");
        }
      }
    }

    public DeviceInformation DeviceInformation
    {
      get
      {
        return _deviceInformation;
      }
      private set
      {
        if (_deviceInformation != value)
        {
          _deviceInformation = value;
          RaisePropertyChanged("DeviceInformation");
        }
      }
    }

    /// <summary>
    /// Actions reads the backing field, so a change here only shows up once "Actions" is raised,
    /// which LoadDeviceData does after setting it.
    /// </summary>
    public bool FirmwareIsUpToDate
    {
      get
      {
        return _firmwareIsUpToDate;
      }
      private set
      {
        if (_firmwareIsUpToDate != value)
        {
          _firmwareIsUpToDate = value;
          RaisePropertyChanged("FirmwareIsUpToDate");
        }
      }
    }

    public FactorySettings FactorySettings
    {
      get
      {
        return _factorySettings;
      }
      private set
      {
        if (_factorySettings != value)
        {
          _factorySettings = value;
          RaisePropertyChanged("FactorySettings");
        }
      }
    }

    /// <summary>
    /// These alarm flags are auto-properties that raise nothing when set;
    /// UpdateDeviceStatusErrorsAndAlarms raises PropertyChanged for all five after assigning them
    /// together.
    /// </summary>
    public bool IsDoseRateLowAlarm { get; private set; }

    public bool IsDoseRateHighAlarm { get; private set; }

    public bool IsDoseRateDanger { get; private set; }

    public bool IsDoseHighAlarm { get; private set; }

    public bool IsDoseDanger { get; private set; }

    /// <summary>
    /// Null until the first successful status read; HasStatusError treats null the same as an empty
    /// list.
    /// </summary>
    public IEnumerable<string> StatusErrors { get; private set; }

    public bool HasStatusError
    {
      // The null-conditional call yields a null bool? when StatusErrors is null, and comparing it
      // with true turns that into false.
      get { return StatusErrors?.Any(e => true) == true; }
    }

    /// <summary>
    /// Derived from HasStatusError, so it is raised by hand together with StatusErrors.
    /// </summary>
    public string StatusText
    {
      get { return HasStatusError ? "Error" : "Ok"; }
    }

    /// <summary>
    /// Each NavigationAction gets a resource key, two code strings passed through as given, and the
    /// async handler that runs when the action is invoked.
    /// </summary>
    public DeviceInformationVM() :
      base(new DeviceInformationView())
    {
      _updateFirmware = new NavigationAction("UpdateFirmware", "f2db", null, UpdateFirmware);
      _turnDeviceOff = new NavigationAction("TurnDeviceOff", "f011", null, TurnDeviceOff);
      _resetDose = new NavigationAction("ResetDose", "f063", null, ResetDose);
      _setDateAndTime = new NavigationAction("SetDateAndTime", "f017", null, SetDateAndTime);
      _exportAction = new NavigationAction("ExportAll", "f1c3", "f0d9", Export);
      _clearAll = new NavigationAction("ClearAll", "f1f8", null, ClearAll);
      // Because this is a DispatcherTimer, Tick runs on the dispatcher thread, so the property
      // updates it causes reach bindings on the UI thread.
      _measurementTimer = new DispatcherTimer {
        Interval = TimeSpan.FromMilliseconds(500)
      };
      _measurementTimer.Tick += OnMeasurementTimerTick;
    }

    /// <summary>
    /// Subscribes first so a selection change during the initial load is not missed, refreshes at
    /// once, then starts polling.
    /// </summary>
    protected override void Loaded()
    {
      DeviceManager.Instance.PropertyChanged += OnDeviceManagerChanged;
      UpdateDeviceStatus();
      _measurementTimer.Start();
    }

    /// <summary>
    /// Unsubscribing matters because DeviceManager.Instance is a singleton; a handler left attached
    /// would keep this view model reachable and reacting after the page is gone.
    /// </summary>
    protected override void Unloaded()
    {
      DeviceManager.Instance.PropertyChanged -= OnDeviceManagerChanged;
      _measurementTimer.Stop();
    }

    /// <summary>
    /// An async void event handler: the three reads run one after another, and each of them catches
    /// its own exceptions, so nothing escapes into the dispatcher.
    /// </summary>
    async void OnMeasurementTimerTick(object sender, EventArgs e)
    {
      await UpdateMeasure();
      await UpdateDateAndTime();
      await UpdateDeviceStatusErrorsAndAlarms();
    }

    /// <summary>
    /// Merged dose and count rate are shown once the hardware reports polarization initialized or
    /// plain initialized; the condition reduces to PolarizationInitialized || Initialized.
    /// </summary>
    async Task UpdateMeasure()
    {
      if (DeviceManager.Instance.SelectedDevice == null)
      {
        return;
      }

      try
      {
        var service = DeviceManager.Instance?.SelectedDevice?.CreateService();
        if (service == null)
        {
          return;
        }
        var measurement = await service.ReadMeasurementLowRangeHighRangeMergedAndBatteryData(new ReadMeasurementLowRangeHighRangeMergedAndBatteryDataRequest());
				if ( measurement.NuclearData.HardwareState.PolarizationInitialized || ( !measurement.NuclearData.HardwareState.PolarizationInitialized && measurement.NuclearData.HardwareState.Initialized ) )
        {
          DoseRate = measurement.MergedData.DoseRate;
          // When the merged value comes from the high range detector (a current measurement), the
          // count rate becomes NaN instead of null. It still goes through CountRateUnit.Format, so
          // what is displayed depends on how Format handles NaN.
          CountRate = measurement.MergedData.Origin != MeasurementOrigin.HighRangeDetector ? (double?)measurement.MergedData.CountRate : double.NaN;
        }
        else
        {
          DoseRate = null;
          CountRate = null;
        }
        // Dose and its duration come from the high range part of the same response, independent of
        // the merged values above.
        if (measurement.HighRangeData.Initialized)
        {
          Dose = measurement.HighRangeData.Dose;
          // Rounds the duration half-up to whole seconds: 12.5 becomes 13 and 12.4 becomes 12.
          DoseDuration = TimeSpan.FromSeconds((int)(measurement.HighRangeData.Duration + 0.5));
        }
        else
        {
          Dose = null;
          DoseDuration = null;
        }
      }
      catch (Exception)
      {
        DoseRate = null;
        Dose = null;
      }
    }

    /// <summary>
    /// Reads the device clock, converts it from device local time, and compares it with the PC
    /// clock.
    /// </summary>
    async Task UpdateDateAndTime()
    {
      if (DeviceManager.Instance.SelectedDevice == null)
      {
        return;
      }

      try
      {
        var service = DeviceManager.Instance?.SelectedDevice?.CreateService();
        if (service == null)
        {
          return;
        }
        var dateTime = await service.ReadDateTime(new ReadDateTimeRequest());
        DeviceDateAndTime = DateHelper.ToDateTime(dateTime.Data, TimeZone.DeviceLocalTime);
        // A strict comparison: a difference of exactly 5.0 minutes is still in sync, while 6
        // minutes (device 10:00, PC 10:06) is out of sync. A null conversion also counts as out of
        // sync.
        DeviceDateAndTimeAreOutOfSync = !DeviceDateAndTime.HasValue || Math.Abs((DeviceDateAndTime.Value - DateTime.Now).TotalMinutes) > 5.0;
      }
      catch (Exception)
      {
        DoseRate = null;
      }
    }

    /// <summary>
    /// Only a change of SelectedDevice triggers a reload; other DeviceManager properties are
    /// ignored.
    /// </summary>
    void OnDeviceManagerChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "SelectedDevice")
      {
        UpdateDeviceStatus();
      }
    }

    /// <summary>
    /// The three tasks are started without being awaited, so they interleave on the UI thread;
    /// LoadDeviceData is the one that shows the loading state. With no device selected, the page
    /// enters the "NoDevice" loading state instead.
    /// </summary>
    void UpdateDeviceStatus()
    {
      if (DeviceManager.Instance.SelectedDevice != null)
      {
        LoadDeviceData();
        UpdateMeasure();
        UpdateDateAndTime();
      }
      else
      {
        BeginLoading("NoDevice");
      }
    }

    /// <summary>
    /// Adds m months and clamps the day to the length of the target month, dropping the time of
    /// day. Day 31 of month 1 plus 1 gives month 2, clamped to day 28 or 29. Month 11 plus 14 gives
    /// mo 25, so the year goes up by 24 / 12 = 2 and mo becomes 24 % 12 + 1 = 1.
    /// </summary>
    DateTime AddMonth(DateTime d, int m)
    {
      var y = d.Year;
      var mo = d.Month + m;
      var day = d.Day;
      y += (mo - 1) / 12;
      mo = (mo - 1) % 12 + 1;
      day = Math.Min(day, DateTime.DaysInMonth(y, mo));
      return new DateTime(y, mo, day);
    }

    /// <summary>
    /// Turns the system state into a list of localized error strings in a fixed order and sets
    /// mutually exclusive alarm flags.
    /// </summary>
    async Task UpdateDeviceStatusErrorsAndAlarms()
    {
      if (DeviceManager.Instance.SelectedDevice == null)
      {
        return;
      }

      try
      {
        var service = DeviceManager.Instance.SelectedDevice.CreateService();
        var measurement = await service.ReadMeasurementMergedAndBatteryData(new ReadMeasurementMergedAndBatteryDataRequest());
        var systemState = measurement.SystemState;
        var statusErrors = new List<string>();
        if (systemState.AccelerometerGyrometerFailure)
        {
          statusErrors.Add(DataManager.GetString("EnumerationEntry.EventType.AccelerometerGyroscopeFailure"));
        }
        if (systemState.AlarmThresholdsNotConsistent)
        {
          statusErrors.Add(DataManager.GetString("Ui.AlarmThresholdsNotConsistent"));
        }
        if (systemState.AudioFailure)
        {
          statusErrors.Add(DataManager.GetString("EnumerationEntry.EventType.AudioFailure"));
        }
        if (systemState.BluetoothFailure)
        {
          statusErrors.Add(DataManager.GetString("EnumerationEntry.EventType.BluetoothFailure"));
        }
        if (systemState.CountingFault)
        {
          statusErrors.Add(DataManager.GetString("EnumerationEntry.EventType.CountingFault"));
        }
        if (systemState.EepromFailure)
        {
          statusErrors.Add(DataManager.GetString("EnumerationEntry.EventType.E2promMemoryFailure"));
        }
        if (systemState.FlashFailure)
        {
          statusErrors.Add(DataManager.GetString("EnumerationEntry.EventType.FlashMemoryFailure"));
        }
        if (systemState.MagnetometerFailure)
        {
          statusErrors.Add(DataManager.GetString("EnumerationEntry.EventType.MagnetometerFailure"));
        }
        if (systemState.TempOutOfRange)
        {
          statusErrors.Add(DataManager.GetString("Ui.TemperatureOutOfRange"));
        }
        if (systemState.TempSensorFault)
        {
          statusErrors.Add(DataManager.GetString("EnumerationEntry.EventType.TemperatureFailure"));
        }
        // The list is replaced, not changed in place, and the three dependent properties are
        // raised so the bindings re-read them.
        StatusErrors = statusErrors;
        RaisePropertyChanged("StatusErrors");
        RaisePropertyChanged("HasStatusError");
        RaisePropertyChanged("StatusText");
        // Precedence is Danger, then HighAlarm, then LowAlarm, so at most one dose rate flag is
        // true even when the device reports several.
        if (systemState.Danger)
        {
          IsDoseRateLowAlarm = false;
          IsDoseRateHighAlarm = false;
          IsDoseRateDanger = true;
        }
        else if (systemState.HighAlarm)
        {
          IsDoseRateLowAlarm = false;
          IsDoseRateHighAlarm = true;
          IsDoseRateDanger = false;
        }
        else if (systemState.LowAlarm)
        {
          IsDoseRateLowAlarm = true;
          IsDoseRateHighAlarm = false;
          IsDoseRateDanger = false;
        }
        else
        {
          IsDoseRateLowAlarm = false;
          IsDoseRateHighAlarm = false;
          IsDoseRateDanger = false;
        }
        // Same precedence for dose: DoseDanger outranks DoseAlarm.
        if (systemState.DoseDanger)
        {
          IsDoseHighAlarm = false;
          IsDoseDanger = true;
        }
        else if (systemState.DoseAlarm)
        {
          IsDoseHighAlarm = true;
          IsDoseDanger = false;
        }
        else
        {
          IsDoseHighAlarm = false;
          IsDoseDanger = false;
        }
        RaisePropertyChanged("IsDoseRateLowAlarm");
        RaisePropertyChanged("IsDoseRateHighAlarm");
        RaisePropertyChanged("IsDoseRateDanger");
        RaisePropertyChanged("IsDoseHighAlarm");
        RaisePropertyChanged("IsDoseDanger");
      }
      catch (Exception exception)
      {
        LogManager.Log.Error(exception, "updating device status failed");
        UiManager.ShowError("ReadingDataFromDeviceFailed");
      }
    }

    /// <summary>
    /// FactorySettings is cleared before the null check, so neither a new device nor a missing one
    /// shows the previous device's settings. The reads run in sequence: device information, factory
    /// settings, operational thresholds, then status.
    /// </summary>
    async Task LoadDeviceData()
    {
      FactorySettings = null;
      if (DeviceManager.Instance.SelectedDevice == null)
      {
        return;
      }
      BeginLoading("LoadData");
      try
      {
        var service = DeviceManager.Instance.SelectedDevice.CreateService();
        DeviceInformation = await service.ReadDeviceInformation();
        var version = DeviceInformation.SoftwareVersion;
        var latest = Firmware.Firmwares.Last().Version;
        // Versions compare component by component, so the first differing component decides.
        // Firmware.Firmwares must be non-empty, or Last() throws.
        FirmwareIsUpToDate = version >= latest;
        // Actions depends on the firmware comparison, so raising it makes the view re-enumerate
        // the list and show or hide the update action.
        RaisePropertyChanged("Actions");
        var settings = await service.ReadFactorySettings(new ReadFactorySettingsRequest());
        FactorySettings = settings.Data;
        var thresholds = await service.ReadOperationalThresholdsSettings(new ReadOperationalThresholdsSettingsRequest());
        var operationalThresholds = thresholds.Data;
        DeviceCalibrationDate = DateHelper.ToDateTime(operationalThresholds.CalibrationDate, TimeZone.DeviceLocalTime);
        // An expiration date is computed only when a calibration date converts and the device uses
        // a validity period, which is CalibrationValidity months added through AddMonth.
        if (DeviceCalibrationDate.HasValue && operationalThresholds.UseCalibrationValidity)
        {
          DeviceCalibrationExpirationDate = AddMonth(DeviceCalibrationDate.Value, operationalThresholds.CalibrationValidity);
          // The comparison is with today at midnight and is strict, so an expiration date of today
          // still counts as valid.
          if (DeviceCalibrationExpirationDate.Value < DateTime.Now.Date)
          {
            DeviceCalibrationHasExpired = true;
            DeviceCalibrationIsValid = false;
            // The expiration date goes into the localized template in the short date format "d".
            DeviceCalibrationExpirationDateMessage = string.Format(DataManager.GetString("Ui.DeviceCalibrationExpired"), DeviceCalibrationExpirationDate.Value.ToString("d"));
          }
          else
          {
            DeviceCalibrationHasExpired = false;
            DeviceCalibrationIsValid = true;
            DeviceCalibrationExpirationDateMessage = string.Format(DataManager.GetString("Ui.DeviceCalibrationWillExpire"), DeviceCalibrationExpirationDate.Value.ToString("d"));
          }
        }
        else
        {
          DeviceCalibrationExpirationDate = null;
          DeviceCalibrationHasExpired = false;
          DeviceCalibrationIsValid = false;
        }
        // Status errors and alarms are refreshed at the end, so they are current as soon as
        // loading finishes.
        await UpdateDeviceStatusErrorsAndAlarms();
      }
      catch (Exception exception)
      {
        LogManager.Log.Error(exception, "loading factory settings from device failed");
        UiManager.ShowError("ReadingDataFromDeviceFailed");
      }
      finally
      {
        EndLoading();
      }
    }

    /// <summary>
    /// Polling stops before the confirmation and update dialogs, so the timer does not talk to the
    /// device during the update; the finally restarts it even if a dialog throws. The newest entry
    /// in Firmware.Firmwares is the one installed.
    /// </summary>
    async Task UpdateFirmware()
     {
      try
      {
        _measurementTimer.Stop();
        if (await UiManager.ShowDialog<bool>(new ConfirmationDialogVM("UpdateFirmware", "UpdateFirmware")) == true)
        {
                    await UiManager.ShowDialog<bool>(new BatchProcessingDialogVM(BatchProcessingDialogVM.Mode.Single, Firmware.Firmwares.Last(), null, true));
        }
      }
      finally
      {
        _measurementTimer.Start();
      }
    }

    /// <summary>
    /// Reads the current user command and sets only ShutdownDevice before writing it back, so the
    /// other fields are sent with the values the device reported.
    /// </summary>
    async Task TurnDeviceOff()
    {
      if (DeviceManager.Instance.SelectedDevice == null || await UiManager.ShowDialog<bool>(new ConfirmationDialogVM("ShutDownDevice", "ShutDownDevice")) != true)
      {
        return;
      }
      BeginLoading("Communicating");
      try
      {
        var service = DeviceManager.Instance.SelectedDevice.CreateService();
        var command = (await service.ReadUserCommand(new ReadUserCommandRequest())).Data;
        command.ShutdownDevice = true;
        await service.WriteUserCommand(new WriteUserCommandRequest { Data = command });
        UiManager.ShowSuccess("DeviceTurnedOff");
      }
      catch (Exception e)
      {
        LogManager.Log.Error(e, "turn device off failed");
        UiManager.ShowError("WritingDataToDeviceFailed");
      }
      finally
      {
        EndLoading();
      }
    }

    /// <summary>
    /// Same read-modify-write pattern as TurnDeviceOff, setting only ResetDose.
    /// </summary>
    async Task ResetDose()
    {
      if (DeviceManager.Instance.SelectedDevice == null || await UiManager.ShowDialog<bool>(new ConfirmationDialogVM("ResetDose", "ResetDose")) != true)
      {
        return;
      }
      BeginLoading("Communicating");
      try
      {
        var service = DeviceManager.Instance.SelectedDevice.CreateService();
        var command = (await service.ReadUserCommand(new ReadUserCommandRequest())).Data;
        command.ResetDose = true;
        await service.WriteUserCommand(new WriteUserCommandRequest { Data = command });
        UiManager.ShowSuccess("ResetDose");
      }
      catch (Exception e)
      {
        LogManager.Log.Error(e, "reseting dose failed");
        UiManager.ShowError("WritingDataToDeviceFailed");
      }
      finally
      {
        EndLoading();
      }
    }

    /// <summary>
    /// Sets all four history-clear flags in a single write.
    /// </summary>
    async Task ClearAll()
    {
      if (DeviceManager.Instance.SelectedDevice == null || await UiManager.ShowDialog<bool>(new ConfirmationDialogVM("ClearAll", "ClearAll")) != true)
      {
        return;
      }
      BeginLoading("Communicating");
      try
      {
        var service = DeviceManager.Instance.SelectedDevice.CreateService();
        var command = (await service.ReadUserCommand(new ReadUserCommandRequest())).Data;
        command.ClearAlarmHistory = true;
        command.ClearFailureHistory = true;
        command.ClearInformationHistory = true;
        command.ClearDoseHistory = true;
        await service.WriteUserCommand(new WriteUserCommandRequest { Data = command });
                UiManager.ShowSuccess("EventsCleared");
            }
      catch (Exception e)
      {
        LogManager.Log.Error(e, "clear events failed");
        UiManager.ShowError("WritingDataToDeviceFailed");
      }
      finally
      {
        EndLoading();
      }
      // Runs after EndLoading and regardless of whether the write succeeded, so the event count is
      // refreshed either way.
      await DeviceManager.Instance.SelectedDevice.UpdateEventCount();
    }

    /// <summary>
    /// Unlike the other device commands, this one asks for no confirmation; it writes the PC's
    /// local time to the device.
    /// </summary>
    async Task SetDateAndTime()
    {
      if (DeviceManager.Instance.SelectedDevice == null)
      {
        return;
      }
      BeginLoading("Communicating");
      try
      {
        var service = DeviceManager.Instance.SelectedDevice.CreateService();
        var now = DateTime.Now;
        var dateTime = new Eldalio.AccuRad.PrdComm.DateTime();
        dateTime.Date.Year = (uint)now.Year;
        dateTime.Date.Month = (byte)now.Month;
        dateTime.Date.Day = (byte)now.Day;
        // Relies on .NET DayOfWeek numbering, Sunday = 0 through Saturday = 6.
        dateTime.Date.DayOfWeek = (byte)now.DayOfWeek;
        dateTime.Time.Hours = (byte)now.Hour;
        dateTime.Time.Minutes = (byte)now.Minute;
        dateTime.Time.Seconds = (byte)now.Second;
        dateTime.Time.Milliseconds = (ushort)now.Millisecond;
        var response = await service.WriteDateTime(new WriteDateTimeRequest { Data = dateTime });
        // A negative acknowledge is turned into an exception so that it goes through the same
        // logging and error message as a failed transfer.
        if (response.Acknowledge.HasError)
        {
          throw new Exception("WriteDateTime failed");
        }
        // Reading the clock back refreshes DeviceDateAndTime and the out-of-sync flag before
        // success is shown.
        await UpdateDateAndTime();
        UiManager.ShowSuccess("DateAndTimeUpdated");
      }
      catch (Exception e)
      {
        LogManager.Log.Error(e, "setting date and time failed");
        UiManager.ShowError("WritingDataToDeviceFailed");
      }
      finally
      {
        EndLoading();
      }
      await DeviceManager.Instance.SelectedDevice.UpdateEventCount();
    }

    /// <summary>
    /// Refreshes the device's event count only when the export dialog returns true and a device is
    /// still selected.
    /// </summary>
    async Task Export()
    {
			var export = await UiManager.ShowDialog<bool>(new ExportDialogVM(ExportTarget.AllRecords));
      if (export)
      {
				var device = DeviceManager.Instance.SelectedDevice;
				if ( device != null )
					await device.UpdateEventCount();
      }
    }

    /// <summary>
    /// Yields the actions in display order; the firmware update action appears only when a device
    /// is selected, its firmware is older than the newest known version, and it is not a simulator.
    /// </summary>
    public override IEnumerable<NavigationAction> Actions
    {
      get
      {
        yield return _resetDose;
        yield return _clearAll;
        yield return _setDateAndTime;
        if (!(DeviceManager.Instance.SelectedDevice == null || _firmwareIsUpToDate || DeviceManager.Instance.SelectedDevice.IsSimulator))
        {
          yield return _updateFirmware;
        }
        yield return _exportAction;
        yield return _turnDeviceOff;
      }
    }

    /// <summary>
    /// All actions, including the firmware update action when it is not listed, are enabled or
    /// disabled together by IsLoading.
    /// </summary>
    protected override void UpdateActions()
    {
      _resetDose.IsEnabled = !IsLoading;
      _clearAll.IsEnabled = !IsLoading;
      _setDateAndTime.IsEnabled = !IsLoading;
      _exportAction.IsEnabled = !IsLoading;
      _updateFirmware.IsEnabled = !IsLoading;
      _turnDeviceOff.IsEnabled = !IsLoading;
    }
  }
}
