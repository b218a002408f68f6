namespace Eldalio.AccuRad.PrdComm
{
	/// <summary>
	/// Unit used for search mode.
	/// </summary>
	public enum SearchModeUnit : byte
	{
		/// <summary>
		/// Dose rate unit.
		/// </summary>
		DoseRateUnit = 0,

		/// <summary>
		/// Counts per second
		/// </summary>
		CountsPerSecond,
	}
}
