/*
 * Maps every read and write of the base service to the request and response classes used with
 * version 1.1.0.9. Only the HMI pair uses classes ending in _1_1_0_9. The other operations use
 * classes with lower-numbered suffixes such as _1_0_0_5, _1_0_0_8, _1_1_0_2, _1_1_0_3, _1_1_0_4
 * and _1_1_0_5. Each method forwards its request and a new response object to the inherited Send.
 * Overrides on base types serve code that sees only PrdService, while the suffixed methods return
 * or accept the specific classes directly.
 */
using System;
using System.Threading.Tasks;

namespace Eldalio.AccuRad.PrdComm
{
    public class PrdService_1_1_0_9 : PrdService
    {
        /// <summary>
        /// The value is created once per instance by the initializer and cannot be reassigned,
        /// since the property has no setter.
        /// </summary>
        public override Version Version { get; } = new Version(1, 1, 0, 9);

        /// <summary>
        /// Internal constructor, so instances come only from code in this assembly, which must
        /// supply the Device that the base class receives.
        /// </summary>
        internal PrdService_1_1_0_9(Device device) : base(device) { }

        /// <summary>
        /// Any ReadBehaviorSettingsRequest is sent as is. The ReadBehaviorSettingsResponse_1_1_0_2
        /// instance is the versioned choice, hidden behind the base result type.
        /// </summary>
        public override Task<ReadBehaviorSettingsResponse> ReadBehaviorSettings(ReadBehaviorSettingsRequest request)
        {
            return this.Send<ReadBehaviorSettingsRequest, ReadBehaviorSettingsResponse>(request, new ReadBehaviorSettingsResponse_1_1_0_2());
        }

        public Task<ReadBehaviorSettingsResponse_1_1_0_2> ReadBehaviorSettings_1_1_0_2(ReadBehaviorSettingsRequest request)
        {
            return this.Send<ReadBehaviorSettingsRequest, ReadBehaviorSettingsResponse_1_1_0_2>(request, new ReadBehaviorSettingsResponse_1_1_0_2());
        }

        /// <summary>
        /// The cast to ReadCustomMessageRequest_1_0_0_5 throws for any other non-null request type.
        /// Since the value is then passed as the base type, the cast serves only as a runtime
        /// check.
        /// </summary>
        public override Task<ReadCustomMessageResponse> ReadCustomMessage(ReadCustomMessageRequest request)
        {
            return this.Send<ReadCustomMessageRequest, ReadCustomMessageResponse>((ReadCustomMessageRequest_1_0_0_5)request, new ReadCustomMessageResponse_1_0_0_5());
        }

        public Task<ReadCustomMessageResponse_1_0_0_5> ReadCustomMessage_1_0_0_5(ReadCustomMessageRequest_1_0_0_5 request)
        {
            return this.Send<ReadCustomMessageRequest_1_0_0_5, ReadCustomMessageResponse_1_0_0_5>(request, new ReadCustomMessageResponse_1_0_0_5());
        }

        /// <summary>
        /// No request cast, because both forms take the base ReadDeviceInformationRequest. The
        /// versioned part is the _1_1_0_3 response object.
        /// </summary>
        public override Task<ReadDeviceInformationResponse> ReadDeviceInformation(ReadDeviceInformationRequest request)
        {
            return this.Send<ReadDeviceInformationRequest, ReadDeviceInformationResponse>(request, new ReadDeviceInformationResponse_1_1_0_3());
        }

        public Task<ReadDeviceInformationResponse_1_1_0_3> ReadDeviceInformation_1_1_0_3(ReadDeviceInformationRequest request)
        {
            return this.Send<ReadDeviceInformationRequest, ReadDeviceInformationResponse_1_1_0_3>(request, new ReadDeviceInformationResponse_1_1_0_3());
        }

        /// <summary>
        /// The events read follows the same pattern with a ReadEventsDataResponse_1_1_0_4 object,
        /// so any request subtype is accepted.
        /// </summary>
        public override Task<ReadEventsDataResponse> ReadEventsData(ReadEventsDataRequest request)
        {
            return this.Send<ReadEventsDataRequest, ReadEventsDataResponse>(request, new ReadEventsDataResponse_1_1_0_4());
        }

