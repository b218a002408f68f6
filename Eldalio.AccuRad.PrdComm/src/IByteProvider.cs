namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// A byte stream to a device (SerialByteProvider for a serial port); Device frames its
    /// exchanges over it.
    /// </summary>
    public interface IByteProvider
    {
        /// <summary>
        /// True while the stream is open and bytes can flow.
        /// </summary>
        bool CanProvide { get; }

        /// <summary>
        /// True when unread input may be discarded.
        /// </summary>
        bool AllowPurge { get; }

        /// <summary>
        /// True when Read gives up after a timeout instead of blocking.
        /// </summary>
        bool AllowTimeout { get; }

        /// <summary>
        /// Reads at least one and at most size bytes into buffer at offset; returns the count.
        /// </summary>
        int Read(byte[] buffer, int offset, int size);

        void Write(byte[] buffer, int offset, int size);
    }
}
