using Eldalio.AccuRad.ManagementCenter.Client.Ui.Views;
using Eldalio.AccuRad.PrdComm;

namespace Eldalio.AccuRad.ManagementCenter.Client.ViewModels
{
    /// <summary>
    /// An event wrapper with nothing specific to failures.
    /// </summary>
    public class FailureVM : EventVM
    {
        public FailureVM(EventData data)
            : base(data)
        {

        }
    }

    /// <summary>
    /// Settings for the failure event list: the failure category, the failure frame size from the
    /// device, the failure-history clear flag and failure-record export. The list is shown in the
    /// same view as the alarms.
    /// </summary>
    public class FailuresVM : EventsVM<FailureVM>
    {
        public FailuresVM()
            : base(new AlarmsView())
        {
        }

        protected override FailureVM CreateWrapper(EventData data)
        {
            return new FailureVM(data);
        }

        protected override EventCategory GetEventCategory()
        {
            return EventCategory.Failure;
        }

        protected override uint GetMaxEventsInFrame(DeviceInformation info)
        {
            return info.MaxFailureEventsInFrame;
        }

        protected override void SetClearBit(UserCommand command)
        {
            command.ClearFailureHistory = true;
        }

        protected override string StringCode => "Failure";

        protected override ExportTarget ExportTarget => ExportTarget.FailureRecords;
    }
}
