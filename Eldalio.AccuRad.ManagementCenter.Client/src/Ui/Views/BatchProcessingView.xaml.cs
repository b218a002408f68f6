/*
 * Code-behind for the batch processing page, with no logic beyond loading its XAML layout in the
 * constructor.
 */
using System.Windows.Controls;

namespace Eldalio.AccuRad.ManagementCenter.Client.Ui.Views
{
    /// <summary>
    /// Interaction logic for BatchProcessingView.xaml
    /// </summary>
    public partial class BatchProcessingView : UserControl
    {
        public BatchProcessingView()
        {
            InitializeComponent();
        }
    }
}
