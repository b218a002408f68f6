namespace Eldalio.AccuRad.PrdComm
{
	/// <summary>
	/// Defines the action to take for the device screen capture command.
	/// </summary>
	public enum ScreenCaptureCommandAction : byte
	{
		/// <summary>
		/// No action.
		/// </summary>
		None = 0x00,

		/// <summary>
		/// Short press as in normal key press.
		/// </summary>
		ShortPress,

		/// <summary>
		/// Long press as for instance the configuration mode switching key.
		/// </summary>
		LongPress,
	}
}
