namespace Eldalio.AccuRad.PrdComm
{
	/// <summary>
	/// Helps to choose when to display the trend curve.
	/// </summary>
	public enum TrendCurveDisplay : byte
	{
		/// <summary>
		/// Never
		/// </summary>
		Never = 0,

		/// <summary>
		/// Normal mode only
		/// </summary>
		NormalModeOnly,

		/// <summary>
		/// Search mode only
		/// </summary>
		SearchModeOnly,

		/// <summary>
		/// Both modes
		/// </summary>
		BothMode
	}
}
