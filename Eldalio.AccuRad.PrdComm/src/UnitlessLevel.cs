namespace Eldalio.AccuRad.PrdComm
{
	/// <summary>
	/// Difference unitless levels for alarms.
	/// </summary>
	public enum UnitlessLevel : byte
	{
		/// <summary>
		/// Level0.
		/// </summary>
		Level0 = 0,

		/// <summary>
		/// Level1.
		/// </summary>
		Level1,

		/// <summary>
		/// Level2
		/// </summary>
		Level2,

		/// <summary>
		/// Level3
		/// </summary>
		Level3,

		/// <summary>
		/// Level4
		/// </summary>
		Level4,

		/// <summary>
		/// Level5
		/// </summary>
		Level5,

		/// <summary>
		/// Level6
		/// </summary>
		Level6,

		/// <summary>
		/// Level7
		/// </summary>
		Level7,

		/// <summary>
		/// Level8
		/// </summary>
		Level8,

		/// <summary>
		/// Level9
		/// </summary>
		Level9,
	}
}
