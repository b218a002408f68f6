using System;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Describes the structure of a <see cref="IResponseData"/> object of type <see cref="ReadCustomMessageResponse_1_0_0_0"/> or <see cref="ReadCustomMessageResponse_1_0_0_5"/> or <see cref="ReadCustomMessageResponse_1_3_0_6"/>.
    /// Description: Read a custom message.
    /// </summary>
    public abstract class ReadCustomMessageResponse : ProtocolData
    {
        /// <summary>
        /// Custom message is default.
        /// </summary>
        public abstract Boolean IsDefault { get; set; }

        /// <summary>
        /// Custom message.
        /// </summary>
        public abstract CustomMessage MessageBase { get; set; }

        /// <summary>
        /// Creates a new instance of the class <see cref="ReadCustomMessageResponse"/> based on the protocol version provided.
        /// </summary>
        /// <param name="version">Version of the communication protocol.</param>
        /// <returns></returns>
        public static ReadCustomMessageResponse Create(Version version)
        {
            // The branches test thresholds in ascending order, and each one is exclusive, so a
            // version exactly at a threshold goes to the newer layout.
            if (version < new Version(1, 0, 0, 5))
            {
                return new ReadCustomMessageResponse_1_0_0_0();
            }
            else if (version < new Version(1, 3, 0, 6))
            {
                return new ReadCustomMessageResponse_1_0_0_5();
            }
            else if (version < new Version(255, 255, 255, 255))
            {
                return new ReadCustomMessageResponse_1_3_0_6();
            }
            return null;
        }
    }
}
