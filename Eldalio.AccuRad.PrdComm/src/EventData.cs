using System;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// One event record of the device log. The wire layout belongs to the versioned subclasses
    /// (EventData_1_0_0_0, EventData_1_1_0_4); this base holds what every version has.
    /// </summary>
    public abstract class EventData : ProtocolData
    {
        /// <summary>
        /// Type of Event
        /// </summary>
        public abstract EventType Type { get; set; }
        /// <summary>
        /// Unique ID. Must not be 0
        /// </summary>
        public abstract UInt32 Id { get; set; }
        /// <summary>
        /// First Measurement Date
        /// </summary>
        public abstract DateTime StartDate { get; set; }
        /// <summary>
        /// Last Measurement Date
        /// </summary>
        public abstract DateTime EndDate { get; set; }
        /// <summary>
        /// Time in Seconds from Device Startup when Event ended
        /// </summary>
        public abstract Single SecondsFromDeviceStartup { get; set; }
        /// <summary>
        /// Used for PRD Control. Set to true when acknowledged by remote control
        /// </summary>
        public abstract bool IsAckRemote { get; set; }
        /// <summary>
        /// Origin of Min Dose Rate
        /// </summary>
        public abstract MeasurementOrigin MinDoseRateOrigin { get; set; }
        /// <summary>
        /// Origin of Max Dose Rate
        /// </summary>
        public abstract MeasurementOrigin MaxDoseRateOrigin { get; set; }
        /// <summary>
        /// Origin of Mean Dose Rate
        /// </summary>
        public abstract MeasurementOrigin MeanDoseRateOrigin { get; set; }
        /// <summary>
        /// Minimum Measured Dose Rate
        /// </summary>
        public abstract Single MinDoseRate { get; set; }
        /// <summary>
        /// Maximum Measured Dose Rate
        /// </summary>
        public abstract Single MaxDoseRate { get; set; }
        /// <summary>
        /// Mean Measured Dose Rate
        /// </summary>
        public abstract Single MeanDoseRate { get; set; }
        /// <summary>
        /// Measured Dose
        /// </summary>
        public abstract Single Dose { get; set; }

        /// <summary>
        /// Position of the record in the list the reader built. It is not on the wire: the reader
        /// sets it after reading.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Time zone of Start and End Date. Both versions carry one, in different places.
        /// </summary>
        public TimeZone GetTimeZone()
        {
            if (this is EventData_1_1_0_4)
            {
                return ((EventData_1_1_0_4)this).TimeZone;
            }
            return ((EventData_1_0_0_0)this).TimeZone;
        }

        /// <summary>
        /// Whether the event includes a saturated dose rate. Records before 1.1.0.4 have no such
        /// flag and give false.
        /// </summary>
        public bool GetIsSaturated()
        {
            if (this is EventData_1_1_0_4)
            {
                return ((EventData_1_1_0_4)this).IsSaturated;
            }
            return false;
        }
    }
}
