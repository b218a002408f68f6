namespace Eldalio.AccuRad.PrdComm
{
	/// <summary>
	/// Helps to choose the display language.
	/// </summary>
	public enum Language_1_3_0_6 : byte
	{
		/// <summary>
		/// English
		/// </summary>
		English = 0,

		/// <summary>
		/// French
		/// </summary>
		French,

		/// <summary>
		/// Spanish
		/// </summary>
		Spanish,

		/// <summary>
		/// Japanese
		/// </summary>
		Japanese,

		/// <summary>
		/// Korean
		/// </summary>
		Korean,

		/// <summary>
		/// Chinese
		/// </summary>
		Chinese,

		/// <summary>
		/// Polish
		/// </summary>
		Polish,

		/// <summary>
		/// Arabic
		/// </summary>
		Arabic
	}
}
