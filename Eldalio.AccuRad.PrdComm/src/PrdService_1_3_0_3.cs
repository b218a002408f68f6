using System;
using System.Threading.Tasks;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// The class carries no fields of its own; the device it talks to is the one passed to the base
    /// class.
    /// </summary>
    public class PrdService_1_3_0_3 : PrdService
    {
        /// <summary>
        /// Identifies the protocol version this service handles.
        /// </summary>
        public override Version Version { get; } = new Version(1, 3, 0, 3);

        /// <summary>
        /// Internal for the same reason as the other services; the device is passed on to the base
        /// class.
        /// </summary>
        internal PrdService_1_3_0_3(Device device)
            : base(device)
        {
        }

        /// <summary>
        /// Without the explicit type arguments, the compiler would infer the versioned response
        /// type from the second argument. The resulting Task could not be returned as
        /// Task&lt;ReadBehaviorSettingsResponse&gt;, because Task is not covariant.
        /// </summary>
        public override Task<ReadBehaviorSettingsResponse> ReadBehaviorSettings(ReadBehaviorSettingsRequest request)
        {
            return Send<ReadBehaviorSettingsRequest, ReadBehaviorSettingsResponse>(request, new ReadBehaviorSettingsResponse_1_2_0_8());
        }

        /// <summary>
        /// Lets callers receive ReadBehaviorSettingsResponse_1_2_0_8 directly rather than casting
        /// the base response returned by the override.
        /// </summary>
        public Task<ReadBehaviorSettingsResponse_1_2_0_8> ReadBehaviorSettings_1_2_0_8(ReadBehaviorSettingsRequest request)
        {
            return Send(request, new ReadBehaviorSettingsResponse_1_2_0_8());
        }

        public override Task<ReadCustomMessageResponse> ReadCustomMessage(ReadCustomMessageRequest request)
        {
            return Send<ReadCustomMessageRequest, ReadCustomMessageResponse>((ReadCustomMessageRequest_1_0_0_5)request, new ReadCustomMessageResponse_1_0_0_5());
        }

        public Task<ReadCustomMessageResponse_1_0_0_5> ReadCustomMessage_1_0_0_5(ReadCustomMessageRequest_1_0_0_5 request)
        {
            return Send(request, new ReadCustomMessageResponse_1_0_0_5());
        }

        public override Task<ReadDeviceInformationResponse> ReadDeviceInformation(ReadDeviceInformationRequest request)
        {
            return Send<ReadDeviceInformationRequest, ReadDeviceInformationResponse>(request, new ReadDeviceInformationResponse_1_1_0_3());
        }

        public Task<ReadDeviceInformationResponse_1_1_0_3> ReadDeviceInformation_1_1_0_3(ReadDeviceInformationRequest request)
        {
            return Send(request, new ReadDeviceInformationResponse_1_1_0_3());
        }

        public override Task<ReadEventsDataResponse> ReadEventsData(ReadEventsDataRequest request)
        {
            return Send<ReadEventsDataRequest, ReadEventsDataResponse>(request, new ReadEventsDataResponse_1_1_0_4());
        }

        public Task<ReadEventsDataResponse_1_1_0_4> ReadEventsData_1_1_0_4(ReadEventsDataRequest request)
        {
            return Send(request, new ReadEventsDataResponse_1_1_0_4());
        }

        public override Task<ReadHighRangeAlgorithmSettingsResponse> ReadHighRangeAlgorithmSettings(ReadHighRangeAlgorithmSettingsRequest request)
        {
            return Send<ReadHighRangeAlgorithmSettingsRequest, ReadHighRangeAlgorithmSettingsResponse>((ReadHighRangeAlgorithmSettingsRequest_1_0_0_8)request, new ReadHighRangeAlgorithmSettingsResponse_1_0_0_8());
        }

        public Task<ReadHighRangeAlgorithmSettingsResponse_1_0_0_8> ReadHighRangeAlgorithmSettings_1_0_0_8(ReadHighRangeAlgorithmSettingsRequest_1_0_0_8 request)
        {
            return Send(request, new ReadHighRangeAlgorithmSettingsResponse_1_0_0_8());
        }

        public override Task<ReadHmiSettingsResponse> ReadHmiSettings(ReadHmiSettingsRequest request)
        {
            return Send<ReadHmiSettingsRequest, ReadHmiSettingsResponse>(request, new ReadHmiSettingsResponse_1_3_0_3());
        }

        public Task<ReadHmiSettingsResponse_1_3_0_3> ReadHmiSettings_1_3_0_3(ReadHmiSettingsRequest request)
        {
            return Send(request, new ReadHmiSettingsResponse_1_3_0_3());
        }

        public override Task<ReadLowRangeAlgorithmSettingsResponse> ReadLowRangeAlgorithmSettings(ReadLowRangeAlgorithmSettingsRequest request)
        {
            return Send<ReadLowRangeAlgorithmSettingsRequest, ReadLowRangeAlgorithmSettingsResponse>((ReadLowRangeAlgorithmSettingsRequest_1_1_0_5)request, new ReadLowRangeAlgorithmSettingsResponse_1_1_0_5());
        }

        public Task<ReadLowRangeAlgorithmSettingsResponse_1_1_0_5> ReadLowRangeAlgorithmSettings_1_1_0_5(ReadLowRangeAlgorithmSettingsRequest_1_1_0_5 request)
        {
            return Send(request, new ReadLowRangeAlgorithmSettingsResponse_1_1_0_5());
        }

        public override Task<WriteBehaviorSettingsResponse> WriteBehaviorSettings(WriteBehaviorSettingsRequest request)
        {
            // Writes cast the request but answer with the base WriteBehaviorSettingsResponse. For
            // this reason the typed variant below has the same return type as the override.
            return Send<WriteBehaviorSettingsRequest, WriteBehaviorSettingsResponse>((WriteBehaviorSettingsRequest_1_2_0_8)request, new WriteBehaviorSettingsResponse());
        }

        public Task<WriteBehaviorSettingsResponse> WriteBehaviorSettings_1_2_0_8(WriteBehaviorSettingsRequest_1_2_0_8 request)
        {
            return Send(request, new WriteBehaviorSettingsResponse());
        }

        public override Task<WriteCustomMessageResponse> WriteCustomMessage(WriteCustomMessageRequest request)
        {
            // The custom message write is the only write here that builds a versioned response,
            // WriteCustomMessageResponse_1_0_0_5.
            return Send<WriteCustomMessageRequest, WriteCustomMessageResponse>((WriteCustomMessageRequest_1_0_0_5)request, new WriteCustomMessageResponse_1_0_0_5());
        }

        public Task<WriteCustomMessageResponse_1_0_0_5> WriteCustomMessage_1_0_0_5(WriteCustomMessageRequest_1_0_0_5 request)
        {
            return Send(request, new WriteCustomMessageResponse_1_0_0_5());
        }

        public override Task<WriteHighRangeAlgorithmSettingsResponse> WriteHighRangeAlgorithmSettings(WriteHighRangeAlgorithmSettingsRequest request)
        {
            return Send<WriteHighRangeAlgorithmSettingsRequest, WriteHighRangeAlgorithmSettingsResponse>((WriteHighRangeAlgorithmSettingsRequest_1_0_0_8)request, new WriteHighRangeAlgorithmSettingsResponse());
        }

        public Task<WriteHighRangeAlgorithmSettingsResponse> WriteHighRangeAlgorithmSettings_1_0_0_8(WriteHighRangeAlgorithmSettingsRequest_1_0_0_8 request)
        {
            return Send(request, new WriteHighRangeAlgorithmSettingsResponse());
        }

        public override Task<WriteHmiSettingsResponse> WriteHmiSettings(WriteHmiSettingsRequest request)
        {
            return Send<WriteHmiSettingsRequest, WriteHmiSettingsResponse>((WriteHmiSettingsRequest_1_3_0_3)request, new WriteHmiSettingsResponse());
        }

        public Task<WriteHmiSettingsResponse> WriteHmiSettings_1_3_0_3(WriteHmiSettingsRequest_1_3_0_3 request)
        {
            return Send(request, new WriteHmiSettingsResponse());
        }

        public override Task<WriteLowRangeAlgorithmSettingsResponse> WriteLowRangeAlgorithmSettings(WriteLowRangeAlgorithmSettingsRequest request)
        {
            // Like the other casting overrides, a request of the wrong subclass fails here, before
            // anything reaches Send.
            return Send<WriteLowRangeAlgorithmSettingsRequest, WriteLowRangeAlgorithmSettingsResponse>((WriteLowRangeAlgorithmSettingsRequest_1_1_0_5)request, new WriteLowRangeAlgorithmSettingsResponse());
        }

        public Task<WriteLowRangeAlgorithmSettingsResponse> WriteLowRangeAlgorithmSettings_1_1_0_5(WriteLowRangeAlgorithmSettingsRequest_1_1_0_5 request)
        {
            return Send(request, new WriteLowRangeAlgorithmSettingsResponse());
        }
    }
}
