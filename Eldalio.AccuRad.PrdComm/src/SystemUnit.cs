namespace Eldalio.AccuRad.PrdComm
{
	/// <summary>
	/// Helps to choose the system unit.
	/// </summary>
	public enum SystemUnit : byte
	{
		/// <summary>
		/// Sievert.
		/// </summary>
		Sievert = 0,

		/// <summary>
		/// RoentgenEquivalentMan.
		/// </summary>
		RoentgenEquivalentMan,
	}
}
