/*
 * Runs device updates inside a dialog: it can flash a firmware HEX file over USB DFU, write a
 * settings profile from XML and set the device clock, in any mix the constructor was given. Loaded
 * starts Run, which loops once per device. Single mode does one device and ends; Batch mode also
 * switches each device off and waits for the next one until Stop is pressed. One cancellation
 * source is shared by the Stop or Cancel button, Unloaded and every wait, and it is never reset,
 * so once cancelled the run ends and the dialog closes. Each outcome is written to a text log
 * under the batches directory and, in batch mode, to the Events list.
 */
using Microsoft.WindowsAPICodePack.Dialogs;
using Eldalio.AccuRad.ManagementCenter.Client.Firmwares;
using Eldalio.AccuRad.ManagementCenter.Client.Ui;
using Eldalio.AccuRad.ManagementCenter.Client.Ui.Utils;
using Eldalio.AccuRad.ManagementCenter.Client.Ui.Views;
using Eldalio.AccuRad.ManagementCenter.Client.Utils;
using Eldalio.AccuRad.PrdComm;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Media;
using System.Xml.Linq;
using DateTime = System.DateTime;
using Strings = Eldalio.AccuRad.ManagementCenter.Client.Properties.Resources;

namespace Eldalio.AccuRad.ManagementCenter.Client.ViewModels
{
    public class BatchProcessingDialogVM : DialogViewModel<bool>
    {
        /// <summary>
        /// Single stops after one pass and leaves the device on. Batch repeats passes and switches
        /// each updated device off.
        /// </summary>
        public enum Mode
        {
            Single,
            Batch
        }

        /// <summary>
        /// An outcome row for the Events list, which the view shows only in batch mode. Subclasses
        /// supply the icon code and brush, and the time is set when the event is created.
        /// </summary>
        public abstract class BatchEvent
        {
            public string Message { get; }
            public abstract string Icon { get; }
            public abstract Brush Color { get; }
            /// <summary>
            /// Local time at which the event was created.
            /// </summary>
            public DateTime dateTime { get; }

            public BatchEvent(string message)
            {
                this.Message = message;
                this.dateTime = DateTime.Now;
            }

        }

        public class SuccessEvent : BatchEvent
        {
            public override string Icon => "f058";
            public override Brush Color => Styles.SuccessBrush;

            public SuccessEvent(string message) : base(message)
            {
            }
        }

        public class ErrorEvent : BatchEvent
        {
            public override string Icon => "f057";
            public override Brush Color => Styles.DangerBrush;

            public ErrorEvent(string message) : base(message)
            {
            }
        }

        private string _label;
        private bool _isPlugAnimated;
        private bool _isDfuAnimated;
        private bool _isUnplugWarningAnimated;

        /// <summary>
        /// Exactly one of _stop and _cancel is set, chosen by the mode. The Actions property yields
        /// whichever one exists.
        /// </summary>
        private readonly Mode _mode;
        private readonly bool _updateDateTime;
        private readonly DialogAction _stop;
        private readonly DialogAction _cancel;
        private readonly Firmware _firmware;
        /// <summary>
        /// Stays null when no firmware was given, and Run then skips the whole DFU stage.
        /// </summary>
        private readonly HexFile _hexFile;
        private readonly string _settingsFilename;
        /// <summary>
        /// Stays null when no settings file was given, and Run then records the settings as "None".
        /// </summary>
        private readonly XDocument _settingsDoc;
        private readonly CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();

        /// <summary>
        /// Null means no fraction is known, for example before a transfer starts or when DFU
        /// reports a total of 0.
        /// </summary>
        private double? _progress;
        private bool _isProgressVisible;

