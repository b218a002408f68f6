/*
 * Abstract request carrying a command id, read flag and high range settings, with a factory
 * choosing the concrete class by protocol version.
 */
using System;

namespace Eldalio.AccuRad.PrdComm
{
    public abstract class WriteHighRangeAlgorithmSettingsRequest : ProtocolData
    {
        public abstract CommandId Id { get; set; }

        public abstract bool Read { get; set; }

        public abstract HighRangeAlgorithmSettings DataBase { get; set; }

        public static WriteHighRangeAlgorithmSettingsRequest Create(Version version)
        {
            // for newer versions of this class add if statements here
            if (version < new Version(1, 0, 0, 8))
                return new WriteHighRangeAlgorithmSettingsRequest_1_0_0_0();
            if (version < new Version(255, 255, 255, 255))
                return new WriteHighRangeAlgorithmSettingsRequest_1_0_0_8();
            return null;
        }
    }
}
