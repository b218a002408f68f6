/*
 * Wraps an async callback as an ICommand for a dialog button, with a localized name and an icon.
 * While the callback runs, the action disables itself and re-enables afterwards. Each change
 * raises PropertyChanged and CanExecuteChanged, so bound controls follow it.
 */
using Eldalio.AccuRad.ManagementCenter.Client.Ui.Controls;
using Eldalio.AccuRad.ManagementCenter.Client.Utils;
using Eldalio.AccuRad.ManagementCenter.Client.ViewModels;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Windows.Media;

namespace Eldalio.AccuRad.ManagementCenter.Client.Ui.Utils
{
    public class DialogAction : PropertyChangedBase, ICommand
    {
        public event EventHandler CanExecuteChanged;
        public string Key { get; }
        public string Icon { get; }
        public Func<Task> Action { get; }
        /// <summary>
        /// Looked up on every read from the "DialogAction." + Key resource.
        /// </summary>
        public string Name => DataManager.GetString("DialogAction." + Key);
        public Brush IconBrush { get; set; } = Styles.MediumPrimaryBrush;

        private bool _isEnabled = true;

        public DialogAction(string key, string icon, Func<Task> action)
        {
            Key = key;
            Icon = icon;
            Action = action;
        }

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                if (_isEnabled != value)
                {
                    _isEnabled = value;
                    RaisePropertyChanged(nameof(IsEnabled));
                    CanExecuteChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool CanExecute(object parameter) => _isEnabled;

        /// <summary>
        /// Does nothing while disabled, so a second click during a running action is ignored. The
        /// finally block re-enables the action whether Action completes or throws.
        /// </summary>
        public async void Execute(object parameter)
        {
            if (_isEnabled)
            {
                IsEnabled = false;
                try
                {
                    await Action();
                }
                finally
                {
                    IsEnabled = true;
                }
            }
        }
    }
}
