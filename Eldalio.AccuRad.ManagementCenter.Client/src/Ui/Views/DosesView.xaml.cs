using System.Windows.Controls;

namespace Eldalio.AccuRad.ManagementCenter.Client.Ui.Views
{
    /// <summary>
    /// Interaction logic for DosesView.xaml
    /// </summary>
    public partial class DosesView : UserControl
    {
        public DosesView()
        {
            InitializeComponent();
        }
    }
}
