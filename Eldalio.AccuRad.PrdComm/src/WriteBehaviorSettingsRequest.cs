using System;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Base for the version-specific behavior settings write request. Create picks the concrete
    /// layout from the firmware version, with the same thresholds as
    /// ReadBehaviorSettingsResponse.Create.
    /// </summary>
    public abstract class WriteBehaviorSettingsRequest : ProtocolData
    {
        public abstract CommandId Id { get; set; }

        public abstract bool Read { get; set; }

        /// <summary>
        /// A 16-bit field of the message, separate from the library's Version passed to Create.
        /// </summary>
        public abstract UInt16 Version { get; set; }

        public abstract BehaviorSettings DataBase { get; set; }

        public static WriteBehaviorSettingsRequest Create(Version version)
        {
            // for newer versions of this class add if statements here
            if (version < new Version(1, 0, 0, 8))
                return new WriteBehaviorSettingsRequest_1_0_0_0();
            if (version < new Version(1, 1, 0, 2))
                return new WriteBehaviorSettingsRequest_1_0_0_8();
            if (version < new Version(1, 2, 0, 8))
                return new WriteBehaviorSettingsRequest_1_1_0_2();
            if (version < new Version(255, 255, 255, 255))
                return new WriteBehaviorSettingsRequest_1_2_0_8();
            return null;
        }
    }
}
