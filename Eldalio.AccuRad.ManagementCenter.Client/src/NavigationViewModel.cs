/*
 * Base class for pages shown through NavigationManager. A non-null loading message stands for the
 * loading state. BeginLoading and EndLoading set or clear it and then call UpdateActions, so
 * derived pages can enable or disable their actions. Pages may also publish actions and veto being
 * closed.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using Eldalio.AccuRad.ManagementCenter.Client.Ui;
using Eldalio.AccuRad.ManagementCenter.Client.Utils;

namespace Eldalio.AccuRad.ManagementCenter.Client
{
    public abstract class NavigationViewModel : ViewModelBase
    {
        #region Constructors

        public NavigationViewModel(FrameworkElement view) : base(view)
        {
        }

        #endregion

        #region Loading

        /// <summary>
        /// The setter also notifies IsLoading because that value is derived from this field.
        /// </summary>
        public string LoadingMessage
        {
            get => _loadingMessage;
            private set
            {
                if (_loadingMessage != value)
                {
                    _loadingMessage = value;
                    RaisePropertyChanged(nameof(LoadingMessage));
                    RaisePropertyChanged(nameof(IsLoading));
                }
            }
        }
        public bool IsLoading => (_loadingMessage != null);

        /// <summary>
        /// The key is prefixed, e.g. "LoadData" looks up "LoadingMessage.LoadData". UpdateActions
        /// runs after the message is set, so overrides already see IsLoading as true.
        /// </summary>
        protected void BeginLoading(string messageKey)
        {
            LoadingMessage = DataManager.GetString($"LoadingMessage.{messageKey}");
            UpdateActions();
        }

        protected void EndLoading()
        {
            LoadingMessage = null;
            UpdateActions();
        }

        #endregion

        #region Navigation actions

        /// <summary>
        /// The base page has no actions; this iterator yields an empty sequence, not null.
        /// </summary>
        public virtual IEnumerable<NavigationAction> Actions
        {
            get
            {
                yield break;
            }
        }

        protected virtual void UpdateActions()
        {
        }

        #endregion

        #region Window closing

        /// <summary>
        /// NavigationManager awaits this before switching pages; returning false keeps the current
        /// page selected.
        /// </summary>
        public virtual Task<bool> CanClose()
        {
            return Task.FromResult(true);
        }
        #endregion

        #region Fields

        private string _loadingMessage;

        #endregion
    }
}
