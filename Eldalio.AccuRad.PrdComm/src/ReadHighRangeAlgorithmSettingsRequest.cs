/*
 * Defines the abstract request for reading high-range algorithm settings, with a factory that
 * returns the concrete message class matching a device protocol version.
 */
using System;

namespace Eldalio.AccuRad.PrdComm
{
    public abstract class ReadHighRangeAlgorithmSettingsRequest : ProtocolData
    {
        public abstract CommandId Id { get; set; }

        public abstract bool Read { get; set; }

        public static ReadHighRangeAlgorithmSettingsRequest Create(Version version)
        {
            if (version < new Version(1, 0, 0, 8))
            {
                return new ReadHighRangeAlgorithmSettingsRequest_1_0_0_0();
            }
            else if (version < new Version(255, 255, 255, 255))
            {
                return new ReadHighRangeAlgorithmSettingsRequest_1_0_0_8();
            }

            return null;
        }
    }
}
