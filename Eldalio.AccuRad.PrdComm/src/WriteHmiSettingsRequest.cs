/*
 * Abstract HMI-settings write request whose Create factory picks a concrete subclass by comparing
 * the given Version against ascending thresholds. Callers then work through the abstract Id, Read,
 * Version and DataBase properties.
 */
using System;
using Eldalio.AccuRad.PrdComm;

namespace Eldalio.AccuRad.PrdComm
{
    public abstract class WriteHmiSettingsRequest : ProtocolData
    {
        public abstract CommandId Id { get; set; }

        public abstract bool Read { get; set; }

        /// <summary>
        /// A 16-bit field of the message, separate from the library's Version passed to Create.
        /// </summary>
        public abstract UInt16 Version { get; set; }

        public abstract HmiSettings DataBase { get; set; }

        public static WriteHmiSettingsRequest Create(Version version)
        {
            // for newer versions of this class add if statements here
            if (version < new Version(1, 0, 0, 9))
                return new WriteHmiSettingsRequest_1_0_0_0();
            if (version < new Version(1, 1, 0, 9))
                return new WriteHmiSettingsRequest_1_0_0_9();
            if (version < new Version(1, 2, 0, 3))
                return new WriteHmiSettingsRequest_1_1_0_9();
            if (version < new Version(1, 2, 0, 11))
                return new WriteHmiSettingsRequest_1_2_0_3();
            if (version < new Version(1, 3, 0, 3))
                return new WriteHmiSettingsRequest_1_2_0_11();
            if (version < new Version(1, 3, 0, 6))
                return new WriteHmiSettingsRequest_1_3_0_3();
            if (version < new Version(1, 3, 0, 11))
                return new WriteHmiSettingsRequest_1_3_0_6();
            if (version < new Version(255, 255, 255, 255))
                return new WriteHmiSettingsRequest_1_3_0_11();
            return null;
        }
    }
}
