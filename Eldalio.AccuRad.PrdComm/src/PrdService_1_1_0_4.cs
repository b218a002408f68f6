/*
 * Routes every read and write operation of PrdService through one generic Send call, choosing the
 * concrete request and response types for protocol level 1.1.0.4. Each operation appears as an
 * override returning the base response type, for code using PrdService, and as a public typed
 * method returning the concrete response, for code that knows this class. Overrides that cast need
 * the derived request at runtime, while the others pass the base request unchanged. Events data
 * uses ReadEventsDataResponse_1_1_0_4, device information ReadDeviceInformationResponse_1_1_0_3,
 * and Version reports 1.1.0.4.
 */
using System;
using System.Threading.Tasks;

namespace Eldalio.AccuRad.PrdComm
{
    #region Read Request/Response Methods
    public partial class PrdService_1_1_0_4 : PrdService
    {
        /// <summary>
        /// The explicit type arguments let the derived response instance stand in for the base
        /// type, since Task&lt;T&gt; is invariant and the override must return a Task of the base
        /// response.
        /// </summary>
        public override Task<ReadBehaviorSettingsResponse> ReadBehaviorSettings(ReadBehaviorSettingsRequest request)
            => Send<ReadBehaviorSettingsRequest, ReadBehaviorSettingsResponse>(request, new ReadBehaviorSettingsResponse_1_1_0_2());

        /// <summary>
        /// Type inference from the new instance makes Send return
        /// Task&lt;ReadBehaviorSettingsResponse_1_1_0_2&gt;, matching this method's return type.
        /// </summary>
        public Task<ReadBehaviorSettingsResponse_1_1_0_2> ReadBehaviorSettings_1_1_0_2(ReadBehaviorSettingsRequest request)
            => Send(request, new ReadBehaviorSettingsResponse_1_1_0_2());

        /// <summary>
        /// Passing anything other than a ReadCustomMessageRequest_1_0_0_5 throws
        /// InvalidCastException at this cast; a null request passes through unchanged.
        /// </summary>
        public override Task<ReadCustomMessageResponse> ReadCustomMessage(ReadCustomMessageRequest request)
            => Send<ReadCustomMessageRequest, ReadCustomMessageResponse>((ReadCustomMessageRequest_1_0_0_5)request, new ReadCustomMessageResponse_1_0_0_5());

        public Task<ReadCustomMessageResponse_1_0_0_5> ReadCustomMessage_1_0_0_5(ReadCustomMessageRequest_1_0_0_5 request)
            => Send(request, new ReadCustomMessageResponse_1_0_0_5());

        /// <summary>
        /// Device information is read into ReadDeviceInformationResponse_1_1_0_3 from the plain
        /// base request.
        /// </summary>
        public override Task<ReadDeviceInformationResponse> ReadDeviceInformation(ReadDeviceInformationRequest request)
            => Send<ReadDeviceInformationRequest, ReadDeviceInformationResponse>(request, new ReadDeviceInformationResponse_1_1_0_3());

        public Task<ReadDeviceInformationResponse_1_1_0_3> ReadDeviceInformation_1_1_0_3(ReadDeviceInformationRequest request)
            => Send(request, new ReadDeviceInformationResponse_1_1_0_3());

        /// <summary>
        /// Events data is read into ReadEventsDataResponse_1_1_0_4, the one response type in this
        /// class named after its own version.
        /// </summary>
        public override Task<ReadEventsDataResponse> ReadEventsData(ReadEventsDataRequest request)
            => Send<ReadEventsDataRequest, ReadEventsDataResponse>(request, new ReadEventsDataResponse_1_1_0_4());

        /// <summary>
        /// The typed result exposes ReadEventsDataResponse_1_1_0_4 members without a downcast by
        /// the caller.
        /// </summary>
        public Task<ReadEventsDataResponse_1_1_0_4> ReadEventsData_1_1_0_4(ReadEventsDataRequest request)
            => Send(request, new ReadEventsDataResponse_1_1_0_4());

        /// <summary>
        /// High-range reads need ReadHighRangeAlgorithmSettingsRequest_1_0_0_8 and throw at the
        /// cast for other request types.
        /// </summary>
        public override Task<ReadHighRangeAlgorithmSettingsResponse> ReadHighRangeAlgorithmSettings(ReadHighRangeAlgorithmSettingsRequest request)
            => Send<ReadHighRangeAlgorithmSettingsRequest, ReadHighRangeAlgorithmSettingsResponse>((ReadHighRangeAlgorithmSettingsRequest_1_0_0_8)request, new ReadHighRangeAlgorithmSettingsResponse_1_0_0_8());

        public Task<ReadHighRangeAlgorithmSettingsResponse_1_0_0_8> ReadHighRangeAlgorithmSettings_1_0_0_8(ReadHighRangeAlgorithmSettingsRequest_1_0_0_8 request)
            => Send(request, new ReadHighRangeAlgorithmSettingsResponse_1_0_0_8());

        public override Task<ReadHmiSettingsResponse> ReadHmiSettings(ReadHmiSettingsRequest request)
            => Send<ReadHmiSettingsRequest, ReadHmiSettingsResponse>(request, new ReadHmiSettingsResponse_1_0_0_9());

