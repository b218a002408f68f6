/*
 * Drives a USB DFU bootloader through the native CubeProgrammer_API library. The constructor calls
 * Runner.Start, whose OnStart override registers native display callbacks and sets the native
 * verbosity. Each public operation wraps one native call in the inherited Run and returns a Task.
 * Most return true only when the native result is 0. Native progress callbacks go into one static
 * event shared by all instances, which subscribers reach through OnProgress.
 */
using Eldalio.AccuRad.ManagementCenter.Client.Utils;
using Eldalio.AccuRad.PrdComm;
using NLog;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace Eldalio.AccuRad.ManagementCenter.Client.Firmwares
{
    public class UsbDfuProgressEventArgs : EventArgs
    {
        public UsbDfuProgressEventArgs(int current, int total)
        {
            Current = current;
            Total = total;
        }

        public int Current { get; }
        public int Total { get; }
    }

    public class UsbDfu : Runner
    {
        private static readonly ILogger _logger = NLog.LogManager.GetLogger("UsbDfu");
        /// <summary>
        /// Static, so a handler added through any instance receives progress from every native
        /// write.
        /// </summary>
        private static readonly SynchronizedEvent<UsbDfuProgressEventArgs> _progressEvent = new SynchronizedEvent<UsbDfuProgressEventArgs>();

        private struct DisplayCallBacks
        {
            public InitProgressBarDelegate initProgressBar;
            public LogMessageDelegate logMessage;
            public LoadBarDelegate loadBar;
        }

        /// <summary>
        /// Copied from native memory by Marshal.PtrToStructure. The fixed string sizes and field
        /// order must match the native layout, or every element after the first is read at the
        /// wrong offset.
        /// </summary>
        private struct DfuDeviceInfo
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string usbIndex;
            public int busNumber;
            public int addressNumber;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
            public string productId;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 10)]
            public string serialNumber;
            public uint dfuVersion;
        }

        private const string CubeProgrammerDll = "CubeProgrammer_API.dll";

        [DllImport(CubeProgrammerDll, EntryPoint = "setDisplayCallbacks")]
        private static extern int Dfu_SetDisplayCallbacks(DisplayCallBacks displayCallBacks);

        private delegate void InitProgressBarDelegate();
        /// <summary>
        /// Each callback is kept in a static field so the delegate stays reachable for as long as
        /// native code may call the function pointer it was given.
        /// </summary>
        private static readonly InitProgressBarDelegate _initProgressBarDelegate = InitProgressBar;
        private static void InitProgressBar()
        {
        }

        private delegate void LogMessageDelegate(int messageType, [MarshalAs(UnmanagedType.LPWStr)]string str);
        private static readonly LogMessageDelegate _logMessageDelegate = LogMessage;
        private static void LogMessage(int type, string str)
        {
            // Native messages of type 7 and above are dropped. The rest go to the log at Info
            // level.
            if (type < 7)
                _logger.Info(str);
        }

        private delegate void LoadBarDelegate(int x, int n);
        private static readonly LoadBarDelegate _loadBar = LoadBar;
        private static void LoadBar(int x, int n)
        {
            // Forwards native progress as current value x of total n, with a null sender.
            _progressEvent.Invoke(null, new UsbDfuProgressEventArgs(x, n));
        }

        [DllImport(CubeProgrammerDll, EntryPoint = "getDfuDeviceList")]
        private static extern int Dfu_GetDfuDeviceList(out IntPtr dfuList, int iPID, int VID);

        [DllImport(CubeProgrammerDll, EntryPoint = "deleteInterfaceList")]
        private static extern int Dfu_DeleteInterfaceList();

        [DllImport(CubeProgrammerDll, EntryPoint = "connectDfuBootloader")]
        private static extern int Dfu_ConnectDfuBootloader([MarshalAs(UnmanagedType.LPStr)]string usbIndex);

        [DllImport(CubeProgrammerDll, EntryPoint = "disconnect")]
        private static extern int Dfu_Disconnect();

        [DllImport(CubeProgrammerDll, EntryPoint = "execute")]
        private static extern int Dfu_Execute(uint address);

        [DllImport(CubeProgrammerDll, EntryPoint = "writeMemory")]
        private static extern int Dfu_WriteMemory(uint address, byte[] data, uint size);

        [DllImport(CubeProgrammerDll, EntryPoint = "massErase")]
        private static extern int Dfu_MassErase();

        [DllImport(CubeProgrammerDll, EntryPoint = "setVerbosityLevel")]
        private static extern int Dfu_SetVerbosityLevel(int level);

        public UsbDfu()
        {
            // Starting here lets every later Run call rely on the callbacks and verbosity that
            // OnStart set.
            Start();
        }

        protected override void OnStart()
        {
            // The struct is passed by value, so the native side receives the three function
            // pointers in field order.
            Dfu_SetDisplayCallbacks(new DisplayCallBacks()
            {
                initProgressBar = _initProgressBarDelegate,
                logMessage = _logMessageDelegate,
                loadBar = _loadBar
            });
            Dfu_SetVerbosityLevel(1);
        }

        public event EventHandler<UsbDfuProgressEventArgs> OnProgress
        {
            add
            {
                _progressEvent.AddHandler(value, null);
            }

            remove
            {
                _progressEvent.RemoveHandler(value);
            }
        }

        public Task<List<string>> GetDeviceNames()
        {
            return Run(cancellationToken =>
            {
                var deviceNames = new List<string>();

                {
                    // The first number is passed as the product id and the second as the vendor
                    // id. The return value is used as the element count, so zero or a negative
                    // result gives an empty list. The pointer is advanced one struct size per
                    // element to walk the native array.
                    var ret = Dfu_GetDfuDeviceList(out var p, 0xDF11, 0x0483);
                    for (var i = 0; i < ret; i++)
                    {
                        var info = (DfuDeviceInfo)Marshal.PtrToStructure(p, typeof(DfuDeviceInfo));
                        deviceNames.Add(info.usbIndex);
                        p += Marshal.SizeOf(typeof(DfuDeviceInfo));
                    }
                }

                return deviceNames;
            });
        }

        public Task<bool> Connect(string deviceName)
        {
            // deviceName is one of the strings from GetDeviceNames. Success is a native return of
            // 0.
            return Run(cancellationToken => Dfu_ConnectDfuBootloader(deviceName) == 0);
        }

        public Task<bool> Disconnect()
        {
            return Run(cancellationToken => Dfu_Disconnect() == 0);
        }

        public Task<bool> MassErase()
        {
            return Run(cancellationToken => Dfu_MassErase() == 0);
        }

        public Task<bool> WriteMemory(uint address, byte[] data)
        {
            return Run(cancellationToken => Dfu_WriteMemory(address, data, (uint)data.Length) == 0);
        }

        public Task<bool> Execute(uint address)
        {
            return Run(cancellationToken => Dfu_Execute(address) == 0);
        }
    }
}
