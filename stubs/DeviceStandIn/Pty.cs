using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Eldalio.AccuRad.PrdComm.StandIn
{
    /// <summary>
    /// A pseudo-terminal in raw mode, through libc: the stand-in reads and writes the master end,
    /// the host opens the slave end (Path) as its serial port.
    /// </summary>
    sealed class Pty
    {
        private const int O_RDWR = 2;
        private const int O_NOCTTY = 0x100;
        private const int TCSANOW = 0;

        [DllImport("libc", SetLastError = true)] private static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] private static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int unlockpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] private static extern void cfmakeraw(byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern int tcsetattr(int fd, int action, byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);

        private readonly int _master;

        public string Path { get; }

        public Pty()
        {
            _master = Check(posix_openpt(O_RDWR | O_NOCTTY));
            Check(grantpt(_master));
            Check(unlockpt(_master));
            Path = Marshal.PtrToStringAnsi(ptsname(_master));

            // struct termios is smaller than this buffer on every libc.
            byte[] termios = new byte[256];
            Check(tcgetattr(_master, termios));
            cfmakeraw(termios);
            Check(tcsetattr(_master, TCSANOW, termios));

            // The stand-in keeps the slave end open too, so the master reads block instead of
            // failing while no host has the port open.
            Check(open(Path, O_RDWR | O_NOCTTY));
        }

        /// <summary>
        /// Blocks until bytes come; returns how many.
        /// </summary>
        public int Read(byte[] buffer)
        {
            return (int)Check((int)read(_master, buffer, buffer.Length));
        }

        public void Write(byte[] buffer)
        {
            for (int offset = 0; offset < buffer.Length; )
            {
                byte[] rest = buffer[offset..];
                offset += Check((int)write(_master, rest, rest.Length));
            }
        }

        private static int Check(int result)
        {
            if (result < 0)
                throw new Win32Exception(Marshal.GetLastWin32Error());
            return result;
        }
    }
}
