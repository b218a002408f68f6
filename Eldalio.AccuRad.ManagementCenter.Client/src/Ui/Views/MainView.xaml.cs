using Eldalio.AccuRad.ManagementCenter.Client.ViewModels;
using System.Windows.Controls;

namespace Eldalio.AccuRad.ManagementCenter.Client.Ui.Views
{
    /// <summary>
    /// Interaction logic for MainView.xaml. The navigation, the devices and the notifications are
    /// read from their static owners; MainVM only becomes the DataContext.
    /// </summary>
    public partial class MainView : UserControl
    {
        public MainView()
        {
            InitializeComponent();
            new MainVM(this);
        }
    }
}
