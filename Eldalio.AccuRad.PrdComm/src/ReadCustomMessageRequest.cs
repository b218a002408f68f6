using System;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Describes the structure of a <see cref="IRequestData"/> object of type <see cref="ReadCustomMessageRequest_1_0_0_0"/> or <see cref="ReadCustomMessageRequest_1_0_0_5"/>.
    /// Description: Reads a custom message.
    /// </summary>
    public abstract class ReadCustomMessageRequest : ProtocolData
    {
        /// <summary>
        /// Gets or sets a value specifying whether to read the custom message.
        /// </summary>
        public abstract Boolean Read { get; set; }

        /// <summary>
        /// Type of the custom message ( ACK or NACK ).
        /// </summary>
        public abstract CustomMessageType Type { get; set; }

        /// <summary>
        /// Creates a new instance of the class <see cref="ReadCustomMessageRequest"/> based on the protocol version provided.
        /// </summary>
        /// <param name="version">Version of the communication protocol.</param>
        /// <returns></returns>
        public static ReadCustomMessageRequest Create(Version version)
        {
            if (version < new Version(1, 0, 0, 5))
            {
                return new ReadCustomMessageRequest_1_0_0_0();
            }
            if (version < new Version(255, 255, 255, 255))
            {
                return new ReadCustomMessageRequest_1_0_0_5();
            }
            return null;
        }
    }
}