        /// <summary>
        /// Reads the firmware's HEX file and the settings profile at once, so a bad file fails here
        /// and not in the middle of a run. Single mode offers Cancel, Batch mode Stop; both end the
        /// run, which then closes the dialog.
        /// </summary>
        public BatchProcessingDialogVM(Mode mode, Firmware firmware, string settingsFilename, bool updateDateTime)
            : base(new BatchProcessingDialog())
        {
            _mode = mode;
            _firmware = firmware;
            _settingsFilename = settingsFilename;
            _updateDateTime = updateDateTime;
            // The firmware stream is parsed fully here and the reader is disposed at once, so Run
            // uses only the parsed blocks and start address.
            if (firmware != null)
            {
                using (var reader = new System.IO.StreamReader(firmware.GetStream()))
                {
                    _hexFile = HexFile.Parse(reader);
                }
            }
            if (settingsFilename != null)
            {
                _settingsDoc = XDocument.Load(settingsFilename);
            }
            Events = new ObservableCollection<BatchEvent>();
            Title = DataManager.GetString(mode == Mode.Batch ? "DialogTitle.BatchProcessing" : "DialogTitle.UpdateDevice");
            if (mode == Mode.Batch)
            {
                // The button only signals the shared token. Run notices it at its next wait or
                // loop check, leaves the loop and closes the dialog itself.
                _stop = new DialogAction("Stop", "f28d", () =>
                {
                    _cancellationTokenSource.Cancel();
                    return System.Threading.Tasks.Task.CompletedTask;
                })
                {
                    IconBrush = Styles.DangerBrush
                };
            }
            else
            {
                _cancel = new DialogAction("Cancel", "f057", () =>
                {
                    _cancellationTokenSource.Cancel();
                    return System.Threading.Tasks.Task.CompletedTask;
                })
                {
                    IconBrush = Styles.DangerBrush
                };
            }
        }

        public string Label
        {
            get => _label;
            set
            {
                if (_label != value)
                {
                    _label = value;
                    RaisePropertyChanged(nameof(Label));
                }
            }
        }

        public bool IsPlugAnimated
        {
            get => _isPlugAnimated;
            set
            {
                if (_isPlugAnimated != value)
                {
                    _isPlugAnimated = value;
                    RaisePropertyChanged(nameof(IsPlugAnimated));
                }
            }
        }

        public bool IsDfuAnimated
        {
            get => _isDfuAnimated;
            set
            {
                if (_isDfuAnimated != value)
                {
                    _isDfuAnimated = value;
                    RaisePropertyChanged(nameof(IsDfuAnimated));
                }
            }
        }

        public bool IsUnplugWarningAnimated
        {
            get => _isUnplugWarningAnimated;
            set
            {
                if (_isUnplugWarningAnimated != value)
                {
                    _isUnplugWarningAnimated = value;
                    RaisePropertyChanged(nameof(IsUnplugWarningAnimated));
                }
            }
        }

        public ObservableCollection<BatchEvent> Events { get; }

        /// <summary>
        /// The event list is shown only in batch mode; single mode reports through the label and
        /// notifications.
        /// </summary>
        public bool ShowEvents => _mode == Mode.Batch;

        public IEnumerable<Firmware> Firmwares => Firmware.Firmwares;

        /// <summary>
        /// The setter is private because only the DFU progress handler and Run set it; it holds
        /// Current / Total between 0 and 1.
        /// </summary>
        public double? Progress
        {
            get => _progress;
            private set
            {
                if (_progress != value)
                {
                    _progress = value;
                    RaisePropertyChanged(nameof(Progress));
                }
            }
        }

        public bool IsProgressVisible
        {
            get => _isProgressVisible;
            set
            {
                if (_isProgressVisible != value)
                {
                    _isProgressVisible = value;
                    RaisePropertyChanged(nameof(IsProgressVisible));
                }
            }
        }

        /// <summary>
        /// Run is async void, so Loaded returns at once and the run goes on in the background.
        /// </summary>
        protected override void Loaded()
        {
            Run();
        }

        /// <summary>
        /// Cancelling here ends any pending device wait, so Run leaves its loop when the dialog
        /// goes away.
        /// </summary>
        protected override void Unloaded()
        {
            _cancellationTokenSource.Cancel();
        }

