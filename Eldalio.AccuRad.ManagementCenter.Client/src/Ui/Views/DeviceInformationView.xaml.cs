/*
 * Code-behind for the device information view; the constructor builds the XAML-defined layout and
 * does nothing more.
 */
using System.Windows.Controls;

namespace Eldalio.AccuRad.ManagementCenter.Client.Ui.Views
{
    /// <summary>
    /// Interaction logic for DeviceInformationView.xaml
    /// </summary>
    public partial class DeviceInformationView : UserControl
    {
        public DeviceInformationView()
        {
            InitializeComponent();
        }
    }
}
