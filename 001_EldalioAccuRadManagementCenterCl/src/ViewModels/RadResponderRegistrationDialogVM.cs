using System.Collections.Generic;
using Eldalio.AccuRad.ManagementCenter.Client.Ui;
using Eldalio.AccuRad.ManagementCenter.Client.Ui.Utils;
using Eldalio.AccuRad.ManagementCenter.Client.Ui.Views;

namespace Eldalio.AccuRad.ManagementCenter.Client.ViewModels
{
    /// <summary>
    /// Tells the user that the selected device's serial number is not registered with RadResponder;
    /// OK closes it.
    /// </summary>
    public class RadResponderRegistrationDialogVM : DialogViewModel<bool>
    {
        public RadResponderRegistrationDialogVM()
            : base(new MessageDialog())
        {
            Title = DataManager.GetString("DialogTitle.RadResponderRegistration");
            Message = string.Format(DataManager.GetString("DialogMessage.RadResponderRegistration"), DeviceManager.Instance.SelectedDevice?.SerialNumber);
            _ok = new DialogAction("OK", "f058", () =>
            {
                Close(true);
                return System.Threading.Tasks.Task.CompletedTask;
            })
            {
                IconBrush = Styles.SuccessBrush
            };
        }

        public string Message { get; }

        public override IEnumerable<DialogAction> Actions
        {
            get
            {
                yield return _ok;
            }
        }

        private readonly DialogAction _ok;
    }
}
