namespace Eldalio.AccuRad.PrdComm
{
	/// <summary>
	/// Different device DAC sound types.
	/// </summary>
	public enum SoundType : byte
	{
		/// <summary>
		/// Event1.
		/// </summary>
		Event1 = 0x00,

		/// <summary>
		/// Alarm1.
		/// </summary>
		Alarm1,

		/// <summary>
		/// Chirp1.
		/// </summary>
		Chirp1,

		/// <summary>
		/// Notification1.
		/// </summary>
		Notification1,

        /// <summary>
        /// Notification2.
        /// </summary>
		Nofitication2,

        /// <summary>
		/// Ignore.
		/// </summary>
        Ignore
	}
}
