/*
 * Exercises the protocol classes from the outside with xUnit facts, each of which builds its own
 * objects, passes them through a factory or serializer, and compares what comes back. One fact
 * checks that the versioned Create factories pick a class by firmware version. One round-trips an
 * events response through a MemoryStream in binary, and one round-trips flags through XML text.
 * The last sets ten MeasurementQuantity fields before reading them all back. No state is shared
 * between facts.
 */
using System;
using System.IO;
using System.Xml;
using Eldalio.AccuRad.PrdComm;
using Xunit;

namespace Eldalio.AccuRad.PrdComm.Tests
{
    public class MessageTests
    {
        /// <summary>
        /// Takes bytes, so each component is capped at 255 and V(255, 255, 255, 255) is the largest
        /// version these tests can name.
        /// </summary>
        static Version V(byte a, byte b, byte c, byte d) => new Version(a, b, c, d);

        [Fact]
        public void VersionedCreateChoosesTheClassAcrossTheThresholds()
        {
            Assert.IsType<WriteCustomMessageRequest_1_0_0_0>(WriteCustomMessageRequest.Create(V(1, 0, 0, 4)));
            Assert.IsType<WriteCustomMessageRequest_1_0_0_5>(WriteCustomMessageRequest.Create(V(1, 0, 0, 5)));
            Assert.IsType<WriteCustomMessageRequest_1_0_0_5>(WriteCustomMessageRequest.Create(V(1, 3, 0, 5)));
            Assert.IsType<WriteCustomMessageRequest_1_3_0_6>(WriteCustomMessageRequest.Create(V(1, 3, 0, 6)));
            Assert.IsType<WriteCustomMessageResponse_1_0_0_0>(WriteCustomMessageResponse.Create(V(1, 0, 0, 4)));
            Assert.IsType<WriteCustomMessageResponse_1_0_0_5>(WriteCustomMessageResponse.Create(V(1, 0, 0, 5)));
            Assert.IsType<DeviceInformation_1_0_0_0>(DeviceInformation.Create(V(1, 1, 0, 2)));
            Assert.IsType<DeviceInformation_1_1_0_3>(DeviceInformation.Create(V(1, 1, 0, 3)));
            Assert.IsType<WriteBehaviorSettingsRequest_1_0_0_0>(WriteBehaviorSettingsRequest.Create(V(1, 0, 0, 7)));
            Assert.IsType<WriteBehaviorSettingsRequest_1_0_0_8>(WriteBehaviorSettingsRequest.Create(V(1, 0, 0, 8)));
            Assert.IsType<WriteBehaviorSettingsRequest_1_1_0_2>(WriteBehaviorSettingsRequest.Create(V(1, 1, 0, 2)));
            Assert.IsType<WriteBehaviorSettingsRequest_1_2_0_8>(WriteBehaviorSettingsRequest.Create(V(1, 2, 0, 8)));
            Assert.IsType<WriteLowRangeAlgorithmSettingsRequest_1_0_0_0>(WriteLowRangeAlgorithmSettingsRequest.Create(V(1, 1, 0, 4)));
            Assert.IsType<WriteLowRangeAlgorithmSettingsRequest_1_1_0_5>(WriteLowRangeAlgorithmSettingsRequest.Create(V(1, 1, 0, 5)));
            Assert.IsType<WriteHighRangeAlgorithmSettingsRequest_1_0_0_0>(WriteHighRangeAlgorithmSettingsRequest.Create(V(1, 0, 0, 7)));
            Assert.IsType<WriteHighRangeAlgorithmSettingsRequest_1_0_0_8>(WriteHighRangeAlgorithmSettingsRequest.Create(V(1, 0, 0, 8)));
            Assert.IsType<WriteHmiSettingsRequest_1_0_0_0>(WriteHmiSettingsRequest.Create(V(1, 0, 0, 8)));
            Assert.IsType<WriteHmiSettingsRequest_1_0_0_9>(WriteHmiSettingsRequest.Create(V(1, 0, 0, 9)));
            Assert.IsType<WriteHmiSettingsRequest_1_1_0_9>(WriteHmiSettingsRequest.Create(V(1, 1, 0, 9)));
            Assert.IsType<WriteHmiSettingsRequest_1_2_0_3>(WriteHmiSettingsRequest.Create(V(1, 2, 0, 3)));
            Assert.IsType<WriteHmiSettingsRequest_1_2_0_11>(WriteHmiSettingsRequest.Create(V(1, 2, 0, 11)));
            Assert.IsType<WriteHmiSettingsRequest_1_3_0_3>(WriteHmiSettingsRequest.Create(V(1, 3, 0, 3)));
            Assert.IsType<WriteHmiSettingsRequest_1_3_0_6>(WriteHmiSettingsRequest.Create(V(1, 3, 0, 10)));
            Assert.IsType<WriteHmiSettingsRequest_1_3_0_11>(WriteHmiSettingsRequest.Create(V(1, 3, 0, 11)));
            // The top version is no firmware: every Create gives null.
            Assert.Null(WriteCustomMessageRequest.Create(V(255, 255, 255, 255)));
            Assert.Null(DeviceInformation.Create(V(255, 255, 255, 255)));
        }

