using System.Globalization;
using System.Xml.Linq;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Property implementation for short values.
    /// </summary>
    public class Int16Property : Property<short>
    {
        /// <summary>
        /// Minimum value of the property
        /// </summary>
        public short Min { get; }

        /// <summary>
        /// Maximum value of the property
        /// </summary>
        public short Max { get; }

        /// <summary>
        /// Creates a new instance of the <see cref="Int16Property"/> class.
        /// </summary>
        /// <param name="accessor">Acccessor used to read and write the property</param>
        /// <param name="group">PropertyGroup the property belongs to or null</param>
        /// <param name="subgroup">PropertySubgroup the property belongs to or null</param>
        /// <param name="min">Minimum allowed value for the property</param>
        /// <param name="max">Maximum allowed value for the property</param>
        public Int16Property( Accessor accessor, PropertyGroup group, PropertySubgroup subgroup, short min, short max )
            : base( accessor, group, subgroup )
        {
            // There is no Step here, unlike the unsigned properties; the limits are stored but not
            // applied to Value in this class.
            Min = min;
            Max = max;
        }

        /// <summary>
        /// Gets the value of the short property as an Xml text node.
        /// </summary>
        /// <returns>value of short property</returns>
        /// <remarks>See <see cref="Property.GetXmlValue"/></remarks>
		internal override XNode GetXmlValue()
        {
            // Negative values are written with the invariant minus sign, e.g. "-5".
            return new XText( Value.ToString( CultureInfo.InvariantCulture ) );
        }

        /// <summary>
        /// Sets the value of the short propertY based on an Xml text node.
        /// </summary>
        /// <param name="value">Text representation of short value or not null</param>
        /// <remarks>See <see cref="Property.SetXmlValue"/></remarks>
		internal override void SetXmlValue( XNode value )
        {
            // Accepts -32768..32767; anything else throws and leaves Value unchanged. A node that
            // is not text is ignored.
            if( value is XText )
                Value = short.Parse( ((XText)value).Value, CultureInfo.InvariantCulture );
        }
    }
}
