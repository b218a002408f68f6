using System;
using System.Linq;

namespace Eldalio.AccuRad.PrdComm {
	/// <summary>Class for getting and storing the measurement quantities, exposure values, timestamp, active batt and more.</summary>
	/// <remarks>
	/// If you call getter for exposures without checking the mask that values are valid you will get exception.
	/// Each exposure can be 0 to 0xFFFFFF (96's exposure + current). The value is stored in uD/h, but the getter calculates it to uSv/h by dividing the value by 1000000.
	/// Time can be 0 to 0xffff seconds, and is calculated from the getter.
	/// If you want to write timestamp, call SetTimestamp(DateTime d), but please notive, the timestamp overlaps 0xffffffff seconds since 1.1.1970, which is year 2106 -> no bother.
	/// Also ActiveBatt can be get and set with battery type 0 - 15.
	/// For Bluetooth RSSI, checking the validity with FlagValid96Rssi() is important.
	/// </remarks>
	public class MeasurementQuantity {
		/// <summary>
		/// Backing bit field over the raw payload. Bits 0 to 11 are validity flags, and each getter
		/// checks its flag first.
		/// </summary>
		private Range _r;

		public bool FlagValidAccuRadCurrent => _r.IsBitSet(0);
    public bool FlagValidAccurad96H => _r.IsBitSet(1);
    public bool FlagValidAccurad24H => _r.IsBitSet(2);
    public bool FlagValidAccurad12H => _r.IsBitSet(3);
    public bool FlagValidAccurad2H => _r.IsBitSet(4);
    public bool FlagValidTimestamp => _r.IsBitSet(5);
    public bool FlagValidActiveBatt => _r.IsBitSet(6);
    public bool FlagValidAccuRadMaxH => _r.IsBitSet(7);
    public bool FlagValidTs => _r.IsBitSet(8);
    public bool FlagValidRhc => _r.IsBitSet(9);
    public bool FlagValidRSSI => _r.IsBitSet(10);
    public bool FlagValidRadiationLevel => _r.IsBitSet(11);

		/// <summary>
		/// Raw value is in thousandths of a millionth unit; dividing by 1000000 gives the exposure.
		/// For example, raw 1500000 gives 1.5.
		/// </summary>
		public double GetAccuRadExposureCurrent() => (FlagValidAccuRadCurrent) ? _r.UIntForBits(16, 39) / 1000000.0 : throw new Exception("Invalid");

    public double GetAccuRad96hExposure() => (FlagValidAccurad96H) ? _r.UIntForBits(40, 63) / 1000000.0 : throw new Exception("Invalid");

    public double GetAccuRad24hExposure() => (FlagValidAccurad24H) ? _r.UIntForBits(128, 151) / 1000000.0 : throw new Exception("Invalid");

    public double GetAccuRad12hExposure() => (FlagValidAccurad12H) ? _r.UIntForBits(152, 175) / 1000000.0 : throw new Exception("Invalid");

    public double GetAccuRad2hExposure() => (FlagValidAccurad2H) ? _r.UIntForBits(176, 199) / 1000000.0 : throw new Exception("Invalid");

    public byte GetActiveBatt() => (FlagValidActiveBatt) ? _r.ByteAtIndex(12) : throw new Exception("Invalid");

    /// <summary>
    /// Stored in quarter units. For example, raw 10 gives 2.5.
    /// </summary>
    public double GetMaxAccumulatedHour() => (FlagValidAccuRadMaxH) ? _r.UIntForBits(112, 127) / 4.0 : throw new Exception("Invalid");

    /// <summary>
    /// Dumps the raw bytes to the debug output before decoding. Returns DateTime.MinValue instead
    /// of throwing when the timestamp flag is clear.
    /// </summary>
    public System.DateTime GetTimestamp() { 
			foreach (var item in _r.Bytes) {
				System.Diagnostics.Debug.Write(item + " ");
			}
			System.Diagnostics.Debug.WriteLine("");
			// Raw value is seconds since 1.1.1970 UTC, converted to local time on the way out.
			return (FlagValidTimestamp) ? 
					System.DateTime.Parse("01.01.1970 00:00:00").AddSeconds(_r.UIntForBits(64, 95)).ToLocalTime() : System.DateTime.MinValue;
		}

    /// <summary>
    /// Signed value in hundredths. For example, raw 2150 gives 21.5 and raw -500 gives -5.0.
    /// </summary>
    public float GetTs() => (FlagValidTs) ? _r.IntForBits(208, 223) / 100.0f : throw new Exception("Invalid");

    public float GetRhc() => (FlagValidRhc) ? _r.IntForBits(224, 239) / 100.0f : throw new Exception("Invalid");

