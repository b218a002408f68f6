namespace Eldalio.AccuRad.PrdComm
{
	/// <summary>
	/// The time format. 24h is 00:00 - 23:59 and 12h is 01:00 - 12:59.
	/// </summary>
	public enum TimeFormat : byte
	{
		/// <summary>
		/// 24 hours.
		/// </summary>
		H24 = 0x00,

		/// <summary>
		/// 12 hours.
		/// </summary>
		H12,
	}
}
