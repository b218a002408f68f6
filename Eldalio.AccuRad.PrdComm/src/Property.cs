/*
 * Base for a value item that belongs to a group and subgroup and reports its state changes through
 * INotifyPropertyChanged. Derived classes supply the Path, the value storage, the default,
 * reference and backup handling, XML conversion and copying to and from an external structure
 * object. This class keeps the shared display state (name override, enabled, read-only, visible,
 * unit, action) and a set of error messages, and each setter raises its notification only when the
 * value actually changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;

namespace Eldalio.AccuRad.PrdComm
{
  public abstract class Property : INotifyPropertyChanged
  {
    public Property(PropertyGroup group, PropertySubgroup subgroup)
    {
      Group = group;
      Subgroup = subgroup;
    }

    public event PropertyChangedEventHandler PropertyChanged;

    public PropertyGroup Group { get; }
    public PropertySubgroup Subgroup { get; }

    /// <summary>
    /// Name of the property.
    /// </summary>
    public String Name { get { return ReplacementName != null ? _replacementName : Lib.GetString("Property." + Path); } }
    /// <summary>
    /// Name replacement when defined.
    /// </summary>
    public String ReplacementName
    {
      get { return _replacementName; }
      set
      {
        if (_replacementName != value)
        {
          _replacementName = value;
          // Name is raised too because it reads this field, so bound displays of Name refresh when
          // the override is set or cleared back to null.
          RaisePropertyChanged("ReplacementName");
          RaisePropertyChanged("Name");
        }
      }
    }
    /// <summary>
    /// Unique identifier.
    /// </summary>
    public abstract String Path { get; }

    /// <summary>
    /// Is backup value.
    /// </summary>
    public abstract Boolean IsBackup { get; }
    /// <summary>
    /// Is default value.
    /// </summary>
    public abstract Boolean IsDefault { get; }
    /// <summary>
    /// Is reference value.
    /// </summary>
    public abstract Boolean IsReference { get; }

    public Boolean IsEnabled
    {
      get
      {
        return _isEnabled;
      }
      set
      {
        if (_isEnabled != value)
        {
          _isEnabled = value;
          RaisePropertyChanged("IsEnabled");
        }
      }
    }
    private Boolean _isEnabled = true;

    public Boolean IsReadOnly
    {
      get
      {
        return _isReadOnly;
      }
      set
      {
        if (_isReadOnly != value)
        {
          _isReadOnly = value;
          RaisePropertyChanged("IsReadOnly");
        }
      }
    }
    private Boolean _isReadOnly;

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

    public Unit Unit
    {
      get
      {
        return _unit;
      }
      set
      {
        if (_unit != value)
        {
          // HasUnit is derived from _unit and is raised with Unit; OnUnitChanged runs last, so an
          // override already sees the new unit stored and listeners already notified.
          _unit = value;
          RaisePropertyChanged("Unit");
          RaisePropertyChanged("HasUnit");
          OnUnitChanged();
        }
      }
    }
    private Unit _unit;
    public Boolean HasUnit { get { return _unit != null; } }

    public Action Action
    {
      get
      {
        return _action;
      }
      set
      {
        if (_action != value)
        {
          _action = value;
          RaisePropertyChanged("Action");
        }
      }
    }
    private Action _action;

    /// <summary>
    /// These are protected, so callers outside the hierarchy reach the value through derived-class
    /// members or the XML and structure transfer methods.
    /// </summary>
    protected abstract void SetValue(Object value);
    protected abstract Object GetValue();

    public abstract void SetValueAsDefault();
    public abstract void SetValueAsReference();
    public abstract void SetValueAsBackup();
    public abstract void RestoreValueFromBackup();

    internal abstract XNode GetXmlValue();
    internal abstract void SetXmlValue(XNode value);

    /// <summary>
    /// Moves the value from the structure to the property.
    /// </summary>
    internal abstract void TransfertValueFromStructureToProperty(Object target);

    /// <summary>
    /// Moves the value from the property to the structure.
    /// </summary>
    internal abstract void TransfertValueFromPropertyToStructure(Object target);

    /// <summary>
    /// The handler is copied to a local first so that a subscriber removing itself between the null
    /// check and the call cannot cause a null dereference.
    /// </summary>
    protected void RaisePropertyChanged(String propertyName)
    {
      var propertyChanged = PropertyChanged;
      if (propertyChanged != null)
        propertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }

    protected virtual void OnUnitChanged()
    {
    }

    public IEnumerable<String> Errors { get { return _errors; } }
    public Boolean HasError { get { return _errors.Count > 0; } }
    private HashSet<String> _errors = new HashSet<String>();
    /// <summary>
    /// The set drops a repeated message, but both notifications still fire; adding "Out of range"
    /// twice leaves one entry and raises four events.
    /// </summary>
    public void AddError(String error)
    {
      _errors.Add(error);
      RaisePropertyChanged("Errors");
      RaisePropertyChanged("HasError");
    }

    /// <summary>
    /// Nothing is raised when the set is already empty.
    /// </summary>
    public void ClearErrors()
    {
      if (_errors.Count > 0)
      {
        _errors.Clear();
        RaisePropertyChanged("Errors");
        RaisePropertyChanged("HasError");
      }
    }

    private string _replacementName;
  }
}