        public Task<ReadEventsDataResponse_1_1_0_4> ReadEventsData_1_1_0_4(ReadEventsDataRequest request)
        {
            return this.Send<ReadEventsDataRequest, ReadEventsDataResponse_1_1_0_4>(request, new ReadEventsDataResponse_1_1_0_4());
        }

        /// <summary>
        /// A request that is not a _1_0_0_8 instance fails the cast before Send is called.
        /// </summary>
        public override Task<ReadHighRangeAlgorithmSettingsResponse> ReadHighRangeAlgorithmSettings(ReadHighRangeAlgorithmSettingsRequest request)
        {
            return this.Send<ReadHighRangeAlgorithmSettingsRequest, ReadHighRangeAlgorithmSettingsResponse>((ReadHighRangeAlgorithmSettingsRequest_1_0_0_8)request, new ReadHighRangeAlgorithmSettingsResponse_1_0_0_8());
        }

        public Task<ReadHighRangeAlgorithmSettingsResponse_1_0_0_8> ReadHighRangeAlgorithmSettings_1_0_0_8(ReadHighRangeAlgorithmSettingsRequest_1_0_0_8 request)
        {
            return this.Send<ReadHighRangeAlgorithmSettingsRequest_1_0_0_8, ReadHighRangeAlgorithmSettingsResponse_1_0_0_8>(request, new ReadHighRangeAlgorithmSettingsResponse_1_0_0_8());
        }

        /// <summary>
        /// The HMI read is where this class departs from lower-suffixed response classes: it
        /// supplies ReadHmiSettingsResponse_1_1_0_9 while still accepting the base request type.
        /// </summary>
        public override Task<ReadHmiSettingsResponse> ReadHmiSettings(ReadHmiSettingsRequest request)
        {
            return this.Send<ReadHmiSettingsRequest, ReadHmiSettingsResponse>(request, new ReadHmiSettingsResponse_1_1_0_9());
        }

        /// <summary>
        /// Returns the task typed as ReadHmiSettingsResponse_1_1_0_9, so callers can use that
        /// class's members without a cast.
        /// </summary>
        public Task<ReadHmiSettingsResponse_1_1_0_9> ReadHmiSettings_1_1_0_9(ReadHmiSettingsRequest request)
        {
            return this.Send<ReadHmiSettingsRequest, ReadHmiSettingsResponse_1_1_0_9>(request, new ReadHmiSettingsResponse_1_1_0_9());
        }

        /// <summary>
        /// The low-range read requires a _1_1_0_5 request at run time and supplies the matching
        /// _1_1_0_5 response object.
        /// </summary>
        public override Task<ReadLowRangeAlgorithmSettingsResponse> ReadLowRangeAlgorithmSettings(ReadLowRangeAlgorithmSettingsRequest request)
        {
            return this.Send<ReadLowRangeAlgorithmSettingsRequest, ReadLowRangeAlgorithmSettingsResponse>((ReadLowRangeAlgorithmSettingsRequest_1_1_0_5)request, new ReadLowRangeAlgorithmSettingsResponse_1_1_0_5());
        }

        public Task<ReadLowRangeAlgorithmSettingsResponse_1_1_0_5> ReadLowRangeAlgorithmSettings_1_1_0_5(ReadLowRangeAlgorithmSettingsRequest_1_1_0_5 request)
        {
            return this.Send<ReadLowRangeAlgorithmSettingsRequest_1_1_0_5, ReadLowRangeAlgorithmSettingsResponse_1_1_0_5>(request, new ReadLowRangeAlgorithmSettingsResponse_1_1_0_5());
        }

        /// <summary>
        /// The write casts the request to the _1_1_0_2 class but uses the plain
        /// WriteBehaviorSettingsResponse, so the typed companion's result type equals the
        /// override's.
        /// </summary>
        public override Task<WriteBehaviorSettingsResponse> WriteBehaviorSettings(WriteBehaviorSettingsRequest request)
        {
            return this.Send<WriteBehaviorSettingsRequest, WriteBehaviorSettingsResponse>((WriteBehaviorSettingsRequest_1_1_0_2)request, new WriteBehaviorSettingsResponse());
        }

