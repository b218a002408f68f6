/*
 * Updates a 16-bit CRC one byte at a time: XOR in the byte, force a zero result to 1, then run
 * eight right-shift steps.
 */
namespace Eldalio.AccuRad.PrdComm
{
	internal static class Crc
	{
		private const ushort Polynome16 = 0x5db7;

		public static ushort Get(byte val, ushort prevCrc)
		{
			ushort crc = prevCrc;
			crc ^= val;

			if (crc == 0)
				crc = 1;

			for (byte bit = 0; bit < 8; bit++)
			{
				ushort lsbCrc = crc;
				crc >>= 1;

				if ((lsbCrc & 1) != 0)
					crc ^= Polynome16;
			}

			return crc;
		}
	}
}
