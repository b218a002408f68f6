using Eldalio.AccuRad.PrdComm;
using System.Windows;
using System.Windows.Controls;

namespace Eldalio.AccuRad.ManagementCenter.Client.Ui.Views
{
    /// <summary>
    /// Picks the PropertyEditors template of a property cell. The type decides, except that an
    /// encrypted UInt32 is the PIN and an encrypted string the password (both have a confirmation
    /// copy), any other UInt32 a duration in milliseconds (the logs' saving periods), a string
    /// named *CustomMessage is a custom message and a UInt8 in percent a percentage.
    /// </summary>
    public class PropertyEditorSelector : DataTemplateSelector
    {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            switch (item)
            {
                case UInt32Property p:
                    return p.XmlEncrypt ? PropertyEditors.PinCodeEditor : PropertyEditors.DurationEditor;
                case AsciiZStringProperty p:
                    if (p.XmlEncrypt)
                        return PropertyEditors.PasswordEditor;
                    return p.Path.EndsWith("CustomMessage") ? PropertyEditors.CustomMessageEditor : PropertyEditors.AsciiZStringEditor;
                case UInt8Property p:
                    return p.Unit == MiscUnit.Percent ? PropertyEditors.PercentageEditor : PropertyEditors.UInt8Editor;
                case BoolProperty _:
                    return PropertyEditors.BoolEditor;
                case UInt16Property _:
                    return PropertyEditors.UInt16Editor;
                case Int16Property _:
                    return PropertyEditors.Int16Editor;
                case Float32Property _:
                    return PropertyEditors.Float32Editor;
                case StructureProperty<Date> _:
                    return PropertyEditors.DateEditor;
            }

            // EnumerationProperty<TEnum> is one generic type per enumeration.
            if (item != null && item.GetType().IsGenericType && item.GetType().GetGenericTypeDefinition() == typeof(EnumerationProperty<>))
                return PropertyEditors.EnumerationEditor;

            return null;
        }
    }
}
