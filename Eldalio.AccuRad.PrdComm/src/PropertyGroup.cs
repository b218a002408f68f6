/*
 * Provides two levels of grouping for properties: a group identified by a key, and a subgroup tied
 * to one group plus its own key. Each builds its Name on every read by passing a dotted key to
 * Lib.GetString. Each raises a change notification only when IsVisible actually changes, and
 * visibility starts true for both.
 */
using System;
using System.ComponentModel;

namespace Eldalio.AccuRad.PrdComm
{
  public class PropertyGroup : INotifyPropertyChanged
  {
    public PropertyGroup(String key)
    {
      Key = key;
    }

    public event PropertyChangedEventHandler PropertyChanged;

    public String Key { get; }
    public String Name { get { return Lib.GetString("PropertyGroup." + Key); } }

    public Boolean IsVisible
    {
      get
      {
        return _isVisible;
      }
      set
      {
        if (_isVisible != value)
        {
          _isVisible = value;
          RaisePropertyChanged("IsVisible");
        }
      }
    }
    private Boolean _isVisible = true;

    protected void RaisePropertyChanged(String propertyName)
    {
      var propertyChanged = PropertyChanged;
      if (propertyChanged != null)
        propertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }
  }
  
  public class PropertySubgroup : INotifyPropertyChanged
  {
    public PropertySubgroup(PropertyGroup group, String key)
    {
      Group = group;
      Key = key;
    }

    public event PropertyChangedEventHandler PropertyChanged;

    public PropertyGroup Group { get; }
    public String Key { get; }
    /// <summary>
    /// The lookup key joins the parent group's key with this key, so group "Dose" and subgroup
    /// "Limits" give "PropertySubgroup.Dose.Limits".
    /// </summary>
    public String Name { get { return Lib.GetString("PropertySubgroup." + Group.Key + "." + Key); } }

    public Boolean IsVisible
    {
      get
      {
        return _isVisible;
      }
      set
      {
        if (_isVisible != value)
        {
          _isVisible = value;
          RaisePropertyChanged("IsVisible");
        }
      }
    }
    private Boolean _isVisible = true;

    protected void RaisePropertyChanged(String propertyName)
    {
      var propertyChanged = PropertyChanged;
      if (propertyChanged != null)
        propertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }
  }
}
