/*
 * Create maps a protocol version to the concrete response subtype, which exposes the command id, a
 * default flag and the settings through abstract members.
 */
using System;

namespace Eldalio.AccuRad.PrdComm
{
    public abstract class ReadLowRangeAlgorithmSettingsResponse : ProtocolData
    {
        public abstract CommandId Id { get; set; }

        public abstract bool IsDefault { get; set; }

        public abstract LowRangeAlgorithmSettings DataBase { get; set; }

        public static ReadLowRangeAlgorithmSettingsResponse Create(Version version)
        {
            if (version < new Version(1, 1, 0, 5))
                return new ReadLowRangeAlgorithmSettingsResponse_1_0_0_0();
            else if (version < new Version(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue))
                return new ReadLowRangeAlgorithmSettingsResponse_1_1_0_5();

            return null;
        }
    }
}
