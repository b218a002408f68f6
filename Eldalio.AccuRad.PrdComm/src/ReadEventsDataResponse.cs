using System;
using System.Collections.Generic;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Response to an events data read: the header word as ReadEventsSummaryResponse has it (Id in
    /// bits 0-14, Reserved in bit 15), then as many event records as the frame holds.
    /// </summary>
    /// <remarks>
    /// The record layout is that of the firmware, so each service passes the versioned response.
    /// </remarks>
    public abstract class ReadEventsDataResponse : ProtocolData
    {
        /// <summary>
        /// Command Id
        /// </summary>
        public abstract CommandId Id
        {
            get;
            set;
        }

        /// <summary>
        /// Bit 15 of the header word.
        /// </summary>
        public abstract uint Reserved
        {
            get;
            set;
        }

        /// <summary>
        /// The records in the order of the frame.
        /// </summary>
        public abstract IReadOnlyList<EventData> DataBase
        {
            get;
        }
    }
}