        /// <summary>
        /// Polls once a second for DFU devices and returns the first name found. It returns null
        /// once the token is cancelled, because the cancelled delay is caught and the loop
        /// condition then fails.
        /// </summary>
        private async Task<string> WaitForDfuDevice(CancellationToken cancellationToken)
        {
            using (var dfu = new UsbDfu())
            {
                while (!cancellationToken.IsCancellationRequested)
                {
                    var devices = await dfu.GetDeviceNames();
                    if (devices.Count > 0)
                        return devices[0];

                    try
                    {
                        await System.Threading.Tasks.Task.Delay(TimeSpan.FromSeconds(1), cancellationToken);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// If a device is already selected it is returned at once. Otherwise the method waits for a
        /// DeviceManager property change that leaves a non-null SelectedDevice, and it returns null
        /// when the token is cancelled.
        /// </summary>
        private async Task<DeviceVM> WaitForUartDevice(CancellationToken cancellationToken)
        {
            if (DeviceManager.Instance.SelectedDevice != null)
                return DeviceManager.Instance.SelectedDevice;

            var tcs = new TaskCompletionSource<DeviceVM>();
            // Cancelling the token cancels tcs, so the await below throws TaskCanceledException,
            // which is turned into null.
            using (cancellationToken.Register(() => tcs.SetCanceled()))
            {
                // TrySetResult ignores a second call, for example when another property changes
                // after a device was found and before the handler is removed.
                PropertyChangedEventHandler handler = (object o, PropertyChangedEventArgs e) =>
                {
                    var device = DeviceManager.Instance.SelectedDevice;
                    if (device != null)
                        tcs.TrySetResult(device);
                };

                DeviceManager.Instance.PropertyChanged += handler;

                try
                {
                    return await tcs.Task;
                }
                catch (TaskCanceledException)
                {
                    return null;
                }
                finally
                {
                    // The handler is always removed, so later selection changes do not touch a
                    // finished wait.
                    DeviceManager.Instance.PropertyChanged -= handler;
                }
            }
        }

        /// <summary>
        /// Races a wait for a DFU device against a wait for a normally running device. A DFU device
        /// wins and its name is returned. A running device is switched off, the user is asked to
        /// restart it in DFU mode, and the race starts again with fresh waits. It returns null when
        /// the dialog's token is cancelled.
        /// </summary>
        private async Task<string> WaitForDfuOrUartDevice(CancellationToken cancellationToken)
        {
            while (!cancellationToken.IsCancellationRequested)
            {
                // Each pass has its own source, so the losing wait of this pass can be stopped
                // without cancelling the whole dialog. The dialog's token is linked to it through
                // the Register below.
                var cts = new CancellationTokenSource();

                using (_cancellationTokenSource.Token.Register(cts.Cancel))
                {
                    var waitForUartDevice = WaitForUartDevice(cts.Token);
                    var waitForDfuDevice = WaitForDfuDevice(cts.Token);

                    if (await System.Threading.Tasks.Task.WhenAny(waitForUartDevice, waitForDfuDevice) == waitForDfuDevice)
                    {
                        IsDfuAnimated = false;
                        // The DFU wait completes with null when the pass source is cancelled, so
                        // null here means the run was cancelled.
                        if (waitForDfuDevice.IsCanceled || waitForDfuDevice.Result is null)
                            return null;

                        return waitForDfuDevice.Result;
                    }

                    // The device wait returns null only on cancellation, so the run stops here
                    // too.
                    if (waitForUartDevice.IsCanceled || waitForUartDevice.Result is null)
                        return null;

                    // ShutdownDevice also unselects the device. Without that, the next pass's
                    // device wait would return the same device at once.
                    await ShutdownDevice(waitForUartDevice.Result);
                    IsPlugAnimated = false;
                    IsDfuAnimated = true;
                    Label = DataManager.GetString("Ui.BatchProcessing.RestartInDfuMode");

                    // Stops the DFU poll still running for this pass before the next pass starts a
                    // new pair of waits.
                    cts.Cancel();
                }
            }

            return null;
        }

        /// <summary>
        /// Copies the PC's local clock field by field into the device's date/time structure.
        /// DayOfWeek uses the .NET numbering, with Sunday as 0 and Saturday as 6.
        /// </summary>
        private async Task SetDateTime(DeviceVM device)
        {
            var service = PrdService.Create(device.Device);
            var d = DateTime.Now;

            var dateTime = new PrdComm.DateTime();
            dateTime.Date.Year = (uint)d.Year;
            dateTime.Date.Month = (byte)d.Month;
            dateTime.Date.Day = (byte)d.Day;
            dateTime.Date.DayOfWeek = (byte)d.DayOfWeek;
            dateTime.Time.Hours = (byte)d.Hour;
            dateTime.Time.Minutes = (byte)d.Minute;
            dateTime.Time.Seconds = (byte)d.Second;
            dateTime.Time.Milliseconds = (ushort)d.Millisecond;

            await service.WriteDateTime(new WriteDateTimeRequest()
            {
                Data = dateTime,
            });
        }

        /// <summary>
        /// Waits for the device to initialize, then reads its current user command, sets only the
        /// shutdown flag and writes the command back, so the other fields are sent back as they
        /// were read. Finally it clears the selection so the next device wait blocks.
        /// </summary>
        private async Task ShutdownDevice(DeviceVM device)
        {
            await WaitForDeviceInitialization(device);

            var service = PrdService.Create(device.Device);
            var cmd = (await service.ReadUserCommand(new ReadUserCommandRequest())).Data;
            cmd.ShutdownDevice = true;
            await service.WriteUserCommand(new WriteUserCommandRequest()
            {
                Data = cmd,
            });

            await DeviceManager.Instance.SelectDevice(null);
        }

        /// <summary>
        /// Polls measurement data once a second for at most about 10 seconds, until the
        /// polarization flag reads anything other than false. After the time limit or a cancel it
        /// returns without an error, and the caller goes on.
        /// </summary>
        private async Task WaitForDeviceInitialization(DeviceVM device)
        {
            var start = DateTime.UtcNow;
            var service = PrdService.Create(device.Device);

            while (!_cancellationTokenSource.IsCancellationRequested && DateTime.UtcNow - start < TimeSpan.FromSeconds(10))
            {
                var res = await service.ReadMeasurementLowRangeHighRangeMergedAndBatteryData(new ReadMeasurementLowRangeHighRangeMergedAndBatteryDataRequest());
                if (res.NuclearData.HardwareState.PolarizationInitialized != false)
                    break;

                try
                {
                    // No token is passed here, so a cancel is noticed only at the next loop check,
                    // up to a second later.
                    await System.Threading.Tasks.Task.Delay(TimeSpan.FromSeconds(1));
                }
                catch (OperationCanceledException)
                {
                }
            }
        }

        /// <summary>
        /// Writes a line such as "[yyyy-MM-dd HH:mm:ss] message" and flushes it, so the file on
        /// disk is current after every entry.
        /// </summary>
        private static void Log(System.IO.TextWriter writer, string message)
        {
            writer.Write("[");
            writer.Write(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            writer.Write("] ");
            writer.WriteLine(message);
            writer.Flush();
        }

        /// <summary>
        /// The whole update run: it opens the log, then does one pass per device until cancelled,
        /// or just one pass in single mode, and closes the dialog at the end.
        /// </summary>
        private async void Run()
        {
            // Yielding lets Loaded return before any work starts.
            await System.Threading.Tasks.Task.Yield();

            string batchOrSingle = _mode.ToString();

            // The file name is the start time in yyyyMMdd_HHmmss form plus the mode, for example
            // "<time>_Batch.txt", so each run gets its own log.
            var filename = string.Format("{0}_{1}.txt", DateTime.Now.ToString("yyyyMMdd_HHmmss"), batchOrSingle);
            var path = System.IO.Path.Combine(PathHelper.BatchesDirectoryPath, filename);

            PathHelper.CreatePath(path);

            // The log is opened for overwrite in UTF-8 and kept open for the whole run; it is
            // disposed before Close.
            using (var writer = new System.IO.StreamWriter(path, false, Encoding.UTF8))
            {
                if (_mode == Mode.Batch)
                    Log(writer, "Batch processing started");
                else
                    Log(writer, "Updating device started");

                if (_firmware != null)
                    Log(writer, $"Updating firmware : YES ({_firmware.Version})");
                else
                    Log(writer, "Updating firmware : NO");
                if (_settingsFilename != null)
                    Log(writer, "Updating settings : YES (" + _settingsFilename + ")");
                else
                    Log(writer, "Updating settings : NO");
                Log(writer, $"Updating date/time : {(_updateDateTime ? "YES" : "NO")}");

                while (!_cancellationTokenSource.IsCancellationRequested)
                {
                    // Each pass resets the progress, the animations and the label left over from
                    // the previous device.
                    Progress = null;
                    IsProgressVisible = false;

                    IsDfuAnimated = false;
                    IsPlugAnimated = false;
                    IsUnplugWarningAnimated = false;
                    Label = string.Empty;

                    // The buttons are enabled only while waiting for a device. Each stage that
                    // writes to a device disables them again.
                    if (_stop != null)
                        _stop.IsEnabled = true;
                    if (_cancel != null)
                        _cancel.IsEnabled = true;

                    // These values fill the log line of this pass. deviceName stays empty until a
                    // device is identified, and the catch block uses that to pick its message.
                    string deviceName = string.Empty;
                    string firmwareDone = string.Empty;
                    string settingsDone = string.Empty;
                    string dateTimeDone = string.Empty;

                    try
                    {
                        if (_hexFile != null)
                        {
                            IsPlugAnimated = true;
                            Label = DataManager.GetString("Ui.BatchProcessing.PlugOrStartDeviceDfu");
                            var dfuDeviceName = await WaitForDfuOrUartDevice(_cancellationTokenSource.Token);
                            // A null name means the run was cancelled while waiting, so the loop
                            // ends and the dialog closes.
                            if (dfuDeviceName is null)
                                break;

                            IsPlugAnimated = false;

                            if (_stop != null)
                                _stop.IsEnabled = false;
                            if (_cancel != null)
                                _cancel.IsEnabled = false;

                            IsUnplugWarningAnimated = true;
                            Progress = null;
                            IsProgressVisible = true;

                            Label = DataManager.GetString("Ui.BatchProcessing.UploadingFirmware");

                            // Turns DFU progress into a fraction: 512 of 2048 gives 0.25, and a
                            // total of 0 gives null. It is attached only while blocks are written,
                            // not during the erase or the execute step.
                            EventHandler<UsbDfuProgressEventArgs> progressHandler = (object s, UsbDfuProgressEventArgs e) =>
                            {
                                if (e.Total == 0)
                                    Progress = null;
                                else
                                    Progress = (double)e.Current / e.Total;
                            };

                            using (var dfu = new UsbDfu())
                            {
                                await dfu.Connect(dfuDeviceName);

                                // The whole flash is erased before any block is written. Each
                                // failing DFU step throws, and the catch logs the device as
                                // failed.
                                if (!await dfu.MassErase())
                                    throw new Exception("dfu mass erase failed");

                                dfu.OnProgress += progressHandler;

                                // Blocks are written in the order the HEX file lists them, each at
                                // its own address.
                                foreach (var block in _hexFile.Blocks)
                                {
                                    if (!await dfu.WriteMemory(block.Address, block.Content.ToArray()))
                                        throw new Exception("dfu write memory failed");
                                }

                                dfu.OnProgress -= progressHandler;

                                // Jumping to the start address runs the new firmware. The device
                                // is then expected to show up as a normal device, which is waited
                                // for below.
                                if (!await dfu.Execute(_hexFile.StartAddress))
                                    throw new Exception("dfu execute failed");
                            }

                            Progress = null;
                            Label = DataManager.GetString("Ui.BatchProcessing.WaitingForDeviceInitialization");
                        }
                        else
                        {
                            IsPlugAnimated = true;
                            Label = DataManager.GetString("Ui.BatchProcessing.PlugOrStartDevice");
                        }

                        // After flashing, this waits for the restarted device. Without firmware it
                        // is the only wait. It returns at once if a device is already selected.
                        var device = await WaitForUartDevice(_cancellationTokenSource.Token);
                        if (device == null)
                            break;

                        await WaitForDeviceInitialization(device);

                        // The firmware column reads "OK" when firmware was flashed and otherwise
                        // shows the firmware version the device reports.
                        deviceName = device.SerialNumber;
                        if (_firmware != null)
                            firmwareDone = "OK";
                        else
                            firmwareDone = $"{device.Device.FirmwareVersion}";
                        IsPlugAnimated = false;
                        IsUnplugWarningAnimated = true;

                        if (_stop != null)
                            _stop.IsEnabled = false;
                        if (_cancel != null)
                            _cancel.IsEnabled = false;

                        if (_settingsDoc != null)
                        {
                            Progress = null;
                            IsProgressVisible = true;
                            Label = DataManager.GetString("Ui.BatchProcessing.ReadingSettings");

                            // The device's current settings are read first and the XML profile is
                            // loaded into them. The result is then written back to the device.
                            var settings = await SettingsVM.LoadSettingsFromDevice(device);
                            settings.LoadFromXml(_settingsDoc);

                            Label = DataManager.GetString("Ui.BatchProcessing.WritingSettings");

                            await SettingsVM.SaveSettingsToDevice(settings, device);
                            settingsDone = "OK";
                        }
                        else
                        {
                            settingsDone = "None";
                        }

                        if (_updateDateTime)
                        {
                            await SetDateTime(device);
                            dateTimeDone = "OK";
                        }
                        else
                        {
                            dateTimeDone = "None";
                        }

                        // Only batch mode switches the device off; this also clears the selection,
                        // so the next pass waits for a new device.
                        if (_mode == Mode.Batch)
                        {
                            Label = DataManager.GetString("Ui.BatchProcessing.TurningDeviceOff");
                            await ShutdownDevice(device);
                        }

                        await System.Threading.Tasks.Task.Delay(TimeSpan.FromSeconds(1));

                        if (_mode == Mode.Batch)
                            Log(writer, $"device {deviceName} : firmware ({firmwareDone}), date/time ({dateTimeDone}), settings ({settingsDone}) : successfully updated");
                        else
                            Log(writer, $"device {deviceName} successfully updated");
                        Events.Add(new SuccessEvent(string.Format(DataManager.GetString("Ui.BatchProcessing.DeviceUpdated"), deviceName)));
                        // Success is reported in three places: a log line, an entry in the event
                        // list and a UI notification.
                        UiManager.ShowSuccess(nameof(Strings.DeviceUpdated));
                    }
                    catch (Exception e)
                    {
                        // Any failure in the pass ends up here. The run then goes on with the next
                        // pass in batch mode and ends in single mode.
                        UiManager.ShowError(nameof(Strings.DeviceUpdateFailed));
                        LogManager.Log.Error(e, $"device update failed: {e.Message}");

                        // The device is named only if it was identified before the failure; a
                        // failure during flashing or while waiting is logged as an unknown device.
                        if (!string.IsNullOrEmpty(deviceName))
                        {
                            Log(writer, $"Updating device {deviceName} failed: {e.Message}");
                            Events.Add(new ErrorEvent(string.Format(DataManager.GetString("Ui.BatchProcessing.DeviceUpdateFailed"), deviceName)));
                        }
                        else
                        {
                            Log(writer, $"Updating unknown device failed: {e.Message}");
                            Events.Add(new ErrorEvent(DataManager.GetString("Ui.BatchProcessing.UnknownDeviceUpdateFailed")));
                        }

                        // In batch mode the failed device is unselected, as ShutdownDevice does
                        // after a success, so the next pass waits for the next device.
                        if (_mode == Mode.Batch)
                            await DeviceManager.Instance.SelectDevice(null);

                        // A short pause before the next pass starts waiting again.
                        await System.Threading.Tasks.Task.Delay(TimeSpan.FromSeconds(1));
                    }

                    // In single mode only one pass is made, whether it succeeded or failed.
                    if (_mode == Mode.Single)
                        break;
                }

                if (_mode == Mode.Batch)
                    Log(writer, "Batch processing stopped");
                else
                    Log(writer, "Updating device end");
            }
            // The dialog result is true however the run ended, including after a failure or a
            // cancel.
            Close(true);
        }

        private void OnUsbDfuProgress(object sender, UsbDfuProgressEventArgs e)
        {
            if (e.Total > 0)
                Progress = (double)e.Current / e.Total;
        }

        /// <summary>
        /// Yields the one button this mode has: Cancel in single mode, Stop in batch mode.
        /// </summary>
        public override IEnumerable<DialogAction> Actions
        {
            get
            {
                if (_cancel != null)
                    yield return _cancel;                
                if (_stop != null)
                    yield return _stop;
            }
        }
    }
}
