/*
 * Abstract frame describing a device. It records which setting groups a 'Reset Default' request
 * restores and whether the custom-message capability exists. It also holds the settings, user and
 * splash-screen memory sizes, the software and hardware versions, the log and per-frame capacities
 * for alarm, failure and information events and for measurements, and the spectrum size and bit
 * depth. Per-frame limits are bytes (0 to 255), while log totals are UInt16 (0 to 65535). Every
 * value is an abstract property, so its storage is supplied only by the concrete subclass that
 * Create picks from the version it is given.
 */
using System;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// This frame contains information about device settings
    /// </summary>
    public abstract class DeviceInformation : ProtocolData
    {
        /// <summary>
        /// This parameter are used by 'Reset Default' service
        /// </summary>
        public abstract Boolean DefaultFactorySettings { get; set; }
        /// <summary>
        /// This parameter are used by 'Reset Default' service
        /// </summary>
        public abstract Boolean DefaultAcquisitionSettings { get; set; }
        /// <summary>
        /// This parameter are used by 'Reset Default' service
        /// </summary>
        public abstract Boolean DefaultBehaviorSettings { get; set; }
        /// <summary>
        /// This parameter are used by 'Reset Default' service
        /// </summary>
        public abstract Boolean DefaultLowRangeCalibrationSettings { get; set; }
        /// <summary>
        /// This parameter are used by 'Reset Default' service
        /// </summary>
        public abstract Boolean DefaultLowRangeAlgorithmSettings { get; set; }
        /// <summary>
        /// This parameter are used by 'Reset Default' service
        /// </summary>
        public abstract Boolean DefaultHighRangeSettings { get; set; }
        /// <summary>
        /// This parameter are used by 'Reset Default' service
        /// </summary>
        public abstract Boolean DefaultMiscellaneousInternalSettings { get; set; }
        /// <summary>
        /// This parameter are used by 'Reset Default' service
        /// </summary>
        public abstract Boolean DefaultBatteriesSettings { get; set; }
        /// <summary>
        /// This parameter are used by 'Reset Default' service
        /// </summary>
        public abstract Boolean DefaultOperatingThresholdsSettings { get; set; }
        /// <summary>
        /// This parameter are used by 'Reset Default' service
        /// </summary>
        public abstract Boolean DefaultHmiSettings { get; set; }
        /// <summary>
        /// This parameter are used by 'Reset Default' service
        /// </summary>
        public abstract Boolean DefaultEventsFeedbackSettings { get; set; }
        /// <summary>
        /// This parameter are used by 'Reset Default' service
        /// </summary>
        public abstract Boolean DefaultBluetoothSettings { get; set; }
        /// <summary>
        /// This parameter are used by 'Reset Default' service
        /// </summary>
        public abstract Boolean DefaultLogsSettings { get; set; }
        /// <summary>
        /// This parameter are used by 'Reset Default' service
        /// </summary>
        public abstract Boolean DefaultMagnetometerSettings { get; set; }
        /// <summary>
        /// This parameter are used by 'Reset Default' service
        /// </summary>
        public abstract UInt32 Reserved1 { get; set; }
        /// <summary>
        /// This parameter is used to indicate if the device has the 'Custom Message' capability
        /// </summary>
        public abstract Boolean CustomMessage { get; set; }
        /// <summary>
        /// This parameter is used to indicate the device memory mapping version
        /// </summary>
        public abstract UInt16 MemoryMappingVersion { get; set; }
        /// <summary>
        /// This parameter is used to define the number of free memory blocks available in device memory
        /// </summary>
        public abstract UInt16 AvailableSettingsMemory { get; set; }
        /// <summary>
        /// This parameter is used to define the number of used memory blocks available in device memory
        /// </summary>
        public abstract UInt16 UsedSettingsMemory { get; set; }
        /// <summary>
        /// This parameter is used to define the number of free memory bytes available in user memory
        /// </summary>
        public abstract UInt16 AvailableUserMemory { get; set; }
        /// <summary>
        /// This parameter is used to define the maximum size of user memory data packet to be send
        /// between the GUI and the Device
        /// </summary>
        public abstract UInt16 MaximumUserMemoryPacketSize { get; set; }
        /// <summary>
        /// This parameter is used to indicate the size of the splash-screen picture
        /// </summary>
        public abstract UInt16 SplashScreenPictureSize { get; set; }
        /// <summary>
        /// This parameter is used to indicate the maximum size of the splash-screen picture data space
        /// </summary>
        public abstract UInt16 MaximumSplashScreenPicturePacketSize { get; set; }
        /// <summary>
        /// This parameter is used to indicate device software version
        /// </summary>
        public abstract Version SoftwareVersion { get; set; }
        /// <summary>
        /// This parameter is used to define the general software number of the device
        /// </summary>
        public abstract UInt32 SoftwareNumber { get; set; }
        /// <summary>
        /// This parameter is used to indicate device hardware version
        /// </summary>
        public abstract byte HardwareVersion { get; set; }
        /// <summary>
        /// This parameter is used to define the total maximum number of alarm events that could
        /// be saved and read in the device
        /// </summary>
        public abstract UInt16 MaxAlarmEventsInLog { get; set; }
        /// <summary>
        /// This parameter is used to define the maximum number of alarm event that can be read
        /// in one log read frame
        /// </summary>
        public abstract byte MaxAlarmEventsInFrame { get; set; }
        /// <summary>
        /// This parameter is used to define the total maximum number of failure events that could
        /// be saved and read in the device
        /// </summary>
        public abstract UInt16 MaxFailureEventsInLog { get; set; }
        /// <summary>
        /// This parameter is used to define the maximum number of failure event that can be read
        /// in one log read frame
        /// </summary>
        public abstract byte MaxFailureEventsInFrame { get; set; }
        /// <summary>
        /// This parameter is used to define the total maximum number of information events that could
        /// be saved and read in the device
        /// </summary>
        public abstract UInt16 MaxInformationEventsInLog { get; set; }
        /// <summary>
        /// This parameter is used to define the maximum number of information events that can be read
        /// in one log read frame
        /// </summary>
        public abstract byte MaxInformationEventsInFrame { get; set; }
        /// <summary>
        /// This parameter is used to define the total maximum number of measurements that could be
        /// saved and read in the device
        /// </summary>
        public abstract UInt16 MaxMeasurementsInLog { get; set; }
        /// <summary>
        /// This parameter is used to define the maximum number of measurements that can be read
        /// in one log read frame
        /// </summary>
        public abstract byte MaxMeasurementsInFrame { get; set; }
        /// <summary>
        /// This parameter is used to indicate the spectrum size capacity of the device
        /// </summary>
        public abstract UInt16 SpectrumSize { get; set; }
        /// <summary>
        /// This parameter is used to indicate the bit capacity of the spectrum size values
        /// </summary>
        public abstract UInt16 SpectrumDepth { get; set; }

        /// <summary>
        /// Creates the <see cref="DeviceInformation" /> according to the specified version
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        public static DeviceInformation Create(Version version)
        {
            if (version < new Version(1, 1, 0, 3)) return new DeviceInformation_1_0_0_0();
            if (version < new Version(Byte.MaxValue, Byte.MaxValue, Byte.MaxValue, Byte.MaxValue)) return new DeviceInformation_1_1_0_3();

            return null;
        }
    }
}
