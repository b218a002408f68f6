namespace Eldalio.AccuRad.PrdComm
{
	/// <summary>
	/// Supervision type of the mobile application
	/// </summary>
	public enum MobileAppSupervisionType : byte
    {
		/// <summary>
		/// No supervision.
		/// </summary>
		None = 0x00,

		/// <summary>
		/// Supervision from Spirview Mobile.
		/// </summary>
		SpirviewMobile = 0x01,
	}
}
