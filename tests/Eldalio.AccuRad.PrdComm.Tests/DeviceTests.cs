using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using RJCP.IO.Ports;
using Xunit;

namespace Eldalio.AccuRad.PrdComm.Tests
{
    /// <summary>
    /// Through the device stand-in (stubs/DeviceStandIn) on a real pseudo-terminal, with the
    /// library's SerialByteProvider, Device and DeviceEnumerator.
    /// </summary>
    public class DeviceTests
    {
        /// <summary>
        /// A running stand-in; Path is its serial port.
        /// </summary>
        private sealed class StandIn : IDisposable
        {
            private readonly Process _process;

            public string Path { get; }

            public StandIn(params string[] arguments)
            {
                ProcessStartInfo start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
                start.ArgumentList.Add(System.IO.Path.Combine(AppContext.BaseDirectory, "DeviceStandIn.dll"));
                // Each argument goes into ArgumentList on its own, so values need no quoting.
                arguments.ToList().ForEach(start.ArgumentList.Add);
                _process = Process.Start(start);
                Path = _process.StandardOutput.ReadLine();
            }

            /// <summary>
            /// Waiting for exit after Kill means the process, and with it its port, is gone once
            /// Dispose returns.
            /// </summary>
            public void Dispose()
            {
                _process.Kill();
                _process.WaitForExit();
            }
        }

        /// <summary>
        /// Identify runs before the device is handed back, so any exception it raises, such as a
        /// timeout or bad data, reaches the caller's await.
        /// </summary>
        private static async Task<Device> Identified(StandIn standIn)
        {
            Device device = new Device(standIn.Path);
            await device.Identify();
            return device;
        }

        /// <summary>
        /// Polls every 100 ms at most 100 times, so for about 10 seconds, then checks the condition
        /// once more so that a condition still false fails the test.
        /// </summary>
        private static async Task Until(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++)
                await Task.Delay(100);
            Assert.True(condition());
        }

        [Fact]
        public async Task EnumeratorListsTheIdentifiedDeviceWhileItsPortStays()
        {
            DeviceEnumerator enumerator = new DeviceEnumerator();
            using (StandIn standIn = new StandIn("1.2.0.8", "--part-number", "P-42", "--serial-number", "S-7"))
            {
                Environment.SetEnvironmentVariable(SerialPortStream.PortsVariable, standIn.Path);
                enumerator.Start();
                await Until(() => enumerator.AvailableDevices.Any(e => e.PortName == standIn.Path));

                Device device = enumerator.AvailableDevices.Single(e => e.PortName == standIn.Path);
                Assert.Equal(("Detector", "P-42", "S-7", "1.2.0.8"), (device.DeviceName, device.DevicePartNumber, device.DeviceSerialNumber, device.FirmwareVersion.ToString()));
                // After a pause the list must still hold the very same Device instance, not a new
                // one for the same port.
                await Task.Delay(1500);
                Assert.Same(device, enumerator.AvailableDevices.Single(e => e.PortName == standIn.Path));
            }

            // The stand-in is gone: so is its port, and the device leaves the list.
            await Until(() => !enumerator.AvailableDevices.Any());
            // Clears the variable so later port listings in this process no longer add the path.
            Environment.SetEnvironmentVariable(SerialPortStream.PortsVariable, null);
        }

        [Theory]
        [InlineData("1.0.0.0", typeof(PrdService_1_0_0_0))]
        [InlineData("1.3.0.11", typeof(PrdService_1_3_0_11))]
        public async Task SettingsAreReadChangedWrittenAndReadBack(string firmware, Type serviceType)
        {
            using StandIn standIn = new StandIn(firmware);
            PrdService service = PrdService.Create(await Identified(standIn));
            Assert.IsType(serviceType, service);

            HmiSettings hmi = await service.ReadHmiSettings();
            // Toggles so the written value always differs from the one read: 40 becomes 60, and
            // any other value becomes 40.
            hmi.EarphonesVolumeLevel = (byte)(hmi.EarphonesVolumeLevel == 40 ? 60 : 40);
            await service.WriteHmiSettings(hmi);
            Assert.Equal(hmi.EarphonesVolumeLevel, (await service.ReadHmiSettings()).EarphonesVolumeLevel);

            HighRangeAlgorithmSettings highRange = await service.ReadHighRangeAlgorithmSettings();
            highRange.KpAdjustementFactor += 1;
            await service.WriteHighRangeAlgorithmSettings(highRange);
            Assert.Equal(highRange.KpAdjustementFactor, (await service.ReadHighRangeAlgorithmSettings()).KpAdjustementFactor);
        }

