using System;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Base for the version-specific low-range write request. Create picks the concrete layout
    /// from the firmware version, with the same threshold as
    /// ReadLowRangeAlgorithmSettingsRequest.Create.
    /// </summary>
    public abstract class WriteLowRangeAlgorithmSettingsRequest : ProtocolData
    {
        public abstract CommandId Id { get; set; }

        public abstract bool Read { get; set; }

        public abstract LowRangeAlgorithmSettings DataBase { get; set; }

        public static WriteLowRangeAlgorithmSettingsRequest Create(Version version)
        {
            // for newer versions of this class add if statements here
            if (version < new Version(1, 1, 0, 5))
                return new WriteLowRangeAlgorithmSettingsRequest_1_0_0_0();
            if (version < new Version(255, 255, 255, 255))
                return new WriteLowRangeAlgorithmSettingsRequest_1_1_0_5();
            return null;
        }
    }
}
