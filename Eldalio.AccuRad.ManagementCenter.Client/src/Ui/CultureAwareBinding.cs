/*
 * WPF Binding that sets ConverterCulture to the current thread culture when constructed, so bound
 * values are formatted and parsed with the user's culture instead of being left unset.
 */
using System.Globalization;
using System.Windows.Data;

namespace Eldalio.AccuRad.ManagementCenter.Client.Ui
{
    public class CultureAwareBinding : Binding
    {
        public CultureAwareBinding() : base()
        {
            ConverterCulture = CultureInfo.CurrentCulture;
        }

        public CultureAwareBinding(System.Windows.PropertyPath path) : base()
        {
            Path = path;
            ConverterCulture = CultureInfo.CurrentCulture;
        }
    }
}