        [Fact]
        public void EventsDataResponseReadsBackEveryRecordInOrder()
        {
            var sent = new ReadEventsDataResponse_1_1_0_4();
            // Every field depends on i, so a record swapped or shifted on the way back fails the
            // comparison; the StartDate seconds come out as 7, 14 and 21.
            for (uint i = 1; i <= 3; i++)
            {
                var record = new EventData_1_1_0_4 { Id = i, Type = (EventType)i, IsSaturated = i == 2, TimeZone = (TimeZone)(i + 10), Dose = i * 1.5f, MaxDoseRateOrigin = (MeasurementOrigin)i };
                record.StartDate.Time.Seconds = (byte)(i * 7);
                sent.Data.Add(record);
            }
            var stream = new MemoryStream();
            sent.ToBinary(new BinaryWriter(stream));

            var received = new ReadEventsDataResponse_1_1_0_4();
            // Writing left the position at the end; it goes back to 0 so the reader starts at the
            // first byte.
            stream.Position = 0;
            received.FromBinary(new BinaryReader(stream));

            Assert.Equal(CommandId.EventsData, received.Id);
            Assert.Equal(3, received.DataBase.Count);
            for (int i = 0; i < 3; i++)
            {
                // The records are compared through DataBase and the Get accessors, so the check
                // goes through the base EventData view rather than the typed Data list.
                EventData s = sent.DataBase[i], r = received.DataBase[i];
                Assert.Equal((s.Id, s.Type, s.GetIsSaturated(), s.GetTimeZone(), s.Dose, s.MaxDoseRateOrigin, s.StartDate.Time.Seconds),
                    (r.Id, r.Type, r.GetIsSaturated(), r.GetTimeZone(), r.Dose, r.MaxDoseRateOrigin, r.StartDate.Time.Seconds));
            }
            // A position equal to the length shows FromBinary consumed exactly the bytes ToBinary
            // wrote, no more and no fewer.
            Assert.Equal(stream.Length, stream.Position);
        }

        /// <summary>
        /// bool.ToString writes "True" with a capital, so these checks hold only if each FromXml
        /// accepts that capitalized text as true.
        /// </summary>
        [Fact]
        public void FlagsWrittenToXmlReadBackTrue()
        {
            T RoundTrip<T>(T sent) where T : ProtocolData, new()
            {
                var text = new StringWriter();
                // Disposing the XmlWriter flushes it, so the StringWriter holds the whole document
                // before it is read.
                using (var writer = XmlWriter.Create(text))
                    sent.ToXml(writer);
                // The new() constraint lets the helper build an empty instance of the same type to
                // decode into.
                var received = new T();
                received.FromXml(XmlReader.Create(new StringReader(text.ToString())));
                return received;
            }

            var hmi = RoundTrip(new HmiSettings_1_3_0_3 { DisplayRadar = true, PinProtectSettings = true });
            Assert.True(hmi.DisplayRadar);
            Assert.True(hmi.PinProtectSettings);
            var state = RoundTrip(new SystemState { Danger = true, RemoteControl = true });
            Assert.True(state.Danger);
            Assert.True(state.RemoteControl);
            Assert.True(RoundTrip(new EventsFeedbackSettings { Event00CanBeAcknowledged = true }).Event00CanBeAcknowledged);
        }

        /// <summary>
        /// Ten fields are set in one order and read in another, so a setter that disturbed a field
        /// set earlier would show up as a wrong value here.
        /// </summary>
        [Fact]
        public void MeasurementQuantityFieldsReadBackWhatWasSetAfterTheOthers()
        {
            var time = new System.DateTime(2024, 5, 6, 7, 8, 9, DateTimeKind.Utc);
            var quantity = new MeasurementQuantity();
            quantity.SetRssi(-60);
            quantity.SetRadLevel(3);
            // This value is read back through GetMaxAccumulatedHour.
            quantity.SetAccurad2hMaximumExposure(2.5);
            quantity.SetAccurad24hExposure(0.25);
            quantity.SetTimestamp(time);
            quantity.SetActiveBatt(7);
            quantity.SetAccurad96hExposure(1.25);
            quantity.SetTs(-5);
            quantity.SetRhc(-12.5f);
            quantity.SetAccuradExposureCurrent(1.5);

            // The values chosen (1.5, 1.25, 0.25, 2.5, -12.5) are exact in binary, so exact
            // equality is a fair test; the negative values check that the sign survives.
            Assert.Equal(1.5, quantity.GetAccuRadExposureCurrent());
            Assert.Equal(1.25, quantity.GetAccuRad96hExposure());
            Assert.Equal(0.25, quantity.GetAccuRad24hExposure());
            Assert.Equal(7, quantity.GetActiveBatt());
            Assert.Equal(2.5, quantity.GetMaxAccumulatedHour());
            // Compared in UTC, the kind of the value that was set.
            Assert.Equal(time, quantity.GetTimestamp().ToUniversalTime());
            Assert.Equal(-5f, quantity.GetTs());
            Assert.Equal(-12.5f, quantity.GetRhc());
            Assert.Equal(-60, quantity.GetRssi());
            Assert.Equal(3, quantity.GetRadiationLevel());
        }
    }
}
