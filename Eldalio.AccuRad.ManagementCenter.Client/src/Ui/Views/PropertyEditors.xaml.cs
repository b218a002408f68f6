/*
 * Holds the editor templates for device properties, one for each kind of value. They are loaded
 * from PropertyEditors.xaml into a static instance when the class is first used and returned by
 * static getters named after their keys. The dictionary's code-behind also handles clicks on
 * buttons placed inside editors.
 */
using Eldalio.AccuRad.PrdComm;
using System.Windows;

namespace Eldalio.AccuRad.ManagementCenter.Client.Ui.Views
{
    /// <summary>
    /// Interaction logic for PropertyEditors.xaml
    /// </summary>
    public partial class PropertyEditors : ResourceDictionary
    {
        /// <summary>
        /// Created once at type initialization. Every getter reads from this instance, so the
        /// templates are not reloaded on each access.
        /// </summary>
        private static PropertyEditors _instance = new PropertyEditors();
        public PropertyEditors()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each getter casts the looked-up resource to DataTemplate, so its key must name a
        /// DataTemplate in the XAML; a resource of another type throws InvalidCastException.
        /// </summary>
        public static DataTemplate AsciiZStringEditor => (DataTemplate)_instance["AsciiZStringEditor"];
        public static DataTemplate BoolEditor => (DataTemplate)_instance["BoolEditor"];
        public static DataTemplate UInt8Editor => (DataTemplate)_instance["UInt8Editor"];
        public static DataTemplate UInt16Editor => (DataTemplate)_instance["UInt16Editor"];
        public static DataTemplate Int16Editor => (DataTemplate)_instance["Int16Editor"];
        public static DataTemplate UInt32Editor => (DataTemplate)_instance["UInt32Editor"];
        public static DataTemplate Float32Editor => (DataTemplate)_instance["Float32Editor"];
        public static DataTemplate EnumerationEditor => (DataTemplate)_instance["EnumerationEditor"];
        public static DataTemplate VersionEditor => (DataTemplate)_instance["VersionEditor"];
        public static DataTemplate DateEditor => (DataTemplate)_instance["DateEditor"];
        public static DataTemplate ArrayOf10FloatsEditor => (DataTemplate)_instance["ArrayOf10FloatsEditor"];
        public static DataTemplate ArrayOf8BytesEditor => (DataTemplate)_instance["ArrayOf8BytesEditor"];
        public static DataTemplate PercentageEditor => (DataTemplate)_instance["PercentageEditor"];
        public static DataTemplate PinCodeEditor => (DataTemplate)_instance["PinCodeEditor"];
        public static DataTemplate CustomMessageEditor => (DataTemplate)_instance["CustomMessageEditor"];
        public static DataTemplate PasswordEditor => (DataTemplate)_instance["PasswordEditor"];
        public static DataTemplate DurationEditor => (DataTemplate)_instance["DurationEditor"];

        /// <summary>
        /// Runs the Action of the property whose editor holds the button; the settings page sets it
        /// on the custom messages to show the message on the device.
        /// </summary>
        private void OnActionClick(object sender, RoutedEventArgs e)
        {
            ((sender as FrameworkElement)?.DataContext as Property)?.Action?.Invoke();
        }
    }
}
