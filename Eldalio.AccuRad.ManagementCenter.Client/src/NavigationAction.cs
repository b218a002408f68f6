/*
 * Wraps an asynchronous delegate as a bindable ICommand with a localized name and two icon codes.
 * Execute flips IsExecuting around the awaited action, so CanExecute reports false while it runs.
 * Changing IsEnabled also raises CanExecuteChanged, which makes bound controls re-query
 * CanExecute. Failures in the action are logged and not rethrown.
 */
using System;
using System.Windows.Input;
using Eldalio.AccuRad.ManagementCenter.Client.Utils;

namespace Eldalio.AccuRad.ManagementCenter.Client
{
    public class NavigationAction : PropertyChangedBase, ICommand
    {
        #region Constructors

        public NavigationAction(string key, string icon1, string icon2, Func<System.Threading.Tasks.Task> action)
        {
            Key = key;
            Icon1 = icon1;
            Icon2 = icon2;
            Action = action;
        }
        #endregion

        #region ICommand

        public event EventHandler CanExecuteChanged;

        #endregion

        #region Public properties

        public string Key { get; }
        public string Icon1 { get;  }
        public string Icon2 { get; }
        public Func<System.Threading.Tasks.Task> Action { get; }

        /// <summary>
        /// The display name is looked up from the key each time it is read, e.g. key "Refresh"
        /// gives the string for "NavigationAction.Refresh".
        /// </summary>
        public string Name => DataManager.GetString($"NavigationAction.{Key}");

        public bool IsExecuting { get; private set; }

        #endregion

        #region Private members

        private bool _isEnabled = true;

        #endregion

        #region Public methods

        public bool IsEnabled
        {
            get => _isEnabled;
            set
            {
                if (_isEnabled != value)
                {
                    _isEnabled = value;
                    RaisePropertyChanged("IsEnabled");
                    CanExecuteChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool CanExecute(object parameter)
        {
            return _isEnabled && !IsExecuting;
        }

        /// <summary>
        /// Execute is async void, so the caller cannot await it or see exceptions. The guard stops
        /// a second run from starting while one is still pending.
        /// </summary>
        public async void Execute(object parameter)
        {
            if (!_isEnabled || IsExecuting)
            {
                return;
            }
            try
            {
                IsExecuting = true;
                // Notifying before the await lets bound buttons disable themselves while the
                // action is still running.
                CanExecuteChanged?.Invoke(this, EventArgs.Empty);
                RaisePropertyChanged(nameof(IsExecuting));
                await Action();
            }
            catch (Exception ex)
            {
                LogManager.Log.Error(ex, $"action {Key} failed");
            }
            finally
            {
                // Runs on success and on failure alike, so the action becomes executable again
                // even when it threw.
                IsExecuting = false;
                CanExecuteChanged?.Invoke(this, EventArgs.Empty);
                RaisePropertyChanged(nameof(IsExecuting));
            }
        }

        #endregion
    }
}
