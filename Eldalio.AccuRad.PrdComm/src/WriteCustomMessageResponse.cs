/*
 * Declares the abstract response to a custom-message write, plus a factory that picks its concrete
 * class by protocol version.
 */
using System;

namespace Eldalio.AccuRad.PrdComm
{
    public abstract class WriteCustomMessageResponse : ProtocolData
    {
        public abstract bool IsDefault { get; set; }

        public abstract WriteSettingsAcknowledge Acknowledge { get; set; }

        public static WriteCustomMessageResponse Create(Version version)
        {
            if (version < new Version(1, 0, 0, 5))
            {
                return new WriteCustomMessageResponse_1_0_0_0();
            }
            else if (version < new Version(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue))
            {
                return new WriteCustomMessageResponse_1_0_0_5();
            }
            return null;
        }
    }
}
