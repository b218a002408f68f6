namespace Eldalio.AccuRad.PrdComm
{
	/// <summary>
	/// Helps to choose vibration mode.
	/// </summary>
	public enum VibrationMode : byte
	{
		/// <summary>
		/// Off.
		/// </summary>
		Off = 0x00,

		/// <summary>
		/// Low.
		/// </summary>
		Low,

		/// <summary>
		/// Middle.
		/// </summary>
		Middle,

		/// <summary>
		/// High.
		/// </summary>
		High,

        /// <summary>
		/// Ignore.
		/// </summary>
        Ignore
	}
}
