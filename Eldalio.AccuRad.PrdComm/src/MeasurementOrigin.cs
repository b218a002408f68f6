namespace Eldalio.AccuRad.PrdComm
{
	/// <summary>
	/// Helps to identify the source of single measurement value/sample.
	/// </summary>
	public enum MeasurementOrigin : byte
	{
		/// <summary>
		/// Unknown source or information not available
		/// </summary>
		Unknown = 0,

		/// <summary>
		/// Low dose rate sensor
		/// </summary>
		LowRangeDetector,

		/// <summary>
		/// High dose rate sensor
		/// </summary>
		HighRangeDetector,

		/// <summary>
		/// Value/Sample covers both channels as combined backup entry
		/// </summary>
		Both,
	}
}
