/*
 * XAML markup extension that returns DataManager's string for "Ui." plus its key. The result is a
 * plain string rather than a binding, so the text is fixed when the XAML loads.
 */
using Eldalio.AccuRad.ManagementCenter.Client.ViewModels;
using System;
using System.Windows;
using System.Windows.Markup;

namespace Eldalio.AccuRad.ManagementCenter.Client.Ui
{
  public class StringExtension : MarkupExtension
  {
    public string Key { get; private set; }

    public StringExtension(string key)
    {
      Key = key;
    }

    public override object ProvideValue(IServiceProvider serviceProvider)
    {
      return DataManager.GetString("Ui." + Key);
    }
  }
}
