using System;
using System.Linq;

namespace Eldalio.AccuRad.PrdComm
{
	/// <summary>
	/// Bit field over a byte buffer, as MeasurementQuantity reads and writes it. Bit n is bit n % 8
	/// of byte n / 8 (least significant bit first); a bit span [start, end] includes both ends and
	/// holds its value least significant bit first.
	/// </summary>
	public class Range
	{
		private readonly byte[] _data;
		private readonly int _offset;
		private readonly int _length;

		public Range(byte[] data) : this(data, 0, data.Length) { }

		/// <summary>
		/// Wraps data from byte startRange up to, not including, byte endRange, in place.
		/// </summary>
		public Range(byte[] data, int startRange, int endRange)
		{
			_data = data;
			_offset = startRange;
			_length = endRange - startRange;
		}

		/// <summary>
		/// The bytes of the range: the buffer itself when the range covers all of it.
		/// </summary>
		public byte[] Bytes => _offset == 0 && _length == _data.Length ? _data : _data.Skip(_offset).Take(_length).ToArray();

		public bool IsBitSet(int bit) => (_data[_offset + bit / 8] & (1 << (bit % 8))) != 0;

		public byte ByteAtIndex(int index) => _data[_offset + index];

		/// <summary>
		/// The bits start to end as an unsigned value; beyond 32 bits only the low 32 are kept.
		/// </summary>
		public uint UIntForBits(int start, int end)
		{
			uint value = 0;
			for (int bit = Math.Min(end, start + 31); bit >= start; bit--)
				value = (value << 1) | (IsBitSet(bit) ? 1u : 0u);
			return value;
		}

		/// <summary>
		/// The bits start to end read into the smallest signed type that holds them (sbyte, short
		/// or int), so a 16-bit field is signed while a 5-bit one stays positive.
		/// </summary>
		public int IntForBits(int start, int end)
		{
			uint value = UIntForBits(start, end);
			int width = end - start + 1;
			return width <= 8 ? (sbyte)value : width <= 16 ? (short)value : (int)value;
		}

		public void SetBit(int bit, bool value)
		{
			int index = _offset + bit / 8;
			byte mask = (byte)(1 << (bit % 8));
			_data[index] = (byte)(value ? _data[index] | mask : _data[index] & ~mask);
		}

		/// <summary>
		/// Writes the low bits of value into the bits start to end.
		/// </summary>
		public void SetBits(int start, uint value, int end)
		{
			for (int bit = start; bit <= end; bit++)
				SetBit(bit, bit - start < 32 && ((value >> (bit - start)) & 1) != 0);
		}

		public void SetByte(int index, byte value) => _data[_offset + index] = value;
	}
}
