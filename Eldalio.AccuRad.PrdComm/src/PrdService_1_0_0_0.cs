/*
 * Implements the protocol commands for the oldest firmware range, which PrdService.Create selects
 * for firmware below 1.0.0.5. All twelve abstract commands of PrdService are overridden to call
 * Send with a response object, using a _1_0_0_0 response type where this class has one. For
 * several commands the incoming request is first cast to its _1_0_0_0 subtype, so a request of any
 * other runtime type fails with InvalidCastException before anything is sent. Next to each
 * override sits a method suffixed _1_0_0_0 whose signature uses the version-specific request or
 * response type, sparing callers a cast.
 */
using System;
using System.Threading.Tasks;

namespace Eldalio.AccuRad.PrdComm
{
    public class PrdService_1_0_0_0 : PrdService
    {
        /// <summary>
        /// Reports the protocol version this class implements.
        /// </summary>
        public override Version Version { get; } = new Version(1, 0, 0, 0);

        /// <summary>
        /// Internal, so code outside the assembly cannot construct it and has to go through
        /// PrdService.Create.
        /// </summary>
        internal PrdService_1_0_0_0(Device device) : base(device)
        {
        }

        /// <summary>
        /// The cast checks the runtime type before Send is called: a ReadCustomMessageRequest that
        /// is not a ReadCustomMessageRequest_1_0_0_0 throws InvalidCastException. The generic
        /// arguments stay the base types so the result matches the overridden signature.
        /// </summary>
        public override Task<ReadCustomMessageResponse> ReadCustomMessage(ReadCustomMessageRequest request)
        {
            return Send<ReadCustomMessageRequest, ReadCustomMessageResponse>((ReadCustomMessageRequest_1_0_0_0)request, new ReadCustomMessageResponse_1_0_0_0());
        }
        /// <summary>
        /// Takes the derived request directly, so no runtime cast can fail, and types the task with
        /// the derived response.
        /// </summary>
        public Task<ReadCustomMessageResponse_1_0_0_0> ReadCustomMessage_1_0_0_0(ReadCustomMessageRequest_1_0_0_0 request)
        {
            return Send<ReadCustomMessageRequest_1_0_0_0, ReadCustomMessageResponse_1_0_0_0>(request, new ReadCustomMessageResponse_1_0_0_0());
        }

        /// <summary>
        /// No cast here: any ReadDeviceInformationRequest is accepted, and only the response
        /// instance given to Send has the _1_0_0_0 type.
        /// </summary>
        public override Task<ReadDeviceInformationResponse> ReadDeviceInformation(ReadDeviceInformationRequest request)
        {
            return Send<ReadDeviceInformationRequest, ReadDeviceInformationResponse>(request, new ReadDeviceInformationResponse_1_0_0_0());
        }
        /// <summary>
        /// Same command as the override, but the task is typed with the _1_0_0_0 response, so
        /// callers need no downcast.
        /// </summary>
        public Task<ReadDeviceInformationResponse_1_0_0_0> ReadDeviceInformation_1_0_0_0(ReadDeviceInformationRequest request)
        {
            return Send<ReadDeviceInformationRequest, ReadDeviceInformationResponse_1_0_0_0>(request, new ReadDeviceInformationResponse_1_0_0_0());
        }

        /// <summary>
        /// Like device information, the request passes through uncast and only the response object
        /// is version-specific.
        /// </summary>
        public override Task<ReadEventsDataResponse> ReadEventsData(ReadEventsDataRequest request)
        {
            return Send<ReadEventsDataRequest, ReadEventsDataResponse>(request, new ReadEventsDataResponse_1_0_0_0());
        }
        public Task<ReadEventsDataResponse_1_0_0_0> ReadEventsData_1_0_0_0(ReadEventsDataRequest request)
        {
            return Send<ReadEventsDataRequest, ReadEventsDataResponse_1_0_0_0>(request, new ReadEventsDataResponse_1_0_0_0());
        }