        public Task<ReadHmiSettingsResponse_1_0_0_9> ReadHmiSettings_1_0_0_9(ReadHmiSettingsRequest request)
            => Send(request, new ReadHmiSettingsResponse_1_0_0_9());

        /// <summary>
        /// Low-range reads need ReadLowRangeAlgorithmSettingsRequest_1_0_0_0, while the typed
        /// variant below enforces that at compile time.
        /// </summary>
        public override Task<ReadLowRangeAlgorithmSettingsResponse> ReadLowRangeAlgorithmSettings(ReadLowRangeAlgorithmSettingsRequest request)
            => Send<ReadLowRangeAlgorithmSettingsRequest, ReadLowRangeAlgorithmSettingsResponse>((ReadLowRangeAlgorithmSettingsRequest_1_0_0_0)request, new ReadLowRangeAlgorithmSettingsResponse_1_0_0_0());

        public Task<ReadLowRangeAlgorithmSettingsResponse_1_0_0_0> ReadLowRangeAlgorithmSettings_1_0_0_0(ReadLowRangeAlgorithmSettingsRequest_1_0_0_0 request)
            => Send(request, new ReadLowRangeAlgorithmSettingsResponse_1_0_0_0());
    }
    #endregion

    #region Write Request/Response Methods
    public partial class PrdService_1_1_0_4 : PrdService
    {
        /// <summary>
        /// The request must be WriteBehaviorSettingsRequest_1_1_0_2, but the response is the plain
        /// base type, which the typed variant below also returns.
        /// </summary>
        public override Task<WriteBehaviorSettingsResponse> WriteBehaviorSettings(WriteBehaviorSettingsRequest request)
            => Send<WriteBehaviorSettingsRequest, WriteBehaviorSettingsResponse>((WriteBehaviorSettingsRequest_1_1_0_2)request, new WriteBehaviorSettingsResponse());

        public Task<WriteBehaviorSettingsResponse> WriteBehaviorSettings_1_1_0_2(WriteBehaviorSettingsRequest_1_1_0_2 request)
            => Send(request, new WriteBehaviorSettingsResponse());

        /// <summary>
        /// Custom message is the only write here using a derived response, so its typed variant
        /// returns WriteCustomMessageResponse_1_0_0_5.
        /// </summary>
        public override Task<WriteCustomMessageResponse> WriteCustomMessage(WriteCustomMessageRequest request)
            => Send<WriteCustomMessageRequest, WriteCustomMessageResponse>((WriteCustomMessageRequest_1_0_0_5)request, new WriteCustomMessageResponse_1_0_0_5());

        public Task<WriteCustomMessageResponse_1_0_0_5> WriteCustomMessage_1_0_0_5(WriteCustomMessageRequest_1_0_0_5 request)
            => Send(request, new WriteCustomMessageResponse_1_0_0_5());

        public override Task<WriteHighRangeAlgorithmSettingsResponse> WriteHighRangeAlgorithmSettings(WriteHighRangeAlgorithmSettingsRequest request)
            => Send<WriteHighRangeAlgorithmSettingsRequest, WriteHighRangeAlgorithmSettingsResponse>((WriteHighRangeAlgorithmSettingsRequest_1_0_0_8)request, new WriteHighRangeAlgorithmSettingsResponse());

        public Task<WriteHighRangeAlgorithmSettingsResponse> WriteHighRangeAlgorithmSettings_1_0_0_8(WriteHighRangeAlgorithmSettingsRequest_1_0_0_8 request)
            => Send(request, new WriteHighRangeAlgorithmSettingsResponse());

        /// <summary>
        /// HMI writes need WriteHmiSettingsRequest_1_0_0_9, whereas the HMI read above takes the
        /// base request.
        /// </summary>
        public override Task<WriteHmiSettingsResponse> WriteHmiSettings(WriteHmiSettingsRequest request)
            => Send<WriteHmiSettingsRequest, WriteHmiSettingsResponse>((WriteHmiSettingsRequest_1_0_0_9)request, new WriteHmiSettingsResponse());

        public Task<WriteHmiSettingsResponse> WriteHmiSettings_1_0_0_9(WriteHmiSettingsRequest_1_0_0_9 request)
            => Send(request, new WriteHmiSettingsResponse());

        public override Task<WriteLowRangeAlgorithmSettingsResponse> WriteLowRangeAlgorithmSettings(WriteLowRangeAlgorithmSettingsRequest request)
            => Send<WriteLowRangeAlgorithmSettingsRequest, WriteLowRangeAlgorithmSettingsResponse>((WriteLowRangeAlgorithmSettingsRequest_1_0_0_0)request, new WriteLowRangeAlgorithmSettingsResponse());

        public Task<WriteLowRangeAlgorithmSettingsResponse> WriteLowRangeAlgorithmSettings_1_0_0_0(WriteLowRangeAlgorithmSettingsRequest_1_0_0_0 request)
            => Send(request, new WriteLowRangeAlgorithmSettingsResponse());
    }
    #endregion
    
    #region Service Definition
    public partial class PrdService_1_1_0_4 : PrdService
    {
        public override Version Version { get; } = new Version(1, 1, 0, 4);

        /// <summary>
        /// Internal, so only code in this assembly can create the service; the Device is handed
        /// unchanged to the base constructor.
        /// </summary>
        internal PrdService_1_1_0_4(Device device) : base(device)
        {
        }
    }
    #endregion
}
