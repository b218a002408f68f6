/*
 * Alarm-specific version of the generic event list: AlarmsVM builds on EventsVM with an AlarmsView
 * and fills its hooks with the alarm category, the device's per-frame alarm limit, the
 * alarm-history clear flag, the "Alarm" code and the alarm export target.
 */
using Eldalio.AccuRad.ManagementCenter.Client.Ui.Views;
using Eldalio.AccuRad.PrdComm;

namespace Eldalio.AccuRad.ManagementCenter.Client.ViewModels
{
    public class AlarmVM : EventVM
    {
        public AlarmVM(EventData data)
            : base(data)
        {

        }
    }

    public class AlarmsVM : EventsVM<AlarmVM>
    {
        public AlarmsVM()
            : base(new AlarmsView())
        {
        }

        protected override AlarmVM CreateWrapper(EventData data)
        {
            return new AlarmVM(data);
        }

        protected override EventCategory GetEventCategory()
        {
            return EventCategory.Alarm;
        }

        /// <summary>
        /// The per-frame limit is read from the device's information rather than fixed here.
        /// </summary>
        protected override uint GetMaxEventsInFrame(DeviceInformation info)
        {
            return info.MaxAlarmEventsInFrame;
        }

        protected override void SetClearBit(UserCommand command)
        {
            command.ClearAlarmHistory = true;
        }

        protected override string StringCode => "Alarm";

        protected override ExportTarget ExportTarget => ExportTarget.AlarmRecords;
    }
}
