namespace Eldalio.AccuRad.PrdComm
{
    using System;
    using System.Threading.Tasks;

    public class PrdService_1_0_0_9 : PrdService
    {
        public override Version Version { get; } = new Version(1, 0, 0, 9);

        /// <summary>
        /// Only code in this assembly can create the service, and it must supply the device that
        /// the base class receives.
        /// </summary>
        internal PrdService_1_0_0_9(Device device) : base(device) { }

        #region APIs

        public override Task<ReadBehaviorSettingsResponse> ReadBehaviorSettings(ReadBehaviorSettingsRequest request)
        {
            return this.Send<ReadBehaviorSettingsRequest, ReadBehaviorSettingsResponse>(request, new ReadBehaviorSettingsResponse_1_0_0_8());
        }

        public Task<ReadBehaviorSettingsResponse_1_0_0_8> ReadBehaviorSettings_1_0_0_8(ReadBehaviorSettingsRequest request)
        {
            return this.Send(request, new ReadBehaviorSettingsResponse_1_0_0_8());
        }
        
        public override Task<ReadCustomMessageResponse> ReadCustomMessage(ReadCustomMessageRequest request)
        {
            return this.Send<ReadCustomMessageRequest, ReadCustomMessageResponse>((ReadCustomMessageRequest_1_0_0_5)request, new ReadCustomMessageResponse_1_0_0_5());
        }

        public Task<ReadCustomMessageResponse_1_0_0_5> ReadCustomMessage_1_0_0_5(ReadCustomMessageRequest_1_0_0_5 request)
        {
            return this.Send(request, new ReadCustomMessageResponse_1_0_0_5());
        }

        public override Task<ReadDeviceInformationResponse> ReadDeviceInformation(ReadDeviceInformationRequest request)
        {
            return this.Send<ReadDeviceInformationRequest, ReadDeviceInformationResponse>(request, new ReadDeviceInformationResponse_1_0_0_0());
        }

        public Task<ReadDeviceInformationResponse_1_0_0_0> ReadDeviceInformation_1_0_0_0(ReadDeviceInformationRequest request)
        {
            return this.Send(request, new ReadDeviceInformationResponse_1_0_0_0());
        }

        public override Task<ReadEventsDataResponse> ReadEventsData(ReadEventsDataRequest request)
        {
            return this.Send<ReadEventsDataRequest, ReadEventsDataResponse>(request, new ReadEventsDataResponse_1_0_0_0());
        }

        public Task<ReadEventsDataResponse_1_0_0_0> ReadEventsData_1_0_0_0(ReadEventsDataRequest request)
        {
            return this.Send(request, new ReadEventsDataResponse_1_0_0_0());
        }
        
        public override Task<ReadHighRangeAlgorithmSettingsResponse> ReadHighRangeAlgorithmSettings(ReadHighRangeAlgorithmSettingsRequest request)
        {
            return this.Send<ReadHighRangeAlgorithmSettingsRequest, ReadHighRangeAlgorithmSettingsResponse>((ReadHighRangeAlgorithmSettingsRequest_1_0_0_8)request, new ReadHighRangeAlgorithmSettingsResponse_1_0_0_8());
        }

        public Task<ReadHighRangeAlgorithmSettingsResponse_1_0_0_8> ReadHighRangeAlgorithmSettings_1_0_0_8(ReadHighRangeAlgorithmSettingsRequest_1_0_0_8 request)
        {
            return this.Send(request, new ReadHighRangeAlgorithmSettingsResponse_1_0_0_8());
        }
        
        public override Task<ReadHmiSettingsResponse> ReadHmiSettings(ReadHmiSettingsRequest request)
        {
            return this.Send<ReadHmiSettingsRequest, ReadHmiSettingsResponse>(request, new ReadHmiSettingsResponse_1_0_0_9());
        }

        public Task<ReadHmiSettingsResponse_1_0_0_9> ReadHmiSettings_1_0_0_9(ReadHmiSettingsRequest request)
        {
            return this.Send(request, new ReadHmiSettingsResponse_1_0_0_9());
        }
        
