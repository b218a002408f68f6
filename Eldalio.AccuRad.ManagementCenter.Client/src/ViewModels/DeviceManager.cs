using Eldalio.AccuRad.ManagementCenter.Client.Firmwares;
using Eldalio.AccuRad.ManagementCenter.Client.Ui;
using Eldalio.AccuRad.ManagementCenter.Client.Utils;
using Eldalio.AccuRad.PrdComm;
using Version = Eldalio.AccuRad.PrdComm.Version;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Eldalio.AccuRad.ManagementCenter.Client.ViewModels
{
    public class DeviceManager : PropertyChangedBase
    {
        public static DeviceManager Instance { get; } = new DeviceManager();
        DeviceEnumerator _deviceEnumerator;
        DeviceVM _selectedDevice;

        /// <summary>
        /// PIN hashes entered without the Save option, keyed by DeviceVM.Key; they last only as
        /// long as this instance and are removed once the device rejects them.
        /// </summary>
        Dictionary<string, string> _sessionPinCodeHashes = new Dictionary<string, string>();

        /// <summary>
        /// Starts empty rather than null so Run can project and compare it on its first pass.
        /// </summary>
        IReadOnlyList<DeviceVM> _devices = new List<DeviceVM>();

        private DeviceManager()
        {
            _deviceEnumerator = new DeviceEnumerator();
            _deviceEnumerator.Start();
        }

        public IReadOnlyList<DeviceVM> Devices
        {
            get
            {
                return _devices;
            }
            private set
            {
                if (_devices != value)
                {
                    _devices = value;
                    RaisePropertyChanged(nameof(Devices));
                }
            }
        }

        public DeviceVM SelectedDevice
        {
            get
            {
                return _selectedDevice;
            }
            set
            {
                // SelectDevice is not awaited, so the selection and its notification can change
                // after the setter returns, once the dialog or device reads finish.
                SelectDevice(value);
            }
        }

        public async Task SelectDevice(DeviceVM device)
        {
            if (_selectedDevice != device)
            {
                if (device != null && (device.Device.FirmwareVersion < new Version(1, 0, 0, 0) || device.Device.FirmwareVersion > Firmware.HighestFirmwareVersion))
                {
                    await UiManager.ShowDialog(new AlertDialogVM(nameof(Properties.Resources.UnsupportedFirmwareVersion),
                                               nameof(Properties.Resources.UnsupportedFirmwareVersion),
                                               device.Device.FirmwareVersion, new Version(1, 0, 0, 0), Firmware.HighestFirmwareVersion));
                }
                else
                {
                    _selectedDevice = device;

                    if (_selectedDevice != null)
                    {
                        // A failure here is only logged; the device stays selected even if its
                        // event count or units could not be read.
                        try
                        {
                            await _selectedDevice.UpdateEventCount();
                            await _selectedDevice.UpdateUnits();
                        }
                        catch (Exception exc)
                        {
                            LogManager.Log.Error(exc, "device initialization failed");
                        }
                    }
                }

                // Raised in both branches, so listeners reread the selection even when a device
                // was refused and the old value kept.
                RaisePropertyChanged(nameof(SelectedDevice));
            }
        }

        private async Task<PinDialogVM> AskForDevicePin(DeviceVM device)
        {
            var pinDialog = new PinDialogVM(device);
            if (!await UiManager.ShowDialog(pinDialog))
            {
                return null;
            }

            return pinDialog;
        }

        private async Task<bool> CheckDevicePin(DeviceVM device, string pinHash)
        {
            try
            {
                var req = new ReadHmiSettingsRequest();
                var reqResult = await device.CreateService().ReadHmiSettings(req);
                // The device stores the PIN as a number; the four-digit format turns 42 into
                // "0042" before hashing, so leading zeros take part in the hash.
                string devicePin = reqResult.DataBase.PinCode.ToString("0000", CultureInfo.InvariantCulture);

                if (pinHash != DataManager.CreateDevicePinCodeHash(devicePin))
                {
                    UiManager.ShowError(nameof(Properties.Resources.InvalidPinCode));
                    return false;
                }

                return true;
            }
            catch (Exception exc)
            {
                // Any read failure counts as a mismatch, so VerifyPinCode also drops cached hashes
                // when the device cannot be read.
                LogManager.Log.Error(exc, "error while checking device pin");
                UiManager.ShowError(nameof(Properties.Resources.ReadingDataFromDeviceFailed));
                return false;
            }
        }

        public async Task<bool> VerifyPinCode()
        {
            if (SelectedDevice == null)
            {
                return false;
            }

            string pinHash;
            PinDialogVM dialog;


            // Each pass tries the next source: session hash, then stored hash, then the dialog. A
            // rejected cached hash is deleted and the loop retries, falling through to the next
            // source; a wrong dialog entry reopens the dialog until it matches or is cancelled.
            while (true)
            {
                if (_sessionPinCodeHashes.TryGetValue(SelectedDevice.Key, out pinHash))
                {
                    if (await CheckDevicePin(SelectedDevice, pinHash))
                    {
                        return true;
                    }

                    // session pin is old
                    _sessionPinCodeHashes.Remove(SelectedDevice.Key);
                    continue;
                }

                pinHash = DataManager.GetDevicePinCodeHash(SelectedDevice);
                if (pinHash != null)
                {
                    if (await CheckDevicePin(SelectedDevice, pinHash))
                    {
                        return true;
                    }

                    // database pin is old
                    DataManager.DeleteDevicePinCode(SelectedDevice);
                    continue;
                }

                dialog = await AskForDevicePin(SelectedDevice);
                if (dialog == null)
                {
                    return false;
                }

                if (await CheckDevicePin(SelectedDevice, DataManager.CreateDevicePinCodeHash(dialog.Pin)))
                {
                    break;
                }

                // pin is wrong, dialog will be opened again
            }

            // Reached only through the break, so dialog holds the accepted PIN; Save decides
            // whether it is stored or only cached for this session.
            if (dialog.Save)
            {
                DataManager.SaveDevicePinCode(SelectedDevice, dialog.Pin);
            }
            else
            {
                _sessionPinCodeHashes.Add(SelectedDevice.Key, DataManager.CreateDevicePinCodeHash(dialog.Pin));
            }

            return true;
        }

        /// <summary>
        /// The token is checked only between passes and is not passed to Task.Delay, so stopping
        /// can take up to one more pass plus 100 ms.
        /// </summary>
        public static async Task Run(CancellationToken ct)
        {

            while (!ct.IsCancellationRequested)
            {
                IEnumerable<Device> availableDevices = Instance._deviceEnumerator.AvailableDevices;
                IEnumerable<Device> currentDevices = Instance.Devices.Select(e => e.Device);
                // Except compares as sets, so a change in order or in duplicates alone does not
                // trigger a rebuild.
                if (availableDevices.Except(currentDevices).Any() || currentDevices.Except(availableDevices).Any())
                {
                    var newDeviceList = new List<DeviceVM>();

                    foreach (Device newDevice in availableDevices)
                    {
                        // Reuses the existing view model for a device still present, so its state
                        // and the selection reference survive the rebuild.
                        DeviceVM newDeviceVM = Instance.Devices.Where(e => e.Device == newDevice).FirstOrDefault();
                        if (newDeviceVM == null)
                        {
                            newDeviceVM = Instance.CreateDeviceVM(newDevice);
                        }

                        newDeviceList.Add(newDeviceVM);

                        // Checked for every device in the rebuilt list, so an unsupported device
                        // that was already connected warns again whenever the set changes.
                        if (newDeviceVM.Device.FirmwareVersion < new Version(1, 0, 0, 0) || newDeviceVM.Device.FirmwareVersion > Firmware.HighestFirmwareVersion)
                        {
                            UiManager.ShowWarning(nameof(Properties.Resources.DeviceWithUnsupportedFirmwareHasConnected));
                        }
                    }

                    DeviceVM selectedDevice = Instance.SelectedDevice;
                    // A selected device that vanished is dropped; if nothing remains selected, the
                    // first supported device in enumeration order is picked, or null when there is
                    // none.
                    if (selectedDevice != null && !newDeviceList.Contains(selectedDevice))
                    {
                        selectedDevice = null;
                    }

                    var supportedDevices = newDeviceList.Where(e => e.Device.FirmwareVersion >= new Version(1, 0, 0, 0) && e.Device.FirmwareVersion <= Firmware.HighestFirmwareVersion);

                    if (selectedDevice == null && supportedDevices.Any())
                    {
                        selectedDevice = supportedDevices.First();
                    }

                    // The list is published before SelectDevice runs, so listeners see the new
                    // devices before the selection changes.
                    Instance.Devices = newDeviceList;

                    await Instance.SelectDevice(selectedDevice);
                }

                await Task.Delay(100);
            }
        }

        private DeviceVM CreateDeviceVM(Device device)
        {
            return new DeviceVM(device);
        }
    }
}
