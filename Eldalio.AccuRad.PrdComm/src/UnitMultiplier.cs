namespace Eldalio.AccuRad.PrdComm
{
	/// <summary>
	/// Helps to choose the unit multiplier.
	/// </summary>
	public enum UnitMultiplier : byte
	{
		/// <summary>
		/// Base
		/// </summary>
		Base = 0,

		/// <summary>
		/// Exponent -3
		/// </summary>
		Milli,

		/// <summary>
		/// Exponent -6
		/// </summary>
		Micro,

		/// <summary>
		/// Exponent -9
		/// </summary>
		Nano,
	}
}
