// Device stand-in: a plain stand-in for the handheld radiation detector on its serial line, for
// trying the library and the client without the hardware. It is not a rebuild of the device's
// firmware. It opens a pseudo-terminal in raw mode, prints the path of the terminal's end (the
// serial port to name in PRD_SERIAL_PORTS), and answers every command PrdService sends, for the
// firmware version given on the command line, with answers built from the library's own classes
// (see Detector.cs for what each answer holds).
//
//   dotnet DeviceStandIn.dll [firmware version, default 1.3.0.11] [--part-number P]
//       [--serial-number S] [--records N] [--silent | --corrupt]
//
// --records: events per category and dose records (default 5). --silent reads the commands and
// never answers; --corrupt answers with a wrong checksum (both for trying the host's error paths).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Eldalio.AccuRad.PrdComm.StandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            Version firmware = new Version(1, 3, 0, 11);
            string partNumber = "PN-0001", serialNumber = "SN-0001";
            int records = 5;
            bool silent = false, corrupt = false;

            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--part-number": partNumber = args[++i]; break;
                    case "--serial-number": serialNumber = args[++i]; break;
                    case "--records": records = int.Parse(args[++i]); break;
                    case "--silent": silent = true; break;
                    case "--corrupt": corrupt = true; break;
                    default:
                        byte[] parts = args[i].Split('.').Select(byte.Parse).ToArray();
                        firmware = new Version(parts[0], parts[1], parts[2], parts[3]);
                        break;
                }
            }

            Detector detector = new Detector(firmware, partNumber, serialNumber, records);
            Pty pty = new Pty();
            Console.WriteLine(pty.Path);
            Console.Out.Flush();

            List<byte> input = new List<byte>();
            byte[] buffer = new byte[4096];

            while (true)
            {
                input.AddRange(buffer.Take(pty.Read(buffer)));

                // A frame: payload length (UInt16 LE), payload, checksum of the payload (UInt16 LE).
                while (input.Count >= 2 && input.Count >= BitConverter.ToUInt16(input.ToArray(), 0) + 4)
                {
                    byte[] frame = input.ToArray();
                    int length = BitConverter.ToUInt16(frame, 0);
                    input.RemoveRange(0, length + 4);
                    byte[] request = frame[2..(2 + length)];

                    if (silent || BitConverter.ToUInt16(frame, 2 + length) != Device.Checksum(request))
                        continue;

                    byte[] answer;
                    try
                    {
                        answer = detector.Answer(request);
                    }
                    catch (Exception exception)
                    {
                        Console.Error.WriteLine("no answer to {0}: {1}", BitConverter.ToString(request), exception.Message);
                        continue;
                    }

                    ushort checksum = (ushort)(Device.Checksum(answer) ^ (corrupt ? 1 : 0));
                    pty.Write(BitConverter.GetBytes((ushort)answer.Length).Concat(answer).Concat(BitConverter.GetBytes(checksum)).ToArray());
                }
            }
        }
    }
}
