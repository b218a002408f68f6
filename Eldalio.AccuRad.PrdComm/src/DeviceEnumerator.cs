using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RJCP.IO.Ports;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Finds the devices on the serial ports. After Start a background loop lists the ports every
    /// second, opens a Device on each new port and lists it once identified; a port that doesn't
    /// answer is tried again on a later pass. A listed device is identified again on each pass and
    /// leaves the list when its port goes away or it stops answering; while it stays, the same
    /// Device instance stays listed.
    /// </summary>
    public class DeviceEnumerator
    {
        private const int PollMilliseconds = 1000;

        /// <summary>
        /// The listed devices by port name; also the lock for _busyPorts.
        /// </summary>
        private readonly Dictionary<string, Device> _devices = new Dictionary<string, Device>();

        /// <summary>
        /// Ports with an identification under way.
        /// </summary>
        private readonly HashSet<string> _busyPorts = new HashSet<string>();

        /// <summary>
        /// A snapshot of the listed devices.
        /// </summary>
        public IEnumerable<Device> AvailableDevices
        {
            get
            {
                lock (_devices)
                    return _devices.Values.ToList();
            }
        }

        public void Start()
        {
            Task.Run(Loop);
        }

        private async Task Loop()
        {
            while (true)
            {
                string[] portNames = SerialPortStream.GetPortNames();

                lock (_devices)
                {
                    foreach (var listed in _devices.Where(e => !portNames.Contains(e.Key)).ToList())
                        Drop(listed.Key, listed.Value);

                    foreach (string portName in portNames.Where(e => _busyPorts.Add(e)))
                    {
                        Device device;
                        _devices.TryGetValue(portName, out device);
                        Task.Run(() => Identify(portName, device ?? new Device(portName)));
                    }
                }

                await Task.Delay(PollMilliseconds);
            }
        }

        private async Task Identify(string portName, Device device)
        {
            try
            {
                await device.Identify();

                lock (_devices)
                    _devices[portName] = device;
            }
            catch (Exception)
            {
                lock (_devices)
                    Drop(portName, device);
            }
            finally
            {
                lock (_devices)
                    _busyPorts.Remove(portName);
            }
        }

        /// <summary>
        /// Unlists the device and closes its port. Call under the lock.
        /// </summary>
        private void Drop(string portName, Device device)
        {
            if (_devices.TryGetValue(portName, out Device listed) && listed == device)
                _devices.Remove(portName);

            device.Dispose();
        }
    }
}