        public override Task<ReadLowRangeAlgorithmSettingsResponse> ReadLowRangeAlgorithmSettings(ReadLowRangeAlgorithmSettingsRequest request)
        {
            return this.Send<ReadLowRangeAlgorithmSettingsRequest, ReadLowRangeAlgorithmSettingsResponse>((ReadLowRangeAlgorithmSettingsRequest_1_0_0_0)request, new ReadLowRangeAlgorithmSettingsResponse_1_0_0_0());
        }

        public Task<ReadLowRangeAlgorithmSettingsResponse_1_0_0_0> ReadLowRangeAlgorithmSettings_1_0_0_0(ReadLowRangeAlgorithmSettingsRequest_1_0_0_0 request)
        {
            return this.Send(request, new ReadLowRangeAlgorithmSettingsResponse_1_0_0_0());
        }
        
        public override Task<WriteBehaviorSettingsResponse> WriteBehaviorSettings(WriteBehaviorSettingsRequest request)
        {
            return this.Send<WriteBehaviorSettingsRequest, WriteBehaviorSettingsResponse>((WriteBehaviorSettingsRequest_1_0_0_8)request, new WriteBehaviorSettingsResponse());
        }

        public Task<WriteBehaviorSettingsResponse> WriteBehaviorSettings_1_0_0_8(WriteBehaviorSettingsRequest_1_0_0_8 request)
        {
            return this.Send(request, new WriteBehaviorSettingsResponse());
        }
        
        public override Task<WriteCustomMessageResponse> WriteCustomMessage(WriteCustomMessageRequest request)
        {
            return this.Send<WriteCustomMessageRequest, WriteCustomMessageResponse>((WriteCustomMessageRequest_1_0_0_5)request, new WriteCustomMessageResponse_1_0_0_5());
        }

        public Task<WriteCustomMessageResponse_1_0_0_5> WriteCustomMessage_1_0_0_5(WriteCustomMessageRequest_1_0_0_5 request)
        {
            return this.Send(request, new WriteCustomMessageResponse_1_0_0_5());
        }
        
        public override Task<WriteHighRangeAlgorithmSettingsResponse> WriteHighRangeAlgorithmSettings(WriteHighRangeAlgorithmSettingsRequest request)
        {
            return this.Send<WriteHighRangeAlgorithmSettingsRequest, WriteHighRangeAlgorithmSettingsResponse>((WriteHighRangeAlgorithmSettingsRequest_1_0_0_8)request, new WriteHighRangeAlgorithmSettingsResponse());
        }

        public Task<WriteHighRangeAlgorithmSettingsResponse> WriteHighRangeAlgorithmSettings_1_0_0_8(WriteHighRangeAlgorithmSettingsRequest_1_0_0_8 request)
        {
            return this.Send(request, new WriteHighRangeAlgorithmSettingsResponse());
        }

        public override Task<WriteHmiSettingsResponse> WriteHmiSettings(WriteHmiSettingsRequest request)
        {
            return this.Send<WriteHmiSettingsRequest, WriteHmiSettingsResponse>((WriteHmiSettingsRequest_1_0_0_9)request, new WriteHmiSettingsResponse());
        }

        public Task<WriteHmiSettingsResponse> WriteHmiSettings_1_0_0_9(WriteHmiSettingsRequest_1_0_0_9 request)
        {
            return this.Send(request, new WriteHmiSettingsResponse());
        }
        
        public override Task<WriteLowRangeAlgorithmSettingsResponse> WriteLowRangeAlgorithmSettings(WriteLowRangeAlgorithmSettingsRequest request)
        {
            return this.Send<WriteLowRangeAlgorithmSettingsRequest, WriteLowRangeAlgorithmSettingsResponse>((WriteLowRangeAlgorithmSettingsRequest_1_0_0_0)request, new WriteLowRangeAlgorithmSettingsResponse());
        }

        public Task<WriteLowRangeAlgorithmSettingsResponse> WriteLowRangeAlgorithmSettings_1_0_0_0(WriteLowRangeAlgorithmSettingsRequest_1_0_0_0 request)
        {
            return this.Send(request, new WriteLowRangeAlgorithmSettingsResponse());
        }
        
        #endregion
    }
}
