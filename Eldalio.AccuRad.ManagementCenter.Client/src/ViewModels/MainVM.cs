/*
 * A view model that passes its view to ViewModelBase and adds no behavior of its own.
 */
using System.Windows;
using Eldalio.AccuRad.ManagementCenter.Client.Ui;
using Eldalio.AccuRad.ManagementCenter.Client.Utils;

namespace Eldalio.AccuRad.ManagementCenter.Client.ViewModels
{
    public class MainVM : ViewModelBase
    {
        #region Constructors

        public MainVM(FrameworkElement view) : base(view)
        {
        }

        #endregion
    }
}
