using System.Collections.Generic;
using Eldalio.AccuRad.ManagementCenter.Client.Ui;
using Eldalio.AccuRad.ManagementCenter.Client.Ui.Utils;
using Eldalio.AccuRad.ManagementCenter.Client.Ui.Views;

namespace Eldalio.AccuRad.ManagementCenter.Client.ViewModels
{
    /// <summary>
    /// Asks for a device's PIN code. OK closes with true only when a PIN was typed; the caller
    /// checks it against the device and keeps it on this computer when Save is set.
    /// </summary>
    public class PinDialogVM : DialogViewModel<bool>
    {
        public PinDialogVM(DeviceVM device)
            : base(new PinDialog())
        {
            Title = DataManager.GetString("DialogTitle.PinCode");
            Message = string.Format(DataManager.GetString("DialogMessage.PinCode"), device.Name, device.SerialNumber);
            _ok = new DialogAction("OK", "f058", () =>
            {
                // An empty PIN is refused here and never sent to the device.
                if (string.IsNullOrWhiteSpace(Pin))
                {
                    UiManager.ShowError("EmptyPinCode");
                }
                else
                {
                    Close(true);
                }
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

        public string Pin
        {
            get => _pin;
            set
            {
                if (_pin != value)
                {
                    _pin = value;
                    RaisePropertyChanged(nameof(Pin));
                }
            }
        }

        /// <summary>
        /// Remember the PIN on this computer; otherwise it is kept for this session only.
        /// </summary>
        public bool Save
        {
            get => _save;
            set
            {
                if (_save != value)
                {
                    _save = value;
                    RaisePropertyChanged(nameof(Save));
                }
            }
        }

        public override IEnumerable<DialogAction> Actions
        {
            get
            {
                yield return _ok;
                yield return _cancel;
            }
        }

        private readonly DialogAction _ok;
        private readonly DialogAction _cancel;
        private string _pin;
        private bool _save;
    }
}
