using System.Windows.Controls;

namespace Eldalio.AccuRad.ManagementCenter.Client.Ui.Views
{
    /// <summary>
    /// Interaction logic for PinDialog.xaml
    /// </summary>
    public partial class PinDialog : UserControl
    {
        public PinDialog()
        {
            InitializeComponent();
        }
    }
}
