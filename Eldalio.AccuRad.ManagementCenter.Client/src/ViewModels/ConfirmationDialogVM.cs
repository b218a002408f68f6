/*
 * Builds a message dialog whose two actions each close it at once with a bool. Title and message
 * are looked up through DataManager.GetString once, at construction, and are never refreshed.
 */
using System.Collections.Generic;
using Eldalio.AccuRad.ManagementCenter.Client.Ui;
using Eldalio.AccuRad.ManagementCenter.Client.Ui.Utils;
using Eldalio.AccuRad.ManagementCenter.Client.Ui.Views;

namespace Eldalio.AccuRad.ManagementCenter.Client.ViewModels
{
    /// <summary>
    /// Asks the user to confirm an operation: OK gives true, Cancel false. The title is read under
    /// "DialogTitle." and the question under "DialogMessage.".
    /// </summary>
    public class ConfirmationDialogVM : DialogViewModel<bool>
    {
        public ConfirmationDialogVM(string titleKey, string messageKey)
            : base(new MessageDialog())
        {
            // A titleKey of "Delete" looks up "DialogTitle.Delete"; the message key is prefixed
            // the same way with "DialogMessage.".
            Title = DataManager.GetString("DialogTitle." + titleKey);
            Message = DataManager.GetString("DialogMessage." + messageKey);
            _ok = new DialogAction("OK", "f058", () =>
            {
                Close(true);
                // Closing is synchronous, so the action hands back an already completed task.
                return System.Threading.Tasks.Task.CompletedTask;
            })
            {
                IconBrush = Styles.SuccessBrush
            };
            _cancel = new DialogAction("Cancel", "f057", () =>
            {
                Close(false);
                return System.Threading.Tasks.Task.CompletedTask;
            })
            {
                IconBrush = Styles.DangerBrush
            };
        }

        public string Message { get; }

        public override IEnumerable<DialogAction> Actions
        {
            get
            {
                // OK is yielded before Cancel, and the dialog receives them in that order.
                yield return _ok;
                yield return _cancel;
            }
        }

        private readonly DialogAction _ok;
        private readonly DialogAction _cancel;
    }
}
