/*
 * Answers each command payload from state kept in memory: settings blocks, generated events and
 * dose records, a user area and a clock offset from the computer's clock. Answer splits the
 * command word into a command id and a read flag, and then picks a stored block, applies a decoded
 * write, or builds the answer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Eldalio.AccuRad.PrdComm.StandIn
{
    /// <summary>
    /// The stand-in's state and its answer to each command. Settings blocks hold the library's
    /// defaults at start and the last written block after a write; an HMI write with an earphones
    /// volume above 100 % is refused (error code 1) and not stored. Events and dose records are made
    /// up at start, with distinct ids and dates; the date and time is a clock that a write sets.
    /// </summary>
    sealed class Detector
    {
        private const byte OutOfRange = 1;

        private readonly Version _firmware;
        private readonly ReadFactorySettingsResponse _factory = new ReadFactorySettingsResponse();
        private readonly ReadAcquisitionSettingsResponse _acquisition = new ReadAcquisitionSettingsResponse();
        private readonly ReadBehaviorSettingsResponse _behavior;
        private readonly ReadLowRangeCalibrationSettingsResponse _lowRangeCalibration = new ReadLowRangeCalibrationSettingsResponse();
        private readonly ReadLowRangeAlgorithmSettingsResponse _lowRangeAlgorithm;
        private readonly ReadHighRangeAlgorithmSettingsResponse _highRangeAlgorithm;
        private readonly ReadOperationalThresholdsSettingsResponse _operationalThresholds = new ReadOperationalThresholdsSettingsResponse();
        private readonly ReadHmiSettingsResponse _hmi;
        private readonly ReadEventsFeedbackSettingsResponse _eventsFeedback = new ReadEventsFeedbackSettingsResponse();
        private readonly ReadBluetoothSettingsResponse _bluetooth = new ReadBluetoothSettingsResponse();
        private readonly ReadLogsSettingsResponse _logs = new ReadLogsSettingsResponse();
        private readonly ReadBatteriesSettingsResponse _batteries = new ReadBatteriesSettingsResponse();
        private readonly ReadMiscellaneousInternalSettingsResponse _miscellaneousInternal = new ReadMiscellaneousInternalSettingsResponse();
        private readonly ReadTemperatureSensorMemoryResponse _temperatureSensorMemory = new ReadTemperatureSensorMemoryResponse();
        private readonly ReadMemsSettingsResponse _mems = new ReadMemsSettingsResponse();
        private readonly ReadRemoteControlResponse _remoteControl = new ReadRemoteControlResponse();
        private readonly ReadDeviceInformationResponse _deviceInformation;
        private readonly Dictionary<CustomMessageType, CustomMessage> _customMessages = new Dictionary<CustomMessageType, CustomMessage>();
        private readonly Dictionary<EventCategory, List<EventData>> _events = new Dictionary<EventCategory, List<EventData>>();
        private readonly List<DoseData> _doses = new List<DoseData>();
        private readonly byte[] _userArea;
        private TimeSpan _clockOffset = TimeSpan.Zero;

        /// <summary>
        /// Event records changed layout at 1.1.0.4.
        /// </summary>
        private bool OldEvents => _firmware < new Version(1, 1, 0, 4);

        public Detector(Version firmware, string partNumber, string serialNumber, int records)
        {
            _firmware = firmware;

            _factory.Data.DeviceManufacturer = "Stand-in";
            _factory.Data.DeviceName = "Detector";
            _factory.Data.DevicePartNumber = partNumber;
            _factory.Data.DeviceSerialNumber = serialNumber;
            _miscellaneousInternal.Data.SoftwareVersion = firmware;

            _behavior = ReadBehaviorSettingsResponse.Create(firmware);
            _lowRangeAlgorithm = ReadLowRangeAlgorithmSettingsResponse.Create(firmware);
            _highRangeAlgorithm = ReadHighRangeAlgorithmSettingsResponse.Create(firmware);
            _hmi = ReadHmiSettingsResponse.Create(firmware);

            _deviceInformation = ReadDeviceInformationResponse.Create(firmware);
            DeviceInformation information = _deviceInformation.DataBase;
            information.SoftwareVersion = firmware;
            information.CustomMessage = true;
            information.MaxAlarmEventsInLog = information.MaxFailureEventsInLog = information.MaxInformationEventsInLog = 100;
            information.MaxAlarmEventsInFrame = information.MaxFailureEventsInFrame = information.MaxInformationEventsInFrame = 4;
            information.MaxMeasurementsInLog = 100;
            information.MaxMeasurementsInFrame = 4;
            information.AvailableUserMemory = 2000;
            information.MaximumUserMemoryPacketSize = 256;
            _userArea = new byte[information.AvailableUserMemory];

            foreach (CustomMessageType type in Enum.GetValues<CustomMessageType>())
                _customMessages[type] = CustomMessage.Create(firmware);

            System.DateTime start = new System.DateTime(2024, 1, 1, 8, 0, 0);
            foreach (EventCategory category in Enum.GetValues<EventCategory>())
            {
                _events[category] = Enumerable.Range(0, records).Select(i =>
                {
                    EventData data = OldEvents ? new EventData_1_0_0_0() : new EventData_1_1_0_4();
                    data.Type = new[] { EventType.LowAlarm, EventType.CountingFault, EventType.BatteryLevelLow }[(int)category];
                    data.Id = (uint)((int)category * 1000 + i + 1);
                    data.StartDate = ToDevice(start.AddDays((int)category * 100 + i));
                    data.EndDate = ToDevice(start.AddDays((int)category * 100 + i).AddMinutes(1));
                    data.MaxDoseRate = data.MeanDoseRate = 1e-6f * (i + 1);
                    return data;
                }).ToList();
            }

            _doses.AddRange(Enumerable.Range(0, records).Select(i => new DoseData
            {
                Id = (uint)(i + 1),
                Index = (ushort)i,
                StartDate = ToDevice(start.AddDays(i)),
                EndDate = ToDevice(start.AddDays(i).AddHours(8)),
                Dose = 1e-6f * (i + 1)
            }));
        }

        /// <summary>
        /// The answer payload to one request payload (command word first).
        /// </summary>
        public byte[] Answer(byte[] request)
        {
            ushort word = BitConverter.ToUInt16(request, 0);
            IProtocolData answer = Answer((CommandId)(word & 0x7FFF), (word & 0x8000) != 0, new BinaryReader(new MemoryStream(request)));

            using (MemoryStream stream = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(stream))
            {
                answer.ToBinary(writer);
                writer.Flush();
                return stream.ToArray();
            }
        }

        private IProtocolData Answer(CommandId id, bool read, BinaryReader reader)
        {
            switch (id)
            {
                case CommandId.DeviceInformation:
                    return _deviceInformation;
                case CommandId.FactorySettings:
                    return read ? _factory : Write(new WriteFactorySettingsRequest(), reader, r => _factory.Data = r.Data, new WriteFactorySettingsResponse());
                case CommandId.AcquisitionSettings:
                    return read ? _acquisition : Write(new WriteAcquisitionSettingsRequest(), reader, r => _acquisition.Data = r.Data, new WriteAcquisitionSettingsResponse());
                case CommandId.BehaviorSettings:
                    return read ? _behavior : Write(WriteBehaviorSettingsRequest.Create(_firmware), reader, r => _behavior.DataBase = r.DataBase, new WriteBehaviorSettingsResponse());
                case CommandId.LowRangeCalibrationSettings:
                    return read ? _lowRangeCalibration : Write(new WriteLowRangeCalibrationSettingsRequest(), reader, r => _lowRangeCalibration.Data = r.Data, new WriteLowRangeCalibrationSettingsResponse());
                case CommandId.LowRangeAlgorithmSettings:
                    return read ? _lowRangeAlgorithm : Write(WriteLowRangeAlgorithmSettingsRequest.Create(_firmware), reader, r => _lowRangeAlgorithm.DataBase = r.DataBase, new WriteLowRangeAlgorithmSettingsResponse());
                case CommandId.HighRangeAlgorithmSettings:
                    return read ? _highRangeAlgorithm : Write(WriteHighRangeAlgorithmSettingsRequest.Create(_firmware), reader, r => _highRangeAlgorithm.DataBase = r.DataBase, new WriteHighRangeAlgorithmSettingsResponse());
                case CommandId.OperationalThresholdsSettings:
                    return read ? _operationalThresholds : Write(new WriteOperationalThresholdsSettingsRequest(), reader, r => _operationalThresholds.Data = r.Data, new WriteOperationalThresholdsSettingsResponse());
                case CommandId.HmiSettings:
                    if (read)
                        return _hmi;
                    WriteHmiSettingsResponse hmiResponse = new WriteHmiSettingsResponse();
                    return Write(WriteHmiSettingsRequest.Create(_firmware), reader, r =>
                    {
                        if (r.DataBase.EarphonesVolumeLevel > 100)
                            hmiResponse.Acknowledge.ErrorCode = OutOfRange;
                        else
                            _hmi.DataBase = r.DataBase;
                    }, hmiResponse);
                case CommandId.EventsFeedbackSettings:
                    return read ? _eventsFeedback : Write(new WriteEventsFeedbackSettingsRequest(), reader, r => _eventsFeedback.Data = r.Data, new WriteEventsFeedbackSettingsResponse());
                case CommandId.BluetoothSettings:
                    return read ? _bluetooth : Write(new WriteBluetoothSettingsRequest(), reader, r => _bluetooth.Data = r.Data, new WriteBluetoothSettingsResponse());
                case CommandId.LogsSettings:
                    return read ? _logs : Write(new WriteLogsSettingsRequest(), reader, r => _logs.Data = r.Data, new WriteLogsSettingsResponse());
                case CommandId.BatteriesSettings:
                    return read ? _batteries : Write(new WriteBatteriesSettingsRequest(), reader, r => _batteries.Data = r.Data, new WriteBatteriesSettingsResponse());
                case CommandId.MiscellaneousInternalSettings:
                    return read ? _miscellaneousInternal : Write(new WriteMiscellaneousInternalSettingsRequest(), reader, r => _miscellaneousInternal.Data = r.Data, new WriteMiscellaneousInternalSettingsResponse());
                case CommandId.TemperatureSensorMemory:
                    return read ? _temperatureSensorMemory : Write(new WriteTemperatureSensorMemoryRequest(), reader, r => _temperatureSensorMemory.Data = r.Data, new WriteTemperatureSensorMemoryResponse());
                case CommandId.MemsSettings:
                    return read ? _mems : Write(new WriteMemsSettingsRequest(), reader, r => _mems.Data = r.Data, new WriteMemsSettingsResponse());
                case CommandId.UserAreaMemoryBlock:
                    return read ? ReadUserArea(reader) : Write(new WriteUserAreaRequest(), reader, r => Array.Copy(r.Data, 0, _userArea, r.Offset, r.Size), new WriteUserAreaResponse());
                case CommandId.RemoteControl:
                    return read ? _remoteControl : Write(new WriteRemoteControlRequest(), reader, r => _remoteControl.Data = r.Data, new WriteRemoteControlResponse());
                case CommandId.UserCommand:
                    return read ? new ReadUserCommandResponse() : Write(new WriteUserCommandRequest(), reader, r => Clear(r.Data), new WriteUserCommandResponse());
                case CommandId.DateTime:
                    return read ? new ReadDateTimeResponse { Data = ToDevice(System.DateTime.Now + _clockOffset) } : Write(new WriteDateTimeRequest(), reader, r => _clockOffset = ToSystem(r.Data) - System.DateTime.Now, new WriteDateTimeResponse());
                case CommandId.ScreenCaptureCommand:
                    return Write(new WriteScreenCaptureCommandRequest(), reader, r => { }, new WriteScreenCaptureCommandResponse());
                case CommandId.MeasMergedBatt:
                    ReadMeasurementMergedAndBatteryDataResponse merged = new ReadMeasurementMergedAndBatteryDataResponse();
                    // The dose rate here is a fixed number, while a real detector reports the rate
                    // it measures.
                    merged.MergedData.DoseRate = 1.5e-7f;
                    return merged;
                case CommandId.MeasSedPrdSed15kevMergedBatt:
                    ReadMeasurementLowRangeHighRangeMergedAndBatteryDataResponse measurement = new ReadMeasurementLowRangeHighRangeMergedAndBatteryDataResponse();
                    measurement.NuclearData.HardwareState.Initialized = measurement.NuclearData.HardwareState.PolarizationInitialized = true;
                    // These measurement values are fixed numbers, while a real detector reports
                    // what it measures.
                    measurement.MergedData.DoseRate = 1.5e-7f;
                    measurement.HighRangeData.Initialized = true;
                    measurement.HighRangeData.Dose = 2.5e-6f;
                    measurement.HighRangeData.Duration = 3600;
                    return measurement;
                case CommandId.CustomMessage:
                case CommandId.CustomMessageWithId:
                    return read ? ReadCustomMessage(reader) : WriteCustomMessage(reader);
                case CommandId.EventsSummary:
                    return ReadEventsSummary(reader);
                case CommandId.EventsData:
                    return ReadEvents(reader);
                case CommandId.EventsAcknowledgement:
                    return AcknowledgeEvents(reader);
                case CommandId.DosesSummary:
                    ReadDosesSummaryResponse dosesSummary = new ReadDosesSummaryResponse();
                    dosesSummary.Data.NumberOfRecords = (uint)_doses.Count;
                    return dosesSummary;
                case CommandId.DosesByIndex:
                    ReadDosesByIndexRequest dosesRequest = new ReadDosesByIndexRequest();
                    dosesRequest.FromBinary(reader);
                    return new ReadDosesByIndexResponse { Data = Range(_doses, dosesRequest.StartValue, dosesRequest.EndValue).ToList() };
                default:
                    throw new NotSupportedException("unknown command " + id);
            }
        }

        /// <summary>
        /// Decodes a write request, applies it and answers with the given response.
        /// </summary>
        private static IProtocolData Write<TRequest>(TRequest request, BinaryReader reader, Action<TRequest> apply, IProtocolData response)
            where TRequest : IProtocolData
        {
            request.FromBinary(reader);
            apply(request);
            return response;
        }

        private IProtocolData ReadUserArea(BinaryReader reader)
        {
            ReadUserAreaRequest request = new ReadUserAreaRequest();
            request.FromBinary(reader);
            return new ReadUserAreaResponse { Offset = request.Offset, Size = request.Size, Data = _userArea[request.Offset..(request.Offset + request.Size)] };
        }

        private IProtocolData ReadCustomMessage(BinaryReader reader)
        {
            ReadCustomMessageRequest request = ReadCustomMessageRequest.Create(_firmware);
            request.FromBinary(reader);
            ReadCustomMessageResponse response = ReadCustomMessageResponse.Create(_firmware);
            response.MessageBase = _customMessages[request.Type];
            if (response is ReadCustomMessageResponse_1_0_0_5 response_1_0_0_5)
                response_1_0_0_5.Type = request.Type;
            if (response is ReadCustomMessageResponse_1_3_0_6 response_1_3_0_6)
                response_1_3_0_6.Type = request.Type;
            return response;
        }

        private IProtocolData WriteCustomMessage(BinaryReader reader)
        {
            WriteCustomMessageRequest request = WriteCustomMessageRequest.Create(_firmware);
            request.FromBinary(reader);
            _customMessages[request.Type] = request.MessageBase;
            return WriteCustomMessageResponse.Create(_firmware);
        }

        private IProtocolData ReadEventsSummary(BinaryReader reader)
        {
            ReadEventsSummaryRequest request = new ReadEventsSummaryRequest();
            request.FromBinary(reader);
            List<EventData> events = _events[request.Category];

            ReadEventsSummaryResponse response = new ReadEventsSummaryResponse();
            response.Data.NumberOfEvents = (uint)events.Count;
            response.Data.MaxNumberOfEvents = 100;
            response.Data.NumberOfEventsNotAcknowledged = (uint)events.Count(e => !e.IsAckRemote);
            response.Data.LastRemotelyAcknowledgedEventId = events.Where(e => e.IsAckRemote).Select(e => e.Id).DefaultIfEmpty(0u).Max();
            response.Data.LastEventId = events.Select(e => e.Id).DefaultIfEmpty(0u).Max();
            response.Data.LastEventIndex = (uint)Math.Max(events.Count - 1, 0);
            return response;
        }

        private IProtocolData ReadEvents(BinaryReader reader)
        {
            ReadEventsDataRequest request = new ReadEventsDataRequest();
            request.FromBinary(reader);
            IEnumerable<EventData> events = Range(_events[request.Category], request.StartValue, request.EndValue);
            if (OldEvents)
            {
                ReadEventsDataResponse_1_0_0_0 response = new ReadEventsDataResponse_1_0_0_0();
                response.Data.AddRange(events.Cast<EventData_1_0_0_0>());
                return response;
            }
            ReadEventsDataResponse_1_1_0_4 newResponse = new ReadEventsDataResponse_1_1_0_4();
            newResponse.Data.AddRange(events.Cast<EventData_1_1_0_4>());
            return newResponse;
        }

        private IProtocolData AcknowledgeEvents(BinaryReader reader)
        {
            AcknowledgeEventsRequest request = new AcknowledgeEventsRequest();
            request.FromBinary(reader);
            foreach (EventData data in Range(_events[request.Category], request.StartValue, request.EndValue))
                data.IsAckRemote = request.Acknowledged;
            return new AcknowledgeEventsResponse();
        }

        /// <summary>
        /// The clear flags of a user command empty the matching history; the other flags are only
        /// acknowledged.
        /// </summary>
        private void Clear(UserCommand command)
        {
            if (command.ClearAlarmHistory)
                _events[EventCategory.Alarm].Clear();
            if (command.ClearFailureHistory)
                _events[EventCategory.Failure].Clear();
            if (command.ClearInformationHistory)
                _events[EventCategory.Information].Clear();
            if (command.ClearDoseHistory)
                _doses.Clear();
        }

        /// <summary>
        /// The items from index start to index end, both included, that exist.
        /// </summary>
        private static IEnumerable<T> Range<T>(List<T> items, uint start, uint end)
        {
            return items.Skip((int)start).Take((int)Math.Max(0, (long)end - start + 1));
        }

        private static DateTime ToDevice(System.DateTime value)
        {
            DateTime result = new DateTime();
            result.Date.Year = (uint)value.Year;
            result.Date.Month = (byte)value.Month;
            result.Date.Day = (byte)value.Day;
            result.Date.DayOfWeek = (byte)value.DayOfWeek;
            result.Time.Hours = (byte)value.Hour;
            result.Time.Minutes = (byte)value.Minute;
            result.Time.Seconds = (byte)value.Second;
            result.Time.Milliseconds = (ushort)value.Millisecond;
            return result;
        }

        private static System.DateTime ToSystem(DateTime value)
        {
            return new System.DateTime((int)value.Date.Year, value.Date.Month, value.Date.Day, value.Time.Hours, value.Time.Minutes, value.Time.Seconds, value.Time.Milliseconds);
        }
    }
}