        /// <summary>
        /// The request must already be a ReadHighRangeAlgorithmSettingsRequest_1_0_0_0; PrdService
        /// builds it through Create for that reason.
        /// </summary>
        public override Task<ReadHighRangeAlgorithmSettingsResponse> ReadHighRangeAlgorithmSettings(ReadHighRangeAlgorithmSettingsRequest request)
        {
            return Send<ReadHighRangeAlgorithmSettingsRequest, ReadHighRangeAlgorithmSettingsResponse>((ReadHighRangeAlgorithmSettingsRequest_1_0_0_0)request, new ReadHighRangeAlgorithmSettingsResponse_1_0_0_0());
        }
        public Task<ReadHighRangeAlgorithmSettingsResponse_1_0_0_0> ReadHighRangeAlgorithmSettings_1_0_0_0(ReadHighRangeAlgorithmSettingsRequest_1_0_0_0 request)
        {
            return Send<ReadHighRangeAlgorithmSettingsRequest_1_0_0_0, ReadHighRangeAlgorithmSettingsResponse_1_0_0_0>(request, new ReadHighRangeAlgorithmSettingsResponse_1_0_0_0());
        }

        public override Task<ReadHmiSettingsResponse> ReadHmiSettings(ReadHmiSettingsRequest request)
        {
            return Send<ReadHmiSettingsRequest, ReadHmiSettingsResponse>(request, new ReadHmiSettingsResponse_1_0_0_0());
        }
        public Task<ReadHmiSettingsResponse_1_0_0_0> ReadHmiSettings_1_0_0_0(ReadHmiSettingsRequest request)
        {
            return Send<ReadHmiSettingsRequest, ReadHmiSettingsResponse_1_0_0_0>(request, new ReadHmiSettingsResponse_1_0_0_0());
        }

        public override Task<ReadLowRangeAlgorithmSettingsResponse> ReadLowRangeAlgorithmSettings(ReadLowRangeAlgorithmSettingsRequest request)
        {
            return Send<ReadLowRangeAlgorithmSettingsRequest, ReadLowRangeAlgorithmSettingsResponse>((ReadLowRangeAlgorithmSettingsRequest_1_0_0_0)request, new ReadLowRangeAlgorithmSettingsResponse_1_0_0_0());
        }
        public Task<ReadLowRangeAlgorithmSettingsResponse_1_0_0_0> ReadLowRangeAlgorithmSettings_1_0_0_0(ReadLowRangeAlgorithmSettingsRequest_1_0_0_0 request)
        {
            return Send<ReadLowRangeAlgorithmSettingsRequest_1_0_0_0, ReadLowRangeAlgorithmSettingsResponse_1_0_0_0>(request, new ReadLowRangeAlgorithmSettingsResponse_1_0_0_0());
        }

        /// <summary>
        /// The behavior read needs no particular request subtype, unlike the behavior write below.
        /// </summary>
        public override Task<ReadBehaviorSettingsResponse> ReadBehaviorSettings(ReadBehaviorSettingsRequest request)
        {
            return Send<ReadBehaviorSettingsRequest, ReadBehaviorSettingsResponse>(request, new ReadBehaviorSettingsResponse_1_0_0_0());
        }
        public Task<ReadBehaviorSettingsResponse_1_0_0_0> ReadBehaviorSettings_1_0_0_0(ReadBehaviorSettingsRequest request)
        {
            return Send<ReadBehaviorSettingsRequest, ReadBehaviorSettingsResponse_1_0_0_0>(request, new ReadBehaviorSettingsResponse_1_0_0_0());
        }

