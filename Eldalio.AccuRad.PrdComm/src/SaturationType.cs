namespace Eldalio.AccuRad.PrdComm
{
	/// <summary>
	/// The type of detector saturation which could be detected from the PRD.
	/// </summary>
	public enum SaturationType : byte
	{
		/// Extrem saturations are especially dangerous situations, because at this condition the device does not work reliably anymore.
		/// As a consequence the device is switching off. Only after moving the device into an environment with reduced background radiation
		/// the device is resuming operation again.
		/// Extrem saturation will be given, when detector saturation does not recover after 30 seconds.
		Extrem = 0,

		/// The ANSI standard defines a second third deadtime criteria which must be fullfilled to indicate an overloaded state. The device will
		/// remain switched on but it will announce the bad conditions by changing to "overload mode" (red colors in display). 
		/// This detector state will recover automatically.
		/// Ansi4232 is the dead time whick is used by ANSI standard for sudden dose rate spikes.
		Ansi4232 = 1,
	}
}
