using System.Windows.Controls;

namespace Eldalio.AccuRad.ManagementCenter.Client.Ui.Views
{
    /// <summary>
    /// Interaction logic for SettingsView.xaml
    /// </summary>
    public partial class SettingsView : UserControl
    {
        public SettingsView()
        {
            InitializeComponent();
        }
    }
}
