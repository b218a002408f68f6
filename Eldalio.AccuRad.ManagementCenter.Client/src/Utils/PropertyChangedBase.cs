using System.ComponentModel;

namespace Eldalio.AccuRad.ManagementCenter.Client.Utils
{
    /// <summary>
    /// Base of the view models and observable objects: raises PropertyChanged by name.
    /// </summary>
    public abstract class PropertyChangedBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
