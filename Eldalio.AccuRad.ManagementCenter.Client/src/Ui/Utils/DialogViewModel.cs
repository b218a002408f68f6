/*
 * Base for dialog view models whose result is delivered through a TaskCompletionSource.
 * UiManager.ShowDialog awaits Task, and a subclass ends the dialog by calling Close with the
 * result. The class also tracks an optional loading message, derives IsLoading from it, and
 * exposes the dialog's buttons through Actions.
 */
using Eldalio.AccuRad.ManagementCenter.Client.Ui.Controls;
using Eldalio.AccuRad.ManagementCenter.Client.Utils;
using Eldalio.AccuRad.ManagementCenter.Client.ViewModels;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;

namespace Eldalio.AccuRad.ManagementCenter.Client.Ui.Utils
{
    public abstract class DialogViewModel<TResult> : ViewModelBase
    {
        TaskCompletionSource<TResult> _tcs;
        string _title;
        string _loadingMessage;

        public Task<TResult> Task { get { return _tcs.Task; } }

        public string Title
        {
            get { return _title; }
            set { if (_title != value) { _title = value; RaisePropertyChanged(nameof(Title)); } }
        }

        public DialogViewModel(FrameworkElement view) : base(view)
        {
            _tcs = new TaskCompletionSource<TResult>();
        }

        /// <summary>
        /// Completes Task. SetResult throws if a result was already set, so Close may be called
        /// only once per instance.
        /// </summary>
        protected void Close(TResult result)
        {
            _tcs.SetResult(result);
        }

        public string LoadingMessage
        {
            get { return _loadingMessage; }
            // IsLoading is derived from this field, so its change is raised here too.
            private set { if (_loadingMessage != value) { _loadingMessage = value; RaisePropertyChanged(nameof(LoadingMessage)); RaisePropertyChanged(nameof(IsLoading)); } }
        }

        public bool IsLoading
        {
            get { return _loadingMessage != null; }
        }

        protected void BeginLoading(string messageKey)
        {
            LoadingMessage = DataManager.GetString("LoadingMessage." + messageKey);
        }

        protected void EndLoading()
        {
            LoadingMessage = null;
        }

        /// <summary>
        /// Empty by default; subclasses override it to supply their buttons.
        /// </summary>
        public virtual IEnumerable<DialogAction> Actions { get { yield break; } }
    }
}