        public Task<WriteBehaviorSettingsResponse> WriteBehaviorSettings_1_1_0_2(WriteBehaviorSettingsRequest_1_1_0_2 request)
        {
            return this.Send<WriteBehaviorSettingsRequest_1_1_0_2, WriteBehaviorSettingsResponse>(request, new WriteBehaviorSettingsResponse());
        }

        /// <summary>
        /// Custom-message writes use a versioned response class,
        /// WriteCustomMessageResponse_1_0_0_5, in both forms.
        /// </summary>
        public override Task<WriteCustomMessageResponse> WriteCustomMessage(WriteCustomMessageRequest request)
        {
            return this.Send<WriteCustomMessageRequest, WriteCustomMessageResponse>((WriteCustomMessageRequest_1_0_0_5)request, new WriteCustomMessageResponse_1_0_0_5());
        }

        public Task<WriteCustomMessageResponse_1_0_0_5> WriteCustomMessage_1_0_0_5(WriteCustomMessageRequest_1_0_0_5 request)
        {
            return this.Send<WriteCustomMessageRequest_1_0_0_5, WriteCustomMessageResponse_1_0_0_5>(request, new WriteCustomMessageResponse_1_0_0_5());
        }

        /// <summary>
        /// Casts to WriteHighRangeAlgorithmSettingsRequest_1_0_0_8. A base-class request throws
        /// InvalidCastException here.
        /// </summary>
        public override Task<WriteHighRangeAlgorithmSettingsResponse> WriteHighRangeAlgorithmSettings(WriteHighRangeAlgorithmSettingsRequest request)
        {
            return this.Send<WriteHighRangeAlgorithmSettingsRequest, WriteHighRangeAlgorithmSettingsResponse>((WriteHighRangeAlgorithmSettingsRequest_1_0_0_8)request, new WriteHighRangeAlgorithmSettingsResponse());
        }

        public Task<WriteHighRangeAlgorithmSettingsResponse> WriteHighRangeAlgorithmSettings_1_0_0_8(WriteHighRangeAlgorithmSettingsRequest_1_0_0_8 request)
        {
            return this.Send<WriteHighRangeAlgorithmSettingsRequest_1_0_0_8, WriteHighRangeAlgorithmSettingsResponse>(request, new WriteHighRangeAlgorithmSettingsResponse());
        }

        public override Task<WriteHmiSettingsResponse> WriteHmiSettings(WriteHmiSettingsRequest request)
        {
            // Only WriteHmiSettingsRequest_1_1_0_9 instances pass this cast, so callers must build
            // the request class whose suffix matches this service's Version.
            return this.Send<WriteHmiSettingsRequest, WriteHmiSettingsResponse>((WriteHmiSettingsRequest_1_1_0_9)request, new WriteHmiSettingsResponse());
        }

        public Task<WriteHmiSettingsResponse> WriteHmiSettings_1_1_0_9(WriteHmiSettingsRequest_1_1_0_9 request)
        {
            // The compiler checks the request class here, and the response stays the plain
            // WriteHmiSettingsResponse.
            return this.Send<WriteHmiSettingsRequest_1_1_0_9, WriteHmiSettingsResponse>(request, new WriteHmiSettingsResponse());
        }

        public override Task<WriteLowRangeAlgorithmSettingsResponse> WriteLowRangeAlgorithmSettings(WriteLowRangeAlgorithmSettingsRequest request)
        {
            // The low-range write keeps the _1_1_0_5 request class used by the low-range read.
            return this.Send<WriteLowRangeAlgorithmSettingsRequest, WriteLowRangeAlgorithmSettingsResponse>((WriteLowRangeAlgorithmSettingsRequest_1_1_0_5)request, new WriteLowRangeAlgorithmSettingsResponse());
        }

        public Task<WriteLowRangeAlgorithmSettingsResponse> WriteLowRangeAlgorithmSettings_1_1_0_5(WriteLowRangeAlgorithmSettingsRequest_1_1_0_5 request)
        {
            return this.Send<WriteLowRangeAlgorithmSettingsRequest_1_1_0_5, WriteLowRangeAlgorithmSettingsResponse>(request, new WriteLowRangeAlgorithmSettingsResponse());
        }
    }
}
