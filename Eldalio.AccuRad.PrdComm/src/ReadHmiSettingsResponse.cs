/*
 * Defines the common shape of the Read HMI Settings response: the command id, the default flag,
 * the command version and the HMI settings data. Each concrete subclass handles one range of
 * protocol file versions. The static Create method maps a protocol file version to the subclass
 * for its range, which callers then fill in.
 */
using System;

namespace Eldalio.AccuRad.PrdComm
{
	/// <summary>
	/// OneControl Command: Read HMI Settings response.
	/// </summary>
	/// <remarks>
	/// This abstract response includes the members that are common on
	/// the Command Version and the Protocol Version.
	/// </remarks>
	public abstract class ReadHmiSettingsResponse : ProtocolData
	{
		/// <summary>
		/// Command Id
		/// </summary>
		public abstract CommandId Id
		{
			get;
			set;
		}

		/// <summary>
		/// Indicates whether returned data is default (to be factory reset).
		/// </summary>
		public abstract bool IsDefault
		{
			get;
			set;
		}

		/// <summary>
		/// Version of the Command that returned the response.
		/// </summary>
		public abstract ushort Version
		{
			get;
			set;
		}

		/// <summary>
		/// Returns database within HMI Settings data
		/// </summary>
		public abstract HmiSettings DataBase
		{
			get;
			set;
		}

		/// <summary>
		/// Create a PRD command response appropriate to the given Protocol file version.
		/// </summary>
		/// <param name="version">Protocol File Version</param>
		/// <returns>ReadHmiSettingsResponse class/version appropriate to the given protocol file version.</returns>
		public static ReadHmiSettingsResponse Create(Version version)
		{
			if (version < new Version(1, 0, 0, 9))
				return new ReadHmiSettingsResponse_1_0_0_0();
			if (version < new Version(1, 1, 0, 9))
				return new ReadHmiSettingsResponse_1_0_0_9();
			if (version < new Version(1, 2, 0, 3))
				return new ReadHmiSettingsResponse_1_1_0_9();
			if (version < new Version(1, 2, 0, 11))
				return new ReadHmiSettingsResponse_1_2_0_3();
			if (version < new Version(1, 3, 0, 3))
				return new ReadHmiSettingsResponse_1_2_0_11();
			if (version < new Version(1, 3, 0, 6))
				return new ReadHmiSettingsResponse_1_3_0_3();
			if (version < new Version(1, 3, 0, 11))
				return new ReadHmiSettingsResponse_1_3_0_6();
			if (version < new Version(255, 255, 255, 255))
				return new ReadHmiSettingsResponse_1_3_0_11();
			return null;
		}
	}
}