        /// <summary>
        /// The write overrides narrow only the request. Their response objects are the plain base
        /// types, so the _1_0_0_0 companions of the writes return base responses too.
        /// </summary>
        public override Task<WriteBehaviorSettingsResponse> WriteBehaviorSettings(WriteBehaviorSettingsRequest request)
        {
            return Send<WriteBehaviorSettingsRequest, WriteBehaviorSettingsResponse>((WriteBehaviorSettingsRequest_1_0_0_0)request, new WriteBehaviorSettingsResponse());
        }
        public Task<WriteBehaviorSettingsResponse> WriteBehaviorSettings_1_0_0_0(WriteBehaviorSettingsRequest_1_0_0_0 request)
        {
            return Send<WriteBehaviorSettingsRequest_1_0_0_0, WriteBehaviorSettingsResponse>(request, new WriteBehaviorSettingsResponse());
        }

        /// <summary>
        /// The custom-message write is the only write override that gives Send a _1_0_0_0 response
        /// type.
        /// </summary>
        public override Task<WriteCustomMessageResponse> WriteCustomMessage(WriteCustomMessageRequest request)
        {
            return Send<WriteCustomMessageRequest, WriteCustomMessageResponse>((WriteCustomMessageRequest_1_0_0_0)request, new WriteCustomMessageResponse_1_0_0_0());
        }
        public Task<WriteCustomMessageResponse_1_0_0_0> WriteCustomMessage_1_0_0_0(WriteCustomMessageRequest_1_0_0_0 request)
        {
            return Send<WriteCustomMessageRequest_1_0_0_0, WriteCustomMessageResponse_1_0_0_0>(request, new WriteCustomMessageResponse_1_0_0_0());
        }

        public override Task<WriteHighRangeAlgorithmSettingsResponse> WriteHighRangeAlgorithmSettings(WriteHighRangeAlgorithmSettingsRequest request)
        {
            return Send<WriteHighRangeAlgorithmSettingsRequest, WriteHighRangeAlgorithmSettingsResponse>((WriteHighRangeAlgorithmSettingsRequest_1_0_0_0)request, new WriteHighRangeAlgorithmSettingsResponse());
        }
        public Task<WriteHighRangeAlgorithmSettingsResponse> WriteHighRangeAlgorithmSettings_1_0_0_0(WriteHighRangeAlgorithmSettingsRequest_1_0_0_0 request)
        {
            return Send<WriteHighRangeAlgorithmSettingsRequest_1_0_0_0, WriteHighRangeAlgorithmSettingsResponse>(request, new WriteHighRangeAlgorithmSettingsResponse());
        }

        public override Task<WriteHmiSettingsResponse> WriteHmiSettings(WriteHmiSettingsRequest request)
        {
            return Send<WriteHmiSettingsRequest, WriteHmiSettingsResponse>((WriteHmiSettingsRequest_1_0_0_0)request, new WriteHmiSettingsResponse());
        }
        public Task<WriteHmiSettingsResponse> WriteHmiSettings_1_0_0_0(WriteHmiSettingsRequest_1_0_0_0 request)
        {
            return Send<WriteHmiSettingsRequest_1_0_0_0, WriteHmiSettingsResponse>(request, new WriteHmiSettingsResponse());
        }

        public override Task<WriteLowRangeAlgorithmSettingsResponse> WriteLowRangeAlgorithmSettings(WriteLowRangeAlgorithmSettingsRequest request)
        {
            return Send<WriteLowRangeAlgorithmSettingsRequest, WriteLowRangeAlgorithmSettingsResponse>((WriteLowRangeAlgorithmSettingsRequest_1_0_0_0)request, new WriteLowRangeAlgorithmSettingsResponse());
        }
        public Task<WriteLowRangeAlgorithmSettingsResponse> WriteLowRangeAlgorithmSettings_1_0_0_0(WriteLowRangeAlgorithmSettingsRequest_1_0_0_0 request)
        {
            return Send<WriteLowRangeAlgorithmSettingsRequest_1_0_0_0, WriteLowRangeAlgorithmSettingsResponse>(request, new WriteLowRangeAlgorithmSettingsResponse());
        }
    }
}