        [Fact]
        public async Task EventsAreCountedReadAndAcknowledged()
        {
            using StandIn standIn = new StandIn("--records", "5");
            PrdService service = PrdService.Create(await Identified(standIn));

            EventsSummary summary = (await service.ReadEventsSummary(new ReadEventsSummaryRequest { Category = EventCategory.Failure })).Data;
            // With --records 5, all five failure events start unacknowledged.
            Assert.Equal((5u, 5u), (summary.NumberOfEvents, summary.NumberOfEventsNotAcknowledged));

            // The index range 1 to 3 is inclusive, which gives three events, each with its own Id.
            var events = (await service.ReadEventsData(new ReadEventsDataRequest { Category = EventCategory.Failure, StartValue = 1, EndValue = 3, ValueType = EventsDataCommandValueType.Index })).DataBase.ToList();
            Assert.Equal(3, events.Select(e => e.Id).Distinct().Count());

            // Acknowledging indices 0 and 1 marks two events, leaving 5 - 2 = 3 unacknowledged.
            await service.AcknowledgeEvents(new AcknowledgeEventsRequest { Acknowledged = true, Category = EventCategory.Failure, StartValue = 0, EndValue = 1, ValueType = EventsDataCommandValueType.Index });
            Assert.Equal(3u, (await service.ReadEventsSummary(new ReadEventsSummaryRequest { Category = EventCategory.Failure })).Data.NumberOfEventsNotAcknowledged);
        }

        [Theory]
        [InlineData("1.0.0.0")]
        [InlineData("1.3.0.11")]
        public async Task DeviceInformationAndMeasurementsAreDecoded(string firmware)
        {
            using StandIn standIn = new StandIn(firmware);
            PrdService service = PrdService.Create(await Identified(standIn));

            DeviceInformation information = await service.ReadDeviceInformation();
            Assert.Equal(firmware, information.SoftwareVersion.ToString());
            Assert.Equal((4, 4, 4, 4), (information.MaxAlarmEventsInFrame, information.MaxFailureEventsInFrame, information.MaxInformationEventsInFrame, information.MaxMeasurementsInFrame));
            Assert.Equal((2000, 256), (information.AvailableUserMemory, information.MaximumUserMemoryPacketSize));

            var measurement = await service.ReadMeasurementLowRangeHighRangeMergedAndBatteryData(new ReadMeasurementLowRangeHighRangeMergedAndBatteryDataRequest());
            Assert.True(measurement.NuclearData.HardwareState.PolarizationInitialized && measurement.HighRangeData.Initialized);
            Assert.Equal((1.5e-7f, 2.5e-6f, 3600f), (measurement.MergedData.DoseRate, measurement.HighRangeData.Dose, measurement.HighRangeData.Duration));
        }

        [Fact]
        public async Task DoseRecordsAreCountedAndReadFrameByFrame()
        {
            using StandIn standIn = new StandIn("--records", "7");
            PrdService service = PrdService.Create(await Identified(standIn));
            byte frame = (await service.ReadDeviceInformation()).MaxMeasurementsInFrame;

            uint count = (await service.ReadDosesSummary(new ReadDosesSummaryRequest())).Data.NumberOfRecords;
            Assert.Equal(7u, count);

            var doses = new List<DoseData>();
            // With count 7 and frame 4: i = 0 reads indices 0 to 3, i = 4 reads 4 to min(7, 6) =
            // 6, and i = 8 ends the loop, so two requests cover all records.
            for (ushort i = 0; i < count; i += frame)
                doses.AddRange((await service.ReadDosesByIndexData(new ReadDosesByIndexRequest { StartValue = i, EndValue = (ushort)Math.Min(i + frame - 1, count - 1) })).Data);
            // Ids run from 1 and indices from 0, in reading order.
            Assert.Equal(Enumerable.Range(1, 7).Select(e => (uint)e), doses.Select(e => e.Id));
            Assert.Equal(Enumerable.Range(0, 7).Select(e => (ushort)e), doses.Select(e => e.Index));
        }

        [Theory]
        [InlineData("1.0.0.0")]
        [InlineData("1.3.0.11")]
        public async Task ControlCommandsAreWrittenAndReadBack(string firmware)
        {
            using StandIn standIn = new StandIn(firmware, "--records", "3");
            PrdService service = PrdService.Create(await Identified(standIn));

            PrdComm.DateTime dateTime = new PrdComm.DateTime();
            (dateTime.Date.Year, dateTime.Date.Month, dateTime.Date.Day, dateTime.Time.Hours, dateTime.Time.Minutes) = (2031, 5, 6, 7, 8);
            await service.WriteDateTime(new WriteDateTimeRequest { Data = dateTime });
            PrdComm.DateTime read = (await service.ReadDateTime(new ReadDateTimeRequest())).Data;
            // Year compares as uint and the rest as byte, the types of those fields.
            Assert.Equal((2031u, (byte)5, (byte)6, (byte)7, (byte)8), (read.Date.Year, read.Date.Month, read.Date.Day, read.Time.Hours, read.Time.Minutes));

            await service.WriteUserCommand(new WriteUserCommandRequest { Data = new UserCommand { ClearAlarmHistory = true, ClearDoseHistory = true } });
            Func<EventCategory, Task<uint>> events = async category => (await service.ReadEventsSummary(new ReadEventsSummaryRequest { Category = category })).Data.NumberOfEvents;
            // Clearing alarm and dose history empties the alarms and the dose records, while the
            // three failure events stay.
            Assert.Equal((0u, 3u, 0u), (await events(EventCategory.Alarm), await events(EventCategory.Failure), (await service.ReadDosesSummary(new ReadDosesSummaryRequest())).Data.NumberOfRecords));

            // The request layout is chosen from service.Version, so the same code serves either
            // firmware.
            WriteCustomMessageRequest write = WriteCustomMessageRequest.Create(service.Version);
            write.Type = CustomMessageType.HighAlarm;
            write.MessageBase.IsEnabled = true;
            // The text fills the start of the message's fixed buffer; the read-back trims trailing
            // zero bytes before comparing.
            Encoding.UTF8.GetBytes("Leave the area").CopyTo(write.MessageBase.Buffer, 0);
            await service.WriteCustomMessage(write);
            ReadCustomMessageRequest request = ReadCustomMessageRequest.Create(service.Version);
            request.Type = CustomMessageType.HighAlarm;
            CustomMessage message = (await service.ReadCustomMessage(request)).MessageBase;
            Assert.Equal(("Leave the area", true), (Encoding.UTF8.GetString(message.Buffer).TrimEnd('\0'), message.IsEnabled));

            WriteRemoteControlRequest remoteControl = new WriteRemoteControlRequest();
            // Only remote control and the danger message are set, so ActivateLowAlarmMessage is
            // left false and must read back false.
            remoteControl.Data.EnableRemoteControl = remoteControl.Data.ActivateDangerMessage = true;
            await service.WriteRemoteControl(remoteControl);
            RemoteControl remote = (await service.ReadRemoteControl(new ReadRemoteControlRequest())).Data;
            Assert.Equal((true, false, true), (remote.EnableRemoteControl, remote.ActivateLowAlarmMessage, remote.ActivateDangerMessage));
        }

