/*
 * Defines the abstract response that carries a command id, a default flag and the high-range
 * algorithm settings, with a factory choosing the concrete layout by protocol version.
 */
using System;

namespace Eldalio.AccuRad.PrdComm
{
    public abstract class ReadHighRangeAlgorithmSettingsResponse : ProtocolData
    {
        public abstract CommandId Id { get; set; }

        public abstract bool IsDefault { get; set; }

        public abstract HighRangeAlgorithmSettings DataBase { get; set; }

        public static ReadHighRangeAlgorithmSettingsResponse Create(Version version)
        {
            if (version < new Version(1, 0, 0, 8))
            {
                return new ReadHighRangeAlgorithmSettingsResponse_1_0_0_0();
            }
            else if (version < new Version(255, 255, 255, 255))
            {
                return new ReadHighRangeAlgorithmSettingsResponse_1_0_0_8();
            }

            return null;
        }
    }
}
