/*
 * Attaches a view model to its WPF view at construction, making itself the DataContext and
 * forwarding the view's Loaded and Unloaded events to overridable hooks. The view must be
 * non-null.
 */
using System.Windows;

namespace Eldalio.AccuRad.ManagementCenter.Client.Utils
{
  public abstract class ViewModelBase : PropertyChangedBase
  {

    public FrameworkElement View { get; private set; }

    public ViewModelBase(FrameworkElement view) {
      View = view;
      View.DataContext = this;
      View.Loaded += Loaded;
      View.Unloaded += Unloaded;
    }

    private void Loaded(object sender, RoutedEventArgs e) {
      Loaded();
    }

    protected virtual void Loaded() { }

    private void Unloaded(object sender, RoutedEventArgs e) {
      Unloaded();
    }

    protected virtual void Unloaded() { }

  }
}
