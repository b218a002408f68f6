// Stand-in for SerialPortStream of the RJCP.IO.Ports package (not served by the registry): only the
// members this project calls, handed on to System.IO.Ports.SerialPort. GetPortNames adds the paths
// named in the PRD_SERIAL_PORTS environment variable (':'-separated), since the system does not
// list pseudo-terminals.
using System;
using System.IO.Ports;
using System.Linq;

namespace RJCP.IO.Ports
{
    public class SerialPortStream : IDisposable
    {
        public const string PortsVariable = "PRD_SERIAL_PORTS";

        private readonly SerialPort _port;

        public SerialPortStream(string port)
        {
            _port = new SerialPort(port);
        }

        public bool IsOpen => _port.IsOpen;

        public int ReadTimeout
        {
            get => _port.ReadTimeout;
            set => _port.ReadTimeout = value;
        }

        public void Open() => _port.Open();

        public int Read(byte[] buffer, int offset, int count) => _port.Read(buffer, offset, count);

        public void Write(byte[] buffer, int offset, int count) => _port.Write(buffer, offset, count);

        public void Dispose() => _port.Dispose();

        public static string[] GetPortNames()
        {
            string extra = Environment.GetEnvironmentVariable(PortsVariable) ?? "";
            return SerialPort.GetPortNames()
                .Concat(extra.Split(':', StringSplitOptions.RemoveEmptyEntries))
                .Distinct()
                .ToArray();
        }
    }
}
