/*
 * Code-behind for the BatchProcessingDialog user control: its constructor only loads the XAML
 * layout through InitializeComponent.
 */
using System.Windows.Controls;

namespace Eldalio.AccuRad.ManagementCenter.Client.Ui.Views
{
    /// <summary>
    /// Interaction logic for BatchProcessingDialog.xaml
    /// </summary>
    public partial class BatchProcessingDialog : UserControl
    {
        public BatchProcessingDialog()
        {
            InitializeComponent();
        }
    }
}