    /// <summary>
    /// Decodes an 8-bit two's complement value and clamps the result at -114.
    /// </summary>
    public int GetRssi() { 
			if (FlagValidRSSI) {
				var rssi = (int)_r.UIntForBits(248, 255);
				// Bit 7 is the sign bit. For example, raw 0xC4 becomes 196 - 256 = -60.
				if ((rssi & (((byte)1) << 7)) != 0)
						rssi -= 256;
				if (rssi < -114)
					rssi = -114;
				return rssi;
			} throw new Exception("Invalid");
		}

    public byte GetRadiationLevel() => (FlagValidRadiationLevel) ? _r.ByteAtIndex(30) : throw new Exception("Invalid");

    /// <summary>
    /// Each setter writes the scaled value first and then raises its validity flag, so the matching
    /// getter stops throwing.
    /// </summary>
    public void SetAccuradExposureCurrent(double value) {
			_r.SetBits(16, (uint)(value * 1000000.0), 39);
			_r.SetBit(0, true);
		}

		public void SetAccurad96hExposure(double value) {
			// Stores the value scaled by 1000000. The double is truncated toward zero by the uint
			// cast, and negative input does not survive the cast.
			_r.SetBits(40, (uint)(value * 1000000.0), 63);
			_r.SetBit(1, true);
		}

		public void SetAccurad24hExposure(double value) {
			_r.SetBits(128, (uint)(value * 1000000.0), 151);
			_r.SetBit(2, true);
		}

		public void SetAccurad12hExposure(double value) {
			_r.SetBits(152, (uint)(value * 1000000.0), 175);
			_r.SetBit(3, true);
		}

		public void SetAccurad2hExposure(double value) {
			_r.SetBits(176, (uint)(value * 1000000.0), 199);
			_r.SetBit(4, true);
		}

		public void SetActiveBatt(byte which) {
			_r.SetByte(12, which);
			_r.SetBit(6, true);
		}

		/// <summary>
		/// The time must lie between 1.1.1970 UTC and 2^32 seconds later, otherwise an exception is
		/// thrown. Fractional seconds are dropped.
		/// </summary>
		public void SetTimestamp(System.DateTime value)
        {
            TimeSpan span = value.ToUniversalTime() - System.DateTime.Parse("01.01.1970 00:00:00");
            double v = span.TotalSeconds;
            if ((v >= +4294967296.0f) || (v < 0.0f)) throw new Exception("Invalid time");
            _r.SetBits(64, (uint)v, 95);
			_r.SetBit(5, true);
		}

		/// <summary>
		/// Writes a whole byte at index 30, which is the byte GetRadiationLevel reads.
		/// </summary>
		public void SetRadLevel(byte value) {
			_r.SetByte(30, value);
			_r.SetBit(11, true);
		}

		/// <summary>
		/// Stores the value in 8 bits. GetRssi turns bit 7 back into the sign.
		/// </summary>
		public void SetRssi(int value) {
			if (value >= -114)
				_r.SetBits(248, (uint)value, 255);
			else
				_r.SetBits(248, (uint)value - 256, 255);
			_r.SetBit(10, true);
		}

		/// <summary>
		/// Stores the value in quarter units. For example, 2.5 is stored as 10.
		/// </summary>
		public void SetAccurad2hMaximumExposure(double value) {
			_r.SetBits(112, (uint)(value * 4), 127);
			_r.SetBit(7, true);
		}

		/// <summary>
		/// The range check keeps the value times 100 within a 16-bit signed field: 326.99 becomes
		/// 32699.
		/// </summary>
		public void SetTs(float v) {
			if ((v >= +327.0) || (v <= -327)) throw new Exception("Invalid value");
			_r.SetBits(208, (uint)(int)(v * 100), 223);
			_r.SetBit(8, true);
		}

		public void SetRhc(float v) {
			if ((v >= +327.0) || (v <= -327)) throw new Exception("Invalid value");
			_r.SetBits(224, (uint)(int)(v * 100), 239);
			_r.SetBit(9, true);
		}

		/// <summary>
		/// Wraps an existing buffer between the given start and end, as received from the device.
		/// </summary>
		public MeasurementQuantity(byte[] data, int startRange, int endRange){
			_r = new Range(data, startRange, endRange);
		}

		/// <summary>
		/// Creates an empty 32-byte payload with all validity flags clear, so every getter throws
		/// until its setter has been called.
		/// </summary>
		public MeasurementQuantity() {
			_r = new Range(new byte[32]);
		}

		/// <summary>
		/// Returns the underlying buffer used by the range.
		/// </summary>
		public byte[] Bytes()
        {
            return _r.Bytes;
		}
	}
}
