/*
 * Loads the cell templates from PropertyCells.xaml once into a shared static instance and returns
 * them by resource key through static DataTemplate properties.
 */
using System.Windows;

namespace Eldalio.AccuRad.ManagementCenter.Client.Ui.Views
{
    /// <summary>
    /// Interaction logic for PropertyCells.xaml
    /// </summary>
    public partial class PropertyCells : ResourceDictionary
    {
        private static PropertyCells _instance = new PropertyCells();
        public PropertyCells()
        {
            InitializeComponent();
        }

        public static DataTemplate SeparatorCell => (DataTemplate)_instance["SeparatorCell"];
        public static DataTemplate PropertyCell => (DataTemplate)_instance["PropertyCell"];
    }
}
