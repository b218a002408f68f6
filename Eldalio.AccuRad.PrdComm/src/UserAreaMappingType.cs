namespace Eldalio.AccuRad.PrdComm
{
	/// <summary>
	/// Type of the user area mapping
	/// </summary>
	public enum UserAreaMappingType : byte
    {
		/// <summary>
		/// No mapping.
		/// </summary>
		None = 0x00,

		/// <summary>
		/// Mapping for the mobile app.
		/// </summary>
		MobileApp = 0x01,
	}
}
