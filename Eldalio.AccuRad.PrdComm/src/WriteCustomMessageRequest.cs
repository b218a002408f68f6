/*
 * Declares the abstract request for writing a custom message, plus a factory that picks the
 * concrete class from a protocol version so callers use only the abstract properties.
 */
using System;

namespace Eldalio.AccuRad.PrdComm
{
    public abstract class WriteCustomMessageRequest : ProtocolData
    {
        public abstract bool Read { get; set; }

        public abstract CustomMessageType Type { get; set; }

        public abstract CustomMessage MessageBase { get; set; }

        public static WriteCustomMessageRequest Create(Version version)
        {
            if (version < new Version(1, 0, 0, 5))
            {
                return new WriteCustomMessageRequest_1_0_0_0();
            }
            else if (version < new Version(1, 3, 0, 6))
            {
                return new WriteCustomMessageRequest_1_0_0_5();
            }
            else if (version < new Version(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue))
            {
                return new WriteCustomMessageRequest_1_3_0_6();
            }
            return null;
        }
    }
}
