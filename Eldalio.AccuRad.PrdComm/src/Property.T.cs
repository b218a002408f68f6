using System;
using System.Collections.Generic;

namespace Eldalio.AccuRad.PrdComm
{
  /// <summary>
  /// Base of the typed properties: holds the value, its confirmation copy (AlternateValue) and the
  /// default, reference and backup copies, and moves the value to and from a settings structure
  /// through its accessor.
  /// </summary>
  /// <typeparam name="T">Type of the value held by the property</typeparam>
  public abstract class Property<T> : Property
  {
    protected Property(Accessor accessor, PropertyGroup group, PropertySubgroup subgroup)
      : base(group, subgroup)
    {
      _accessor = accessor;
    }

    /// <summary>
    /// The accessor path, e.g. "Hmi.PinCode"; it keys the property in saved profiles and in the
    /// string table.
    /// </summary>
    public override String Path { get { return _accessor.Path; } }

    /// <summary>
    /// Raises "Value" only on a real change, so the set's handlers, which assign other values in
    /// turn, settle instead of looping. IsDefault, IsReference and IsBackup derive from it and are
    /// announced with it.
    /// </summary>
    public T Value
    {
      get { return _value; }
      set
      {
        if (!EqualityComparer<T>.Default.Equals(_value, value))
        {
          _value = value;
          RaisePropertyChanged("Value");
          RaisePropertyChanged("IsDefault");
          RaisePropertyChanged("IsReference");
          RaisePropertyChanged("IsBackup");
        }
      }
    }
    private T _value;

    /// <summary>
    /// Second value beside Value, e.g. the confirmation the editor asks for a PIN or a password.
    /// </summary>
    public T AlternateValue
    {
      get { return _alternateValue; }
      set
      {
        if (!EqualityComparer<T>.Default.Equals(_alternateValue, value))
        {
          _alternateValue = value;
          RaisePropertyChanged("AlternateValue");
        }
      }
    }
    private T _alternateValue;

    public override Boolean IsDefault { get { return EqualityComparer<T>.Default.Equals(_value, _defaultValue); } }
    public override Boolean IsReference { get { return EqualityComparer<T>.Default.Equals(_value, _referenceValue); } }
    public override Boolean IsBackup { get { return EqualityComparer<T>.Default.Equals(_value, _backupValue); } }

    public override void SetValueAsDefault()
    {
      _defaultValue = _value;
      RaisePropertyChanged("IsDefault");
    }

    public override void SetValueAsReference()
    {
      _referenceValue = _value;
      RaisePropertyChanged("IsReference");
    }

    public override void SetValueAsBackup()
    {
      _backupValue = _value;
      RaisePropertyChanged("IsBackup");
    }

    public override void RestoreValueFromBackup()
    {
      Value = _backupValue;
    }

    /// <summary>
    /// The value as the structure holds it; EnumerationProperty unwraps its entry here.
    /// </summary>
    protected override Object GetValue()
    {
      return Value;
    }

    /// <summary>
    /// Takes a value as the structure holds it; EnumerationProperty looks its entry up here.
    /// </summary>
    protected override void SetValue(Object value)
    {
      Value = (T)value;
    }

    internal override void TransfertValueFromStructureToProperty(Object target)
    {
      SetValue(_accessor.GetValue(target));
    }

    internal override void TransfertValueFromPropertyToStructure(Object target)
    {
      _accessor.SetValue(target, GetValue());
    }

    private readonly Accessor _accessor;
    private T _defaultValue;
    private T _referenceValue;
    private T _backupValue;
  }
}
