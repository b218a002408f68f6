using System;
using System.Threading.Tasks;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Service interface used to communicate with the PRD service via commands. Each PrdService instance is attached to a particular PRD device,
    /// the one to which the service is attached will receive and process the incoming commands. You need a service instance for each PRD device
    /// with which you want to communicate.
    /// </summary>
    public class PrdService_1_3_0_11 : PrdService
    {
        public override Version Version { get; } = new Version(1, 3, 0, 11);

        /// <summary>
        /// Internal, so only code in this assembly can create the service for a Device; the device
        /// is handed to the PrdService base.
        /// </summary>
        internal PrdService_1_3_0_11(Device device) : base(device) { }

        #region ReadBehaviorSettings

        public override Task<ReadBehaviorSettingsResponse> ReadBehaviorSettings(ReadBehaviorSettingsRequest request)
        {
            // The request is passed without a cast, so any ReadBehaviorSettingsRequest is
            // accepted; the response object is a ReadBehaviorSettingsResponse_1_2_0_8. The
            // explicit base type arguments make Send return Task<ReadBehaviorSettingsResponse>, as
            // the override requires, because a Task of the derived type would not convert.
            return Send<ReadBehaviorSettingsRequest, ReadBehaviorSettingsResponse>(request, (new ReadBehaviorSettingsResponse_1_2_0_8())) ;
        }
        #region Overloads

        public Task<ReadBehaviorSettingsResponse_1_2_0_8> ReadBehaviorSettings_1_2_0_8(ReadBehaviorSettingsRequest request)
        {
            // Type inference picks the concrete request and response types here, so the caller
            // gets the _1_2_0_8 response type without casting.
            return Send(request, (new ReadBehaviorSettingsResponse_1_2_0_8())) ;
        }
        #endregion
        #endregion

        #region ReadCustomMessage

        public override Task<ReadCustomMessageResponse> ReadCustomMessage(ReadCustomMessageRequest request)
        {
            // The cast requires a ReadCustomMessageRequest_1_0_0_5; other subtypes throw
            // InvalidCastException.
            return Send<ReadCustomMessageRequest, ReadCustomMessageResponse>((ReadCustomMessageRequest_1_0_0_5)request, (new ReadCustomMessageResponse_1_3_0_6()) as ReadCustomMessageResponse) ;
        }
        #region Overloads

        /// <summary>
        /// The parameter type demands a ReadCustomMessageRequest_1_0_0_5 at compile time, where the
        /// override checks it only at run time through its cast.
        /// </summary>
        public Task<ReadCustomMessageResponse_1_3_0_6> ReadCustomMessage_1_3_0_6(ReadCustomMessageRequest_1_0_0_5 request)
        {
            return Send(request, (new ReadCustomMessageResponse_1_3_0_6())) ;
        }
        #endregion
        #endregion

        #region ReadDeviceInformation

        public override Task<ReadDeviceInformationResponse> ReadDeviceInformation(ReadDeviceInformationRequest request)
        {
            // No cast: any ReadDeviceInformationRequest is sent, paired with a
            // ReadDeviceInformationResponse_1_1_0_3 object.
            return Send<ReadDeviceInformationRequest, ReadDeviceInformationResponse>(request, (new ReadDeviceInformationResponse_1_1_0_3())) ;
        }
        #region Overloads

        public Task<ReadDeviceInformationResponse_1_1_0_3> ReadDeviceInformation_1_1_0_3(ReadDeviceInformationRequest request)
        {
            return Send(request, (new ReadDeviceInformationResponse_1_1_0_3())) ;
        }
        #endregion
        #endregion

        #region ReadEventsData

        public override Task<ReadEventsDataResponse> ReadEventsData(ReadEventsDataRequest request)
        {
            // Also uncast; the events response object is a ReadEventsDataResponse_1_1_0_4.
            return Send<ReadEventsDataRequest, ReadEventsDataResponse>(request, (new ReadEventsDataResponse_1_1_0_4())) ;
        }
        #region Overloads

        public Task<ReadEventsDataResponse_1_1_0_4> ReadEventsData_1_1_0_4(ReadEventsDataRequest request)
        {
            return Send(request, (new ReadEventsDataResponse_1_1_0_4())) ;
        }
        #endregion
        #endregion

        #region ReadHighRangeAlgorithmSettings

        public override Task<ReadHighRangeAlgorithmSettingsResponse> ReadHighRangeAlgorithmSettings(ReadHighRangeAlgorithmSettingsRequest request)
        {
            // The cast throws InvalidCastException for any other request subtype, while a null
            // request passes the cast unchanged.
            return Send<ReadHighRangeAlgorithmSettingsRequest, ReadHighRangeAlgorithmSettingsResponse>((ReadHighRangeAlgorithmSettingsRequest_1_0_0_8)request, (new ReadHighRangeAlgorithmSettingsResponse_1_0_0_8()) as ReadHighRangeAlgorithmSettingsResponse) ;
        }
        #region Overloads

        public Task<ReadHighRangeAlgorithmSettingsResponse_1_0_0_8> ReadHighRangeAlgorithmSettings_1_0_0_8(ReadHighRangeAlgorithmSettingsRequest_1_0_0_8 request)
        {
            return Send(request, (new ReadHighRangeAlgorithmSettingsResponse_1_0_0_8())) ;
        }
        #endregion
        #endregion

        #region ReadHmiSettings

        public override Task<ReadHmiSettingsResponse> ReadHmiSettings(ReadHmiSettingsRequest request)
        {
            // One of the two commands whose types differ from PrdService_1_3_0_6: the HMI response
            // object here is ReadHmiSettingsResponse_1_3_0_11.
            return Send<ReadHmiSettingsRequest, ReadHmiSettingsResponse>(request, (new ReadHmiSettingsResponse_1_3_0_11())) ;
        }
        #region Overloads

        public Task<ReadHmiSettingsResponse_1_3_0_11> ReadHmiSettings_1_3_0_11(ReadHmiSettingsRequest request)
        {
            // Same pairing as the override, but typed to ReadHmiSettingsResponse_1_3_0_11 for the
            // caller.
            return Send(request, (new ReadHmiSettingsResponse_1_3_0_11())) ;
        }
        #endregion
        #endregion

        #region ReadLowRangeAlgorithmSettings

        public override Task<ReadLowRangeAlgorithmSettingsResponse> ReadLowRangeAlgorithmSettings(ReadLowRangeAlgorithmSettingsRequest request)
        {
            // Requires a ReadLowRangeAlgorithmSettingsRequest_1_1_0_5; the response object carries
            // the same suffix.
            return Send<ReadLowRangeAlgorithmSettingsRequest, ReadLowRangeAlgorithmSettingsResponse>((ReadLowRangeAlgorithmSettingsRequest_1_1_0_5)request, (new ReadLowRangeAlgorithmSettingsResponse_1_1_0_5()) as ReadLowRangeAlgorithmSettingsResponse) ;
        }
        #region Overloads

        public Task<ReadLowRangeAlgorithmSettingsResponse_1_1_0_5> ReadLowRangeAlgorithmSettings_1_1_0_5(ReadLowRangeAlgorithmSettingsRequest_1_1_0_5 request)
        {
            return Send(request, (new ReadLowRangeAlgorithmSettingsResponse_1_1_0_5())) ;
        }
        #endregion
        #endregion

        #region WriteBehaviorSettings

        public override Task<WriteBehaviorSettingsResponse> WriteBehaviorSettings(WriteBehaviorSettingsRequest request)
        {
            // The reply object is the plain WriteBehaviorSettingsResponse, so the "as" is only an
            // identity conversion; the cast still limits the request to
            // WriteBehaviorSettingsRequest_1_2_0_8.
            return Send<WriteBehaviorSettingsRequest, WriteBehaviorSettingsResponse>((WriteBehaviorSettingsRequest_1_2_0_8)request, (new WriteBehaviorSettingsResponse()) as WriteBehaviorSettingsResponse) ;
        }
        #region Overloads

        /// <summary>
        /// Differs from the override only in the compile-time request type; the response type is
        /// the same.
        /// </summary>
        public Task<WriteBehaviorSettingsResponse> WriteBehaviorSettings_1_2_0_8(WriteBehaviorSettingsRequest_1_2_0_8 request)
        {
            return Send(request, (new WriteBehaviorSettingsResponse())) ;
        }
        #endregion
        #endregion

        #region WriteCustomMessage

        public override Task<WriteCustomMessageResponse> WriteCustomMessage(WriteCustomMessageRequest request)
        {
            // The suffixes differ: the request must be a WriteCustomMessageRequest_1_3_0_6, while
            // the response object is a WriteCustomMessageResponse_1_0_0_5.
            return Send<WriteCustomMessageRequest, WriteCustomMessageResponse>((WriteCustomMessageRequest_1_3_0_6)request, (new WriteCustomMessageResponse_1_0_0_5()) as WriteCustomMessageResponse) ;
        }
        #region Overloads

        public Task<WriteCustomMessageResponse_1_0_0_5> WriteCustomMessage_1_3_0_6(WriteCustomMessageRequest_1_3_0_6 request)
        {
            return Send(request, (new WriteCustomMessageResponse_1_0_0_5())) ;
        }
        #endregion
        #endregion

        #region WriteHighRangeAlgorithmSettings

        public override Task<WriteHighRangeAlgorithmSettingsResponse> WriteHighRangeAlgorithmSettings(WriteHighRangeAlgorithmSettingsRequest request)
        {
            // Needs a WriteHighRangeAlgorithmSettingsRequest_1_0_0_8, the same _1_0_0_8 suffix the
            // high-range read uses; the reply is the base type.
            return Send<WriteHighRangeAlgorithmSettingsRequest, WriteHighRangeAlgorithmSettingsResponse>((WriteHighRangeAlgorithmSettingsRequest_1_0_0_8)request, (new WriteHighRangeAlgorithmSettingsResponse()) as WriteHighRangeAlgorithmSettingsResponse) ;
        }
        #region Overloads

        public Task<WriteHighRangeAlgorithmSettingsResponse> WriteHighRangeAlgorithmSettings_1_0_0_8(WriteHighRangeAlgorithmSettingsRequest_1_0_0_8 request)
        {
            return Send(request, (new WriteHighRangeAlgorithmSettingsResponse())) ;
        }
        #endregion
        #endregion

        #region WriteHmiSettings

        public override Task<WriteHmiSettingsResponse> WriteHmiSettings(WriteHmiSettingsRequest request)
        {
            // The second command whose types differ from PrdService_1_3_0_6: the request must be a
            // WriteHmiSettingsRequest_1_3_0_11, and a request of any other subtype fails this
            // cast.
            return Send<WriteHmiSettingsRequest, WriteHmiSettingsResponse>((WriteHmiSettingsRequest_1_3_0_11)request, (new WriteHmiSettingsResponse()) as WriteHmiSettingsResponse) ;
        }
        #region Overloads

        public Task<WriteHmiSettingsResponse> WriteHmiSettings_1_3_0_11(WriteHmiSettingsRequest_1_3_0_11 request)
        {
            return Send(request, (new WriteHmiSettingsResponse())) ;
        }
        #endregion
        #endregion

        #region WriteLowRangeAlgorithmSettings

        public override Task<WriteLowRangeAlgorithmSettingsResponse> WriteLowRangeAlgorithmSettings(WriteLowRangeAlgorithmSettingsRequest request)
        {
            // Like the other writes, the request must be the _1_1_0_5 subtype and the reply is the
            // base WriteLowRangeAlgorithmSettingsResponse.
            return Send<WriteLowRangeAlgorithmSettingsRequest, WriteLowRangeAlgorithmSettingsResponse>((WriteLowRangeAlgorithmSettingsRequest_1_1_0_5)request, (new WriteLowRangeAlgorithmSettingsResponse()) as WriteLowRangeAlgorithmSettingsResponse) ;
        }
        #region Overloads

        public Task<WriteLowRangeAlgorithmSettingsResponse> WriteLowRangeAlgorithmSettings_1_1_0_5(WriteLowRangeAlgorithmSettingsRequest_1_1_0_5 request)
        {
            // Callers holding a WriteLowRangeAlgorithmSettingsRequest_1_1_0_5 can use this to skip
            // the runtime cast.
            return Send(request, (new WriteLowRangeAlgorithmSettingsResponse())) ;
        }
        #endregion
        #endregion

    }
}
