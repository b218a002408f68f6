namespace Eldalio.AccuRad.PrdComm
{
	/// <summary>
	/// Helps to choose the color of LED.
	/// </summary>
	public enum LedColor : byte
	{
		/// <summary>
		/// Off
		/// </summary>
		Off = 0,

		/// <summary>
		/// White
		/// </summary>
		White,

		/// <summary>
		/// Red
		/// </summary>
		Red,

		/// <summary>
		/// Blue
		/// </summary>
		Blue,

		/// <summary>
		/// Green
		/// </summary>
		Green,

		/// <summary>
		/// Purple
		/// </summary>
		Purple,

		/// <summary>
		/// Orange
		/// </summary>
		Orange,

		/// <summary>
		/// Custom
		/// </summary>
		Custom,

		/// <summary>
		/// Ignore
		/// </summary>
		Ignore,
	}
}
