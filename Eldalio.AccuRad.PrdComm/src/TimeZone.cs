namespace Eldalio.AccuRad.PrdComm
{
	/// <summary>
	/// Helps to choose the offset.
	/// </summary>
	public enum TimeZone : byte
	{
		/// <summary>
		/// UTC-12:00
		/// </summary>
		UtcM1200 = 0,

		/// <summary>
		/// UTC-11:00
		/// </summary>
		UtcM1100,

		/// <summary>
		/// UTC-10:00
		/// </summary>
		UtcM1000,

		/// <summary>
		/// UTC-09:30
		/// </summary>
		UtcM0930,

		/// <summary>
		/// UTC-09:00
		/// </summary>
		UtcM0900,

		/// <summary>
		/// UTC-08:00
		/// </summary>
		UtcM0800,

		/// <summary>
		/// UTC-07:00
		/// </summary>
		UtcM0700,

		/// <summary>
		/// UTC-06:00
		/// </summary>
		UtcM0600,

		/// <summary>
		/// UTC-05:00
		/// </summary>
		UtcM0500,

		/// <summary>
		/// UTC-04:00
		/// </summary>
		UtcM0400,

		/// <summary>
		/// UTC-03:30
		/// </summary>
		UtcM0330,

		/// <summary>
		/// UTC-03:00
		/// </summary>
		UtcM0300,

		/// <summary>
		/// UTC-02:00
		/// </summary>
		UtcM0200,

		/// <summary>
		/// UTC-01:00
		/// </summary>
		UtcM0100,

		/// <summary>
		/// UTC±00:00
		/// </summary>
		Utc0000,

		/// <summary>
		/// UTC+01:00
		/// </summary>
		UtcP0100,

		/// <summary>
		/// UTC+02:00
		/// </summary>
		UtcP0200,

		/// <summary>
		/// UTC+03:00
		/// </summary>
		UtcP0300,

		/// <summary>
		/// UTC+03:30
		/// </summary>
		UtcP0330,

		/// <summary>
		/// UTC+04:00
		/// </summary>
		UtcP0400,

		/// <summary>
		/// UTC+04:30
		/// </summary>
		UtcP0430,

		/// <summary>
		/// UTC+05:00
		/// </summary>
		UtcP0500,

		/// <summary>
		/// UTC+05:30
		/// </summary>
		UtcP0530,

		/// <summary>
		/// UTC+05:45
		/// </summary>
		UtcP0545,

		/// <summary>
		/// UTC+06:00
		/// </summary>
		UtcP0600,

		/// <summary>
		/// UTC+06:30
		/// </summary>
		UtcP0630,

		/// <summary>
		/// UTC+07:00
		/// </summary>
		UtcP0700,

		/// <summary>
		/// UTC+08:00
		/// </summary>
		UtcP0800,

		/// <summary>
		/// UTC+08:45
		/// </summary>
		UtcP0845,

		/// <summary>
		/// UTC+09:00
		/// </summary>
		UtcP0900,

		/// <summary>
		/// UTC+09:30
		/// </summary>
		UtcP0930,

		/// <summary>
		/// UTC+10:00
		/// </summary>
		UtcP1000,

		/// <summary>
		/// UTC+10:30
		/// </summary>
		UtcP1030,

		/// <summary>
		/// UTC+11:00
		/// </summary>
		UtcP1100,

		/// <summary>
		/// UTC+12:00
		/// </summary>
		UtcP1200,

		/// <summary>
		/// UTC+12:45
		/// </summary>
		UtcP1245,

		/// <summary>
		/// UTC+13:00
		/// </summary>
		UtcP1300,

		/// <summary>
		/// UTC+14:00
		/// </summary>
		UtcP1400,

		/// <summary>
		/// Not a device value: the client passes it where a date has no time zone (a calibration
		/// date in an export).
		/// </summary>
		NoTimeZone = 254,

		/// <summary>
		/// Not a device value: the client passes it for a date in the device's own local time (its
		/// clock, its calibration date).
		/// </summary>
		DeviceLocalTime = 255,
	}
}
