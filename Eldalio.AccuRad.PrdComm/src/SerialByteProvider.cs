namespace Eldalio.AccuRad.PrdComm
{
    using System;
    using System.IO.Ports;
    using RJCP.IO.Ports;

    /// <summary>
    /// Provides byte level functionality using a serial port.
    /// </summary>
    class SerialByteProvider : IByteProvider, IDisposable
    {
        /// <summary>
        /// Stays false until the port has been opened, which first happens in Write.
        /// </summary>
        internal const int MAX_SIZE = 1024;
        private SerialPortStream _serialPort;
        
        /// <summary>
        /// <see cref="IByteProvider.CanProvide"/>
        /// </summary>
        public bool CanProvide => _serialPort != null && _serialPort.IsOpen;

        /// <summary>
        /// <see cref="IByteProvider.AllowPurge"/>
        /// </summary>
        public bool AllowPurge => true;

        /// <summary>
        /// <see cref="IByteProvider.AllowTimeout"/>
        /// </summary>
        public bool AllowTimeout => true;

        /// <summary>
        /// Gets or sets the timeout used when reading data from the comm port.
        /// </summary>
        int ReadTimeoutMilliseconds { get; set; } = 1000;

        /// <summary>
        /// Initializes a new instance of the <see cref="SerialByteProvider" /> class.
        /// </summary>
        /// <param name="portName"></param>
        public SerialByteProvider(string portName) {
            // Only creates the stream object. The port is not opened here.
            _serialPort = new SerialPortStream(portName) { ReadTimeout = ReadTimeoutMilliseconds };
        }

        /// <summary>
        /// <see cref="IByteProvider.Read(byte[], int, int)"/>
        /// </summary>
        public int Read(byte[] buffer, int offset, int size)
        {
            // Reads straight from the port without opening it first, so a Write must have opened
            // the port beforehand.
            return _serialPort.Read(buffer, offset, size);
        }

        /// <summary>
        /// <see cref="IByteProvider.Write(byte[], int, int)"/>
        /// </summary>
        public void Write(byte[] buffer, int offset, int size)
        {
            // Opens the port lazily on the first write, so no separate open call is needed.
            if (!_serialPort.IsOpen)
            {
                _serialPort.Open();
            }

            // Checked again because opening may leave the port closed. In that case the data is
            // dropped without an error.
            if (_serialPort.IsOpen)
            {
                _serialPort.Write(buffer, offset, size);
            }
        }

        public void Dispose()
        {
            _serialPort.Dispose();
        }
    }
}