        [Fact]
        public async Task ARejectedWriteThrowsAndChangesNothing()
        {
            using StandIn standIn = new StandIn();
            PrdService service = PrdService.Create(await Identified(standIn));

            HmiSettings hmi = await service.ReadHmiSettings();
            byte volume = hmi.EarphonesVolumeLevel;
            hmi.EarphonesVolumeLevel = 150;
            // ThrowsAsync<Exception> passes only for exactly System.Exception and not for a
            // derived type, so the library must throw the base type here.
            Exception exception = await Assert.ThrowsAsync<Exception>(() => service.WriteHmiSettings(hmi));
            Assert.Contains("device error code 1", exception.Message);
            Assert.Equal(volume, (await service.ReadHmiSettings()).EarphonesVolumeLevel);
        }

        [Fact]
        public async Task ASilentPortOrACorruptedFrameFailsInsteadOfHanging()
        {
            using StandIn silent = new StandIn("--silent");
            using StandIn corrupt = new StandIn("--corrupt");

            // Both identifications start at once, so the 5-second limit below covers them running
            // side by side.
            Task<Exception> timeout = Record.ExceptionAsync(() => Identified(silent));
            Task<Exception> checksum = Record.ExceptionAsync(() => Identified(corrupt));
            // WhenAny returns whichever task finishes first; if the delay wins, the silent port
            // hung and the assertion fails.
            Assert.Same(timeout, await Task.WhenAny(timeout, Task.Delay(5000)));
            Assert.IsType<TimeoutException>(await timeout);
            // The corrupt frame must be rejected as InvalidDataException, distinct from the
            // timeout.
            Assert.IsType<InvalidDataException>(await checksum);
        }

        [Fact]
        public async Task CreateChoosesTheServiceOfTheFirmware()
        {
            (string, Type)[] cases =
            {
                ("1.0.0.4", typeof(PrdService_1_0_0_0)), ("1.0.0.5", typeof(PrdService_1_0_0_5)), ("1.0.0.8", typeof(PrdService_1_0_0_8)),
                ("1.0.0.9", typeof(PrdService_1_0_0_9)), ("1.1.0.2", typeof(PrdService_1_1_0_2)), ("1.1.0.3", typeof(PrdService_1_1_0_3)),
                ("1.1.0.4", typeof(PrdService_1_1_0_4)), ("1.1.0.8", typeof(PrdService_1_1_0_5)), ("1.1.0.9", typeof(PrdService_1_1_0_9)),
                ("1.2.0.7", typeof(PrdService_1_2_0_3)), ("1.2.0.8", typeof(PrdService_1_2_0_8)), ("1.2.0.11", typeof(PrdService_1_2_0_11)),
                ("1.3.0.5", typeof(PrdService_1_3_0_3)), ("1.3.0.6", typeof(PrdService_1_3_0_6)), ("2.0.0.0", typeof(PrdService_1_3_0_11)),
            };
            StandIn[] standIns = cases.Select(e => new StandIn(e.Item1)).ToArray();
            try
            {
                // WhenAll keeps the order of its input, so the devices line up with the cases.
                Device[] devices = await Task.WhenAll(standIns.Select(Identified));
                // The ?. operator turns a null service into a null type, which fails the
                // comparison instead of throwing.
                Assert.Equal(cases.Select(e => e.Item2), devices.Select(e => PrdService.Create(e)?.GetType()));
            }
            finally
            {
                // Disposed in finally so every process ends even when identification or the
                // assertion fails.
                standIns.ToList().ForEach(e => e.Dispose());
            }
        }
    }
}
