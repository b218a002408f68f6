/*
 * Gives each command of the device protocol a typed asynchronous method, and picks the protocol
 * class that matches a device's firmware. The twelve abstract commands are left to
 * firmware-specific subclasses. The remaining commands are concrete: each hands the caller's
 * request, together with a new response object of the expected type, to the inherited Send. Create
 * compares the device's FirmwareVersion against ascending thresholds and returns the first
 * matching subclass. The parameterless helpers at the end build a request, await the typed
 * command, and then either unwrap the payload or pass the write acknowledgement to CheckResult,
 * which throws on error.
 */
using System;
using System.Threading.Tasks;
using RJCP.IO.Ports;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Callers get an instance through Create rather than picking a subclass, because the right
    /// concrete class depends on the firmware version the device reports.
    /// </summary>
    public abstract class PrdService : Service
    {
        /// <summary>
        /// Subclasses choose the concrete response type for these commands and may require a
        /// derived request type. PrdService_1_0_0_0, for example, casts several incoming requests
        /// to its own _1_0_0_0 request classes.
        /// </summary>
        public abstract Task<ReadDeviceInformationResponse> ReadDeviceInformation(ReadDeviceInformationRequest request);
        public abstract Task<ReadBehaviorSettingsResponse> ReadBehaviorSettings(ReadBehaviorSettingsRequest request);
        public abstract Task<WriteBehaviorSettingsResponse> WriteBehaviorSettings(WriteBehaviorSettingsRequest request);
        public abstract Task<ReadLowRangeAlgorithmSettingsResponse> ReadLowRangeAlgorithmSettings(ReadLowRangeAlgorithmSettingsRequest request);
        public abstract Task<WriteLowRangeAlgorithmSettingsResponse> WriteLowRangeAlgorithmSettings(WriteLowRangeAlgorithmSettingsRequest request);
        public abstract Task<ReadHighRangeAlgorithmSettingsResponse> ReadHighRangeAlgorithmSettings(ReadHighRangeAlgorithmSettingsRequest request);
        public abstract Task<WriteHighRangeAlgorithmSettingsResponse> WriteHighRangeAlgorithmSettings(WriteHighRangeAlgorithmSettingsRequest request);
        public abstract Task<ReadHmiSettingsResponse> ReadHmiSettings(ReadHmiSettingsRequest request);
        public abstract Task<WriteHmiSettingsResponse> WriteHmiSettings(WriteHmiSettingsRequest request);
        public abstract Task<ReadEventsDataResponse> ReadEventsData(ReadEventsDataRequest request);
        public abstract Task<ReadCustomMessageResponse> ReadCustomMessage(ReadCustomMessageRequest request);
        public abstract Task<WriteCustomMessageResponse> WriteCustomMessage(WriteCustomMessageRequest request);
        
        /// <summary>
        /// Protected, so only subclasses construct it. The device goes to the Service base, and
        /// that base is where the _device field used by the helpers below comes from, since this
        /// class declares none.
        /// </summary>
        protected PrdService(Device device)
            : base(device)
        { }

        /// <summary>
        /// Every concrete command follows this pattern: a fresh response instance is created per
        /// call and the task from Send is returned without being awaited here. As a result, no
        /// response object is shared between concurrent calls.
        /// </summary>
        public Task<ReadFactorySettingsResponse> ReadFactorySettings(ReadFactorySettingsRequest request)
        {
            return Send<ReadFactorySettingsRequest, ReadFactorySettingsResponse>(request, new ReadFactorySettingsResponse());
        }
        public Task<WriteFactorySettingsResponse> WriteFactorySettings(WriteFactorySettingsRequest request)
        {
            return Send<WriteFactorySettingsRequest, WriteFactorySettingsResponse>(request, new WriteFactorySettingsResponse());
        }

        public Task<ReadAcquisitionSettingsResponse> ReadAcquisitionSettings(ReadAcquisitionSettingsRequest request)
        {
            return Send<ReadAcquisitionSettingsRequest, ReadAcquisitionSettingsResponse>(request, new ReadAcquisitionSettingsResponse());
        }
        public Task<WriteAcquisitionSettingsResponse> WriteAcquisitionSettings(WriteAcquisitionSettingsRequest request)
        {
            return Send<WriteAcquisitionSettingsRequest, WriteAcquisitionSettingsResponse>(request, new WriteAcquisitionSettingsResponse());
        }

        public Task<ReadLowRangeCalibrationSettingsResponse> ReadLowRangeCalibrationSettings(ReadLowRangeCalibrationSettingsRequest request)
        {
            return Send<ReadLowRangeCalibrationSettingsRequest, ReadLowRangeCalibrationSettingsResponse>(request, new ReadLowRangeCalibrationSettingsResponse());
        }
        public Task<WriteLowRangeCalibrationSettingsResponse> WriteLowRangeCalibrationSettings(WriteLowRangeCalibrationSettingsRequest request)
        {
            return Send<WriteLowRangeCalibrationSettingsRequest, WriteLowRangeCalibrationSettingsResponse>(request, new WriteLowRangeCalibrationSettingsResponse());
        }

        public Task<ReadOperationalThresholdsSettingsResponse> ReadOperationalThresholdsSettings(ReadOperationalThresholdsSettingsRequest request)
        {
            return Send<ReadOperationalThresholdsSettingsRequest, ReadOperationalThresholdsSettingsResponse>(request, new ReadOperationalThresholdsSettingsResponse());
        }
        public Task<WriteOperationalThresholdsSettingsResponse> WriteOperationalThresholdsSettings(WriteOperationalThresholdsSettingsRequest request)
        {
            return Send<WriteOperationalThresholdsSettingsRequest, WriteOperationalThresholdsSettingsResponse>(request, new WriteOperationalThresholdsSettingsResponse());
        }

        public Task<ReadEventsFeedbackSettingsResponse> ReadEventsFeedbackSettings(ReadEventsFeedbackSettingsRequest request)
        {
            return Send<ReadEventsFeedbackSettingsRequest, ReadEventsFeedbackSettingsResponse>(request, new ReadEventsFeedbackSettingsResponse());
        }
        public Task<WriteEventsFeedbackSettingsResponse> WriteEventsFeedbackSettings(WriteEventsFeedbackSettingsRequest request)
        {
            return Send<WriteEventsFeedbackSettingsRequest, WriteEventsFeedbackSettingsResponse>(request, new WriteEventsFeedbackSettingsResponse());
        }

        public Task<ReadBluetoothSettingsResponse> ReadBluetoothSettings(ReadBluetoothSettingsRequest request)
        {
            return Send<ReadBluetoothSettingsRequest, ReadBluetoothSettingsResponse>(request, new ReadBluetoothSettingsResponse());
        }
        public Task<WriteBluetoothSettingsResponse> WriteBluetoothSettings(WriteBluetoothSettingsRequest request)
        {
            return Send<WriteBluetoothSettingsRequest, WriteBluetoothSettingsResponse>(request, new WriteBluetoothSettingsResponse());
        }

        public Task<ReadLogsSettingsResponse> ReadLogsSettings(ReadLogsSettingsRequest request)
        {
            return Send<ReadLogsSettingsRequest, ReadLogsSettingsResponse>(request, new ReadLogsSettingsResponse());
        }
        public Task<WriteLogsSettingsResponse> WriteLogsSettings(WriteLogsSettingsRequest request)
        {
            return Send<WriteLogsSettingsRequest, WriteLogsSettingsResponse>(request, new WriteLogsSettingsResponse());
        }

        public Task<ReadBatteriesSettingsResponse> ReadBatteriesSettings(ReadBatteriesSettingsRequest request)
        {
            return Send<ReadBatteriesSettingsRequest, ReadBatteriesSettingsResponse>(request, new ReadBatteriesSettingsResponse());
        }
        public Task<WriteBatteriesSettingsResponse> WriteBatteriesSettings(WriteBatteriesSettingsRequest request)
        {
            return Send<WriteBatteriesSettingsRequest, WriteBatteriesSettingsResponse>(request, new WriteBatteriesSettingsResponse());
        }

        public Task<ReadMiscellaneousInternalSettingsResponse> ReadMiscellaneousInternalSettings(ReadMiscellaneousInternalSettingsRequest request)
        {
            return Send<ReadMiscellaneousInternalSettingsRequest, ReadMiscellaneousInternalSettingsResponse>(request, new ReadMiscellaneousInternalSettingsResponse());
        }
        public Task<WriteMiscellaneousInternalSettingsResponse> WriteMiscellaneousInternalSettings(WriteMiscellaneousInternalSettingsRequest request)
        {
            return Send<WriteMiscellaneousInternalSettingsRequest, WriteMiscellaneousInternalSettingsResponse>(request, new WriteMiscellaneousInternalSettingsResponse());
        }

        public Task<ReadTemperatureSensorMemoryResponse> ReadTemperatureSensorMemory(ReadTemperatureSensorMemoryRequest request)
        {
            return Send<ReadTemperatureSensorMemoryRequest, ReadTemperatureSensorMemoryResponse>(request, new ReadTemperatureSensorMemoryResponse());
        }
        public Task<WriteTemperatureSensorMemoryResponse> WriteTemperatureSensorMemory(WriteTemperatureSensorMemoryRequest request)
        {
            return Send<WriteTemperatureSensorMemoryRequest, WriteTemperatureSensorMemoryResponse>(request, new WriteTemperatureSensorMemoryResponse());
        }

        public Task<ReadMemsSettingsResponse> ReadMemsSettings(ReadMemsSettingsRequest request)
        {
            return Send<ReadMemsSettingsRequest, ReadMemsSettingsResponse>(request, new ReadMemsSettingsResponse());
        }
        public Task<WriteMemsSettingsResponse> WriteMemsSettings(WriteMemsSettingsRequest request)
        {
            return Send<WriteMemsSettingsRequest, WriteMemsSettingsResponse>(request, new WriteMemsSettingsResponse());
        }

        public Task<ReadUserAreaResponse> ReadUserArea(ReadUserAreaRequest request)
        {
            return Send<ReadUserAreaRequest, ReadUserAreaResponse>(request, new ReadUserAreaResponse());
        }
        public Task<WriteUserAreaResponse> WriteUserArea(WriteUserAreaRequest request)
        {
            return Send<WriteUserAreaRequest, WriteUserAreaResponse>(request, new WriteUserAreaResponse());
        }

        /// <summary>
        /// The measurement reads have no write counterparts, unlike the settings groups above,
        /// which come in read/write pairs.
        /// </summary>
        public Task<ReadMeasurementMergedAndBatteryDataResponse> ReadMeasurementMergedAndBatteryData(ReadMeasurementMergedAndBatteryDataRequest request)
        {
            return Send<ReadMeasurementMergedAndBatteryDataRequest, ReadMeasurementMergedAndBatteryDataResponse>(request, new ReadMeasurementMergedAndBatteryDataResponse());
        }
        public Task<ReadMeasurementLowRangeHighRangeMergedAndBatteryDataResponse> ReadMeasurementLowRangeHighRangeMergedAndBatteryData(ReadMeasurementLowRangeHighRangeMergedAndBatteryDataRequest request)
        {
            return Send<ReadMeasurementLowRangeHighRangeMergedAndBatteryDataRequest, ReadMeasurementLowRangeHighRangeMergedAndBatteryDataResponse>(request, new ReadMeasurementLowRangeHighRangeMergedAndBatteryDataResponse());
        }
        public Task<ReadRemoteControlResponse> ReadRemoteControl(ReadRemoteControlRequest request)
        {
            return Send<ReadRemoteControlRequest, ReadRemoteControlResponse>(request, new ReadRemoteControlResponse());
        }
        public Task<WriteRemoteControlResponse> WriteRemoteControl(WriteRemoteControlRequest request)
        {
            return Send<WriteRemoteControlRequest, WriteRemoteControlResponse>(request, new WriteRemoteControlResponse());
        }
        public Task<ReadUserCommandResponse> ReadUserCommand(ReadUserCommandRequest request)
        {
            return Send<ReadUserCommandRequest, ReadUserCommandResponse>(request, new ReadUserCommandResponse());
        }
        public Task<WriteUserCommandResponse> WriteUserCommand(WriteUserCommandRequest request)
        {
            return Send<WriteUserCommandRequest, WriteUserCommandResponse>(request, new WriteUserCommandResponse());
        }
        public Task<ReadDateTimeResponse> ReadDateTime(ReadDateTimeRequest request)
        {
            return Send<ReadDateTimeRequest, ReadDateTimeResponse>(request, new ReadDateTimeResponse());
        }
        public Task<WriteDateTimeResponse> WriteDateTime(WriteDateTimeRequest request)
        {
            return Send<WriteDateTimeRequest, WriteDateTimeResponse>(request, new WriteDateTimeResponse());
        }
        /// <summary>
        /// Screen capture exists only as a write command; there is no matching read.
        /// </summary>
        public Task<WriteScreenCaptureCommandResponse> WriteScreenCaptureCommand(WriteScreenCaptureCommandRequest request)
        {
            return Send<WriteScreenCaptureCommandRequest, WriteScreenCaptureCommandResponse>(request, new WriteScreenCaptureCommandResponse());
        }
        public Task<ReadEventsSummaryResponse> ReadEventsSummary(ReadEventsSummaryRequest request)
        {
            return Send<ReadEventsSummaryRequest, ReadEventsSummaryResponse>(request, new ReadEventsSummaryResponse());
        }
        /// <summary>
        /// AcknowledgeEvents sits next to ReadEventsSummary but is an independent call; nothing
        /// here orders the two.
        /// </summary>
        public Task<AcknowledgeEventsResponse> AcknowledgeEvents(AcknowledgeEventsRequest request)
        {
            return Send<AcknowledgeEventsRequest, AcknowledgeEventsResponse>(request, new AcknowledgeEventsResponse());
        }

        public Task<ReadDosesSummaryResponse> ReadDosesSummary(ReadDosesSummaryRequest request)
        {
            return Send<ReadDosesSummaryRequest, ReadDosesSummaryResponse>(request, new ReadDosesSummaryResponse());
        }

        /// <summary>
        /// The method name carries a Data suffix that its request and response type names lack.
        /// </summary>
        public Task<ReadDosesByIndexResponse> ReadDosesByIndexData(ReadDosesByIndexRequest request)
        {
            return Send<ReadDosesByIndexRequest, ReadDosesByIndexResponse>(request, new ReadDosesByIndexResponse());
        }

        public static PrdService Create(Device device)
        {
            if (device.FirmwareVersion < new Version(1, 0, 0, 5))
            {
                return new PrdService_1_0_0_0(device);
            }
            if (device.FirmwareVersion < new Version(1, 0, 0, 8))
            {
                return new PrdService_1_0_0_5(device);
            }
            if (device.FirmwareVersion < new Version(1, 0, 0, 9))
            {
                return new PrdService_1_0_0_8(device);
            }
            if (device.FirmwareVersion < new Version(1, 1, 0, 2))
            {
                return new PrdService_1_0_0_9(device);
            }
            if (device.FirmwareVersion < new Version(1, 1, 0, 3))
            {
                return new PrdService_1_1_0_2(device);
            }
            if (device.FirmwareVersion < new Version(1, 1, 0, 4))
            {
                return new PrdService_1_1_0_3(device);
            }
            if (device.FirmwareVersion < new Version(1, 1, 0, 5))
            {
                return new PrdService_1_1_0_4(device);
            }
            if (device.FirmwareVersion < new Version(1, 1, 0, 9))
            {
                return new PrdService_1_1_0_5(device);
            }
            if (device.FirmwareVersion < new Version(1, 2, 0, 3))
            {
                return new PrdService_1_1_0_9(device);
            }
            if (device.FirmwareVersion < new Version(1, 2, 0, 8))
            {
                return new PrdService_1_2_0_3(device);
            }
            if (device.FirmwareVersion < new Version(1, 2, 0, 11))
            {
                return new PrdService_1_2_0_8(device);
            }
            if (device.FirmwareVersion < new Version(1, 3, 0, 3))
            {
                return new PrdService_1_2_0_11(device);
            }
            if (device.FirmwareVersion < new Version(1, 3, 0, 6))
            {
                return new PrdService_1_3_0_3(device);
            }
            if (device.FirmwareVersion < new Version(1, 3, 0, 11))
            {
                return new PrdService_1_3_0_6(device);
            }
            if (device.FirmwareVersion < new Version(byte.MaxValue, byte.MaxValue, byte.MaxValue, byte.MaxValue))
            {
                return new PrdService_1_3_0_11(device);
            }
            return null;
        }

        /// <summary>
        /// Turns a device-side rejection into an exception: when the acknowledgement reports
        /// HasError, a plain Exception is thrown with the acknowledgement's string form in its
        /// message. The write helpers therefore never complete normally after a failed write. A
        /// null acknowledgement fails with NullReferenceException on the HasError access.
        /// </summary>
        private void CheckResult(WriteSettingsAcknowledge acknowledge)
        {
            if (acknowledge.HasError)
            {
                throw new Exception(string.Format("writing settings failed: {0}", acknowledge));
            }
        }

        /// <summary>
        /// Each parameterless overload awaits the typed command and returns only the payload,
        /// discarding the rest of the response. Here, responses of the abstract commands expose
        /// that payload as DataBase, while those of the concrete commands use Data.
        /// </summary>
        public async Task<DeviceInformation> ReadDeviceInformation()
        {
            var response = await ReadDeviceInformation(new ReadDeviceInformationRequest());
            return response.DataBase;
        }

        /// <summary>
        /// PrdService_1_0_0_0 passes ReadHmiSettingsRequest through without a cast, so a plain new
        /// instance is enough for that subclass.
        /// </summary>
        public async Task<HmiSettings> ReadHmiSettings()
        {
            var response = await ReadHmiSettings(new ReadHmiSettingsRequest());
            return response.DataBase;
        }

        /// <summary>
        /// The request comes from WriteHmiSettingsRequest.Create with the device firmware, not from
        /// new. PrdService_1_0_0_0 casts this request to WriteHmiSettingsRequest_1_0_0_0 and throws
        /// InvalidCastException on any other runtime type.
        /// </summary>
        public async Task WriteHmiSettings(HmiSettings settings)
        {
            var request = WriteHmiSettingsRequest.Create(_device.FirmwareVersion);
            request.DataBase = settings;
            CheckResult((await WriteHmiSettings(request)).Acknowledge);
        }

        public async Task<BehaviorSettings> ReadBehaviorSettings()
        {
            var response = await ReadBehaviorSettings(new ReadBehaviorSettingsRequest());
            return response.DataBase;
        }

        /// <summary>
        /// Built through Create for the same reason as the HMI write: PrdService_1_0_0_0 casts the
        /// request to WriteBehaviorSettingsRequest_1_0_0_0.
        /// </summary>
        public async Task WriteBehaviorSettings(BehaviorSettings settings)
        {
            var request = WriteBehaviorSettingsRequest.Create(_device.FirmwareVersion);
            request.DataBase = settings;
            CheckResult((await WriteBehaviorSettings(request)).Acknowledge);
        }

        /// <summary>
        /// Unlike the HMI and behavior reads, this read builds its request through Create, because
        /// PrdService_1_0_0_0 casts it to ReadLowRangeAlgorithmSettingsRequest_1_0_0_0.
        /// </summary>
        public async Task<LowRangeAlgorithmSettings> ReadLowRangeAlgorithmSettings()
        {
            var request = ReadLowRangeAlgorithmSettingsRequest.Create(_device.FirmwareVersion);
            var response = await ReadLowRangeAlgorithmSettings(request);
            return response.DataBase;
        }

        /// <summary>
        /// The settings object is attached after Create, so whatever request type Create returns
        /// carries the caller's payload. A failed acknowledgement surfaces as an exception from
        /// CheckResult.
        /// </summary>
        public async Task WriteLowRangeAlgorithmSettings(LowRangeAlgorithmSettings settings)
        {
            var request = WriteLowRangeAlgorithmSettingsRequest.Create(_device.FirmwareVersion);
            request.DataBase = settings;
            CheckResult((await WriteLowRangeAlgorithmSettings(request)).Acknowledge);
        }

        /// <summary>
        /// Same construction as the low-range read; PrdService_1_0_0_0 casts this request to
        /// ReadHighRangeAlgorithmSettingsRequest_1_0_0_0.
        /// </summary>
        public async Task<HighRangeAlgorithmSettings> ReadHighRangeAlgorithmSettings()
        {
            var request = ReadHighRangeAlgorithmSettingsRequest.Create(_device.FirmwareVersion);
            var response = await ReadHighRangeAlgorithmSettings(request);
            return response.DataBase;
        }

        /// <summary>
        /// PrdService_1_0_0_0 casts this request to WriteHighRangeAlgorithmSettingsRequest_1_0_0_0,
        /// so it too is built through Create.
        /// </summary>
        public async Task WriteHighRangeAlgorithmSettings(HighRangeAlgorithmSettings settings)
        {
            var request = WriteHighRangeAlgorithmSettingsRequest.Create(_device.FirmwareVersion);
            request.DataBase = settings;
            CheckResult((await WriteHighRangeAlgorithmSettings(request)).Acknowledge);
        }

        /// <summary>
        /// Operational thresholds, miscellaneous internal settings and logs settings go through the
        /// concrete commands above, which pass the request straight to Send. Plain new requests are
        /// therefore used, and the payload is read from Data.
        /// </summary>
        public async Task<OperationalThresholdsSettings> ReadOperationalThresholdsSettings()
        {
            var request = new ReadOperationalThresholdsSettingsRequest();
            var response = await ReadOperationalThresholdsSettings(request);
            return response.Data;
        }

        /// <summary>
        /// On success the task completes with no value; an error flag in the acknowledgement makes
        /// CheckResult throw.
        /// </summary>
        public async Task WriteOperationalThresholdsSettings(OperationalThresholdsSettings settings)
        {
            var request = new WriteOperationalThresholdsSettingsRequest();
            request.Data = settings;
            CheckResult((await WriteOperationalThresholdsSettings(request)).Acknowledge);
        }

        public async Task<MiscellaneousInternalSettings> ReadMiscellaneousInternalSettings()
        {
            var request = new ReadMiscellaneousInternalSettingsRequest();
            var response = await ReadMiscellaneousInternalSettings(request);
            return response.Data;
        }

        public async Task WriteMiscellaneousInternalSettings(MiscellaneousInternalSettings settings)
        {
            var request = new WriteMiscellaneousInternalSettingsRequest();
            request.Data = settings;
            CheckResult((await WriteMiscellaneousInternalSettings(request)).Acknowledge);
        }

        public async Task<LogsSettings> ReadLogsSettings()
        {
            var request = new ReadLogsSettingsRequest();
            var response = await ReadLogsSettings(request);
            return response.Data;
        }

        /// <summary>
        /// Same pattern as the other concrete writes: the request is created with new, its Data is
        /// set, and the acknowledgement is checked.
        /// </summary>
        public async Task WriteLogsSettings(LogsSettings settings)
        {
            var request = new WriteLogsSettingsRequest();
            request.Data = settings;
            CheckResult((await WriteLogsSettings(request)).Acknowledge);
        }
    }
}
