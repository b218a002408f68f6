using System.Collections.Generic;
using Eldalio.AccuRad.ManagementCenter.Client.Ui;
using Eldalio.AccuRad.ManagementCenter.Client.Ui.Utils;
using Eldalio.AccuRad.ManagementCenter.Client.Ui.Views;

namespace Eldalio.AccuRad.ManagementCenter.Client.ViewModels
{
    /// <summary>
    /// Dialog that shows one message and closes with OK. The title is read under "DialogTitle."
    /// and the message under "DialogMessage.", formatted with the arguments.
    /// </summary>
    public class AlertDialogVM : DialogViewModel<bool>
    {
        public AlertDialogVM(string titleKey, string messageKey, params object[] args)
            : base(new MessageDialog())
        {
            Title = DataManager.GetString("DialogTitle." + titleKey);
            Message = string.Format(DataManager.GetString("DialogMessage." + messageKey), args);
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
