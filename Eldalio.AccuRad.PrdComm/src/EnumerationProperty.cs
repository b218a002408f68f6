using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Single enumeration value of a specified enumeration type.
    /// </summary>
    /// <typeparam name="TEnum">Type of the enumeration value</typeparam>
    public class EnumerationValue<TEnum> : INotifyPropertyChanged
    {
        /// <summary>
        /// Creates a new instance of the <see cref="EnumerationValue{TEnum}"/> class.
        /// </summary>
        /// <param name="key">Value of the enum value used to identify the value</param>
        /// <param name="value">Enumeration value</param>
        public EnumerationValue( string key, TEnum value )
        {
            // Key is stored without the "EnumerationEntry." prefix; Label adds it on every read.
            Key   = key;
            Value = value;
        }

        /// <summary>
        /// Occurs if a new value is assigned to any property of this instance.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets the label identifier used for localizing the enumeration value.
        /// </summary>
        public string Key { get; }

        /// <summary>
        /// Gets the enumeration value.
        /// </summary>
        public TEnum Value { get; }

        /// <summary>
        /// Gets the localized label looked up by prefixing the key with
        /// "EnumerationEntry.".
        /// </summary>
        public string Label
        {
            get
            {
                return Lib.GetString( "EnumerationEntry." + Key );
            }
        }

        /// <summary>
        /// Returns either the set replacement label or calls the 'Label' method and returns its result.
        /// </summary>
        public string DisplayLabel
        {
            get
            {
                // Null and empty both fall back to Label, so assigning "" removes a replacement.
                if( !string.IsNullOrEmpty( _replacementLabel ) )
                    return _replacementLabel;

                return Label;
            }
        }

        /// <summary>
        /// Starts empty, so DisplayLabel shows Label until a replacement is assigned.
        /// </summary>
        string _replacementLabel = "";

        /// <summary>
        /// Used to replace the default label translation by custom translation, if needed.
        /// </summary>
        public string ReplacementLabel
        {
            get { return _replacementLabel; }
            set
            {
                if( _replacementLabel != value)
                {
                    _replacementLabel = value;
                    // DisplayLabel is derived from the replacement, so bindings to it need their
                    // own notification.
                    PropertyChanged?.Invoke( this, new PropertyChangedEventArgs( nameof( ReplacementLabel ) ) );
                    PropertyChanged?.Invoke( this, new PropertyChangedEventArgs( nameof( DisplayLabel ) ) );
                }
            }
        }
    }

    /// <summary>
    /// Property implementation for enumeration values.
    /// </summary>
    /// <typeparam name="TEnum">Type of the enumeration value</typeparam>
    public class EnumerationProperty<TEnum> : Property<EnumerationValue<TEnum>>
    {
        /// <summary>
        /// Collection of enumeration values.
        /// </summary>
        public List<EnumerationValue<TEnum>> Values { get; } = new List<EnumerationValue<TEnum>>();

        /// <summary>
        /// Creates a new instance of the <see cref="EnumerationProperty{TEnum}"/> 
        /// class.
        /// </summary>
        /// <param name="accessor">Accessor used to read and write the property</param>
        /// <param name="group">PropertyGroup the property belongs to or null</param>
        /// <param name="subgroup">PropertySubgroup the property belongs to or null</param>
        public EnumerationProperty( Accessor accessor, PropertyGroup group, PropertySubgroup subgroup )
            : base( accessor, group, subgroup )
        {
            // There is one entry per member, in the order returned by Enum.GetValues, which sorts
            // by underlying value.
            foreach( var v in System.Enum.GetValues( typeof( TEnum ) ) )
            {
                // The type name is cut at the first '_'. Example: for a type Mode_V2 with member
                // Fast, the key is "Mode.Fast", looked up as "EnumerationEntry.Mode.Fast".
                string k = typeof( TEnum ).Name;

                int start = k.IndexOf('_');

                if(start >= 0)
                    k = k.Substring(0, start);

                Values.Add( new EnumerationValue<TEnum>( k + "." + System.Enum.GetName( typeof( TEnum ), v ), (TEnum)v ) );
            }
        }

        /// <summary>
        /// Prepares the property value for using it as property in support
        /// bindings.
        /// </summary>
        /// <returns>Value of the property</returns>
        /// <remarks>
        /// WPF data bindings do not work with templated value types. They
        /// work with object types. This method of the superclass retruns the
        /// unaltered value. The generic <see cref="EnumerationProperty{TEnum}"/>
        /// only deals with object types therefore it returns the underlying
        /// value of the enumeration value..
        /// </remarks>
        protected override object GetValue()
        {
            // Bindings receive the TEnum member itself rather than the wrapper.
            return Value.Value;
        }

        /// <summary>
        /// Looks up the enumeration value for an underlying value and assigns it.
        /// </summary>
        /// <param name="value">Underlying value</param>
        protected override void SetValue( object value )
        {
            // The argument must be a boxed TEnum, because object.Equals also compares the type; a
            // boxed int of the same number matches nothing. With no match, First throws
            // InvalidOperationException.
            Value = Values.Where<EnumerationValue<TEnum>>( e => object.Equals( e.Value, value ) ).First<EnumerationValue<TEnum>>();
        }

        /// <summary>
        /// Gets the value of the enumeration propertY as an Xml text node.
        /// </summary>
        /// <returns>value of enumeration property</returns>
        /// <remarks>See <see cref="Property.GetXmlValue"/></remarks>
		internal override XNode GetXmlValue()
        {
            // Writes the member name, e.g. "Fast", which Enum.Parse reads back.
            return new XText( Value.Value.ToString() );
        }

        /// <summary>
        /// Sets the value of the enumeration propertY based on an Xml text node.
        /// </summary>
        /// <param name="value">Text representation of enumeration value or not null</param>
        /// <remarks>See <see cref="Property.SetXmlValue"/></remarks>
		internal override void SetXmlValue( XNode value )
        {
            // Enum.Parse is case-sensitive and throws ArgumentException for unknown names. Numeric
            // text also parses, then throws in SetValue if no entry matches. A node that is not
            // text is ignored.
            if( value is XText )
                SetValue( System.Enum.Parse( typeof( TEnum ), ((XText)value).Value ) );
        }
    }
}
