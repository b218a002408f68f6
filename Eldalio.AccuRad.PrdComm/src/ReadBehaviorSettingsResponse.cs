using System;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Describes the structure of a <see cref="IResponseData"/> object of type <see cref="ReadBehaviorSettingsResponse_1_0_0_0"/> or <see cref="ReadBehaviorSettingsResponse_1_0_0_8"/> or <see cref="ReadBehaviorSettingsResponse_1_1_0_2"/> or <see cref="ReadBehaviorSettingsResponse_1_2_0_8"/>.
    /// Description: Read behavior settings.
    /// </summary>
    public abstract class ReadBehaviorSettingsResponse : ProtocolData
    {
        /// <summary>
        /// Command.
        /// </summary>
        public abstract CommandId Id { get; set; }

        /// <summary>
        /// Behavior settings are default.
        /// </summary>
        public abstract bool IsDefault { get; set; }

        /// <summary>
        /// Protocol version.
        /// </summary>
        public abstract ushort Version { get; set; }

        /// <summary>
        /// Behavior settings.
        /// </summary>
        public abstract BehaviorSettings DataBase { get; set; }

        /// <summary>
        /// Creates a new instance of the class <see cref="ReadBehaviorSettingsResponse"/> based on the protocol version provided.
        /// </summary>
        /// <param name="version">Version of the communication protocol.</param>
        /// <returns></returns>
        public static ReadBehaviorSettingsResponse Create(Version version)
        {
            // Checks run from lowest threshold upward, so each branch covers the half-open range
            // from the previous bound to its own; reordering them would send newer versions to
            // older layouts.
            if (version < new Version(1, 0, 0, 8))
            {
                return new ReadBehaviorSettingsResponse_1_0_0_0();
            }
            if (version < new Version(1, 1, 0, 2))
            {
                return new ReadBehaviorSettingsResponse_1_0_0_8();
            }
            if (version < new Version(1, 2, 0, 8))
            {
                return new ReadBehaviorSettingsResponse_1_1_0_2();
            }
            if(version < new Version(255, 255, 255, 255))
            {
                return new ReadBehaviorSettingsResponse_1_2_0_8();
            }
            // A null version also reaches here, because comparing null with a Version is false;
            // callers must handle null.
            return null;
        }
    }
}
