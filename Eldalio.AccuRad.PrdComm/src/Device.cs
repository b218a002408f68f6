using System;
using System.IO;
using System.Threading.Tasks;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// One device on one port. Exchanges run one at a time, in the order they were sent, on the
    /// device's own worker. On the line each payload travels as its length (UInt16 little-endian),
    /// the payload, then its Crc checksum (UInt16 little-endian), in both directions.
    /// </summary>
    public class Device : Runner
    {
        private readonly IByteProvider _byteProvider;

        /// <summary>
        /// The port the device answers on.
        /// </summary>
        public string PortName { get; }

        /// <summary>
        /// MiscellaneousInternalSettings.SoftwareVersion, read by Identify; 0.0.0.0 before.
        /// </summary>
        public Version FirmwareVersion { get; private set; } = new Version();

        /// <summary>
        /// FactorySettings.DeviceName, read by Identify.
        /// </summary>
        public string DeviceName { get; private set; }

        /// <summary>
        /// FactorySettings.DevicePartNumber, read by Identify.
        /// </summary>
        public string DevicePartNumber { get; private set; }

        /// <summary>
        /// FactorySettings.DeviceSerialNumber, read by Identify.
        /// </summary>
        public string DeviceSerialNumber { get; private set; }

        /// <summary>
        /// The protocol carries no separate model name: FactorySettings.DeviceName (the device
        /// name/type).
        /// </summary>
        public string ModelName => DeviceName;

        /// <summary>
        /// False: a device on a serial port is a real device.
        /// </summary>
        public bool IsSimulator => false;

        public Device(string portName)
        {
            PortName = portName;
            _byteProvider = new SerialByteProvider(portName);
            Start();
        }

        /// <summary>
        /// Frames the request payload (command word first), writes it, and returns the payload of
        /// the answer frame. A silent port fails with the provider's read timeout, a bad frame with
        /// an InvalidDataException.
        /// </summary>
        public Task<byte[]> Send(byte[] request)
        {
            return Run(cancellationToken => Exchange(request));
        }

        /// <summary>
        /// Reads the names (FactorySettings) and the firmware version (MiscellaneousInternalSettings),
        /// whose layouts are the same on every firmware.
        /// </summary>
        public async Task Identify()
        {
            PrdService service = PrdService.Create(this);
            FactorySettings factorySettings = (await service.ReadFactorySettings(new ReadFactorySettingsRequest())).Data;
            MiscellaneousInternalSettings miscellaneousSettings = await service.ReadMiscellaneousInternalSettings();

            DeviceName = factorySettings.DeviceName;
            DevicePartNumber = factorySettings.DevicePartNumber;
            DeviceSerialNumber = factorySettings.DeviceSerialNumber;
            FirmwareVersion = miscellaneousSettings.SoftwareVersion;
        }

        protected override void OnStop()
        {
            (_byteProvider as IDisposable)?.Dispose();
        }

        private byte[] Exchange(byte[] request)
        {
            if (request.Length > SerialByteProvider.MAX_SIZE)
                throw new ArgumentException(string.Format("request of {0} bytes, at most {1}", request.Length, SerialByteProvider.MAX_SIZE));

            byte[] frame = new byte[request.Length + 4];
            BitConverter.TryWriteBytes(new Span<byte>(frame, 0, 2), (ushort)request.Length);
            Array.Copy(request, 0, frame, 2, request.Length);
            BitConverter.TryWriteBytes(new Span<byte>(frame, request.Length + 2, 2), Checksum(request));
            _byteProvider.Write(frame, 0, frame.Length);

            int length = BitConverter.ToUInt16(ReadExactly(2), 0);
            if (length > SerialByteProvider.MAX_SIZE)
                throw new InvalidDataException(string.Format("answer frame of {0} bytes, at most {1}", length, SerialByteProvider.MAX_SIZE));

            byte[] answer = ReadExactly(length);
            if (BitConverter.ToUInt16(ReadExactly(2), 0) != Checksum(answer))
                throw new InvalidDataException("answer frame checksum mismatch");

            return answer;
        }

        private byte[] ReadExactly(int size)
        {
            byte[] buffer = new byte[size];

            for (int offset = 0; offset < size; )
            {
                int count = _byteProvider.Read(buffer, offset, size - offset);
                if (count <= 0)
                    throw new EndOfStreamException("port closed");
                offset += count;
            }

            return buffer;
        }

        /// <summary>
        /// Crc.Get fed each byte of the payload in turn, starting from 0.
        /// </summary>
        internal static ushort Checksum(byte[] payload)
        {
            ushort crc = 0;
            foreach (byte value in payload)
                crc = Crc.Get(value, crc);
            return crc;
        }
    }
}
