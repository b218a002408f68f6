using Eldalio.AccuRad.ManagementCenter.Client.Ui.Views;
using Eldalio.AccuRad.PrdComm;

namespace Eldalio.AccuRad.ManagementCenter.Client.ViewModels
{
    /// <summary>
    /// An event wrapper with nothing specific to information events.
    /// </summary>
    public class InformationVM : EventVM
    {
        public InformationVM(EventData data)
            : base(data)
        {

        }
    }

    /// <summary>
    /// Settings for the information event list: the information category, the information frame
    /// size from the device, the information-history clear flag and information-record export. The
    /// list is shown in the same view as the alarms.
    /// </summary>
    public class InformationsVM : EventsVM<InformationVM>
    {
        public InformationsVM()
            : base(new AlarmsView())
        {
        }

        protected override InformationVM CreateWrapper(EventData data)
        {
            return new InformationVM(data);
        }

        protected override EventCategory GetEventCategory()
        {
            return EventCategory.Information;
        }

        protected override uint GetMaxEventsInFrame(DeviceInformation info)
        {
            return info.MaxInformationEventsInFrame;
        }

        protected override void SetClearBit(UserCommand command)
        {
            command.ClearInformationHistory = true;
        }

        protected override string StringCode => "Information";

        protected override ExportTarget ExportTarget => ExportTarget.InformationRecords;
    }
}
