using System.Globalization;
using System.Xml.Linq;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Property implementation for floating point values.
    /// </summary>
    public class Float32Property : Property<float>
    {
        /// <summary>
        /// Minimum value of the property
        /// </summary>
        public float Min { get; }

        /// <summary>
        /// Maximum value of the property
        /// </summary>
        public float Max { get; }

        /// <summary>
        /// Stepsize of the property
        /// </summary>
        public float Step { get; }

        /// <summary>
        /// Creates a new instance of the <see cref="Float32Property"/> class.
        /// </summary>
        /// <param name="accessor">Acccessor used to read and write the property</param>
        /// <param name="group">PropertyGroup the property belongs to or null</param>
        /// <param name="subgroup">PropertySubgroup the property belongs to or null</param>
        /// <param name="min">Minimum allowed value for the property</param>
        /// <param name="max">Maximum allowed value for the property</param>
        /// <param name="step">Step size between allowed property values</param>
        public Float32Property( Accessor accessor, PropertyGroup group, PropertySubgroup subgroup, float min, float max, float step )
            : base( accessor, group, subgroup )
        {
            // MultipliedValue is computed from Value and raises nothing itself, so the handler
            // below re-announces it whenever Value changes.
            Min = min;
            Max = max;
            Step = step;

            //if value changes, also re-evaluate the multiplied properties
            PropertyChanged += ( s, e ) => { if( e.PropertyName == nameof( Value ) ) RaisePropertyChanged( nameof( MultipliedValue ) ); };
        }

        /// <summary>
        /// Re-evaluates all properties when the physical unit changes.
        /// </summary>
        protected override void OnUnitChanged()
        {
            // A unit change alters Multiplier, and all four scaled properties depend on it, so
            // each is re-announced even though Value itself is unchanged.
            RaisePropertyChanged( nameof( MultipliedValue ) );
            RaisePropertyChanged( nameof( MultipliedMin ) );
            RaisePropertyChanged( nameof( MultipliedMax ) );
            RaisePropertyChanged( nameof( MultipliedIncrement ) );
        }

        /// <summary>
        /// Gets or sets the value of the property multiplied with the unit multiplier.
        /// </summary>
        public float MultipliedValue
        {
            // Value stays in the unscaled unit. Example: Value 0.5 with Multiplier 1000 reads as
            // 500; setting 250 stores 0.25.
            get { return Value * Multiplier; }
            set { Value = value / Multiplier; }
        }

        /// <summary>
        /// Gets the maximum value of the property multiplied with the unit multiplier.
        /// </summary>
        public float MultipliedMax       { get { return Max * Multiplier; } }

        /// <summary>
        /// Gets the minimum value of the property multiplied with the unit multiplier.
        /// </summary>
        public float MultipliedMin       { get { return Min * Multiplier; } }

        /// <summary>
        /// Gets the step size of the property multiplied with the unit multiplier.
        /// </summary>
        public float MultipliedIncrement { get { return Step * Multiplier; } }

        /// <summary>
        /// Gets the multiplier of the current physical unit of the property.
        /// </summary>
        public float Multiplier
        {
            get
            {
                // Without a unit the scale is 1, so each multiplied property equals its raw
                // counterpart.
                if( Unit != null )
                    return (float)Unit.Multiplier;

                return 1.0f;
            }
        }

        /// <summary>
        /// Gets the value of the float property as an Xml text node.
        /// </summary>
        /// <returns>value of float property</returns>
        /// <remarks>See <see cref="Property.GetXmlValue"/></remarks>
		internal override XNode GetXmlValue()
        {
            // Only the unscaled Value is written, never MultipliedValue, so saved text does not
            // depend on the selected unit. Invariant culture writes "0.5" even where the locale
            // uses a comma.
            return new XText( Value.ToString( CultureInfo.InvariantCulture ) );
        }

        /// <summary>
        /// Sets the value of the float propertY based on an Xml text node.
        /// </summary>
        /// <param name="value">Text representation of float value or not null</param>
        /// <remarks>See <see cref="Property.SetXmlValue"/></remarks>
		internal override void SetXmlValue( XNode value )
        {
            // Text that is not a number throws and leaves Value unchanged; a node that is not text
            // is ignored.
            if( value is XText )
                Value = float.Parse( ((XText)value).Value, CultureInfo.InvariantCulture );
        }
    }
}
