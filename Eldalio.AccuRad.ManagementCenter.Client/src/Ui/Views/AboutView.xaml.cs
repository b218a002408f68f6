using System.Windows.Controls;

namespace Eldalio.AccuRad.ManagementCenter.Client.Ui.Views
{
    /// <summary>
    /// Interaction logic for AboutView.xaml
    /// </summary>
    public partial class AboutView : UserControl
    {
        public AboutView()
        {
            InitializeComponent();
        }
    }
}
