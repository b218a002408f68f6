/*
 * Create picks the concrete request subtype for a protocol version, so callers set Id and Read
 * without knowing the layout.
 */
using System;

namespace Eldalio.AccuRad.PrdComm
{
    public abstract class ReadLowRangeAlgorithmSettingsRequest : ProtocolData
    {
        public abstract CommandId Id { get; set; }

        public abstract bool Read { get; set; }

        public static ReadLowRangeAlgorithmSettingsRequest Create(Version version)
        {
            if (version < new Version(1, 1, 0, 5))
                return new ReadLowRangeAlgorithmSettingsRequest_1_0_0_0();

            if (version < new Version(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue))
                return new ReadLowRangeAlgorithmSettingsRequest_1_1_0_5();

            return null;
        }
    }
}
