using System.Globalization;
using System.Xml.Linq;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Property implementation for unsigned short values.
    /// </summary>
    public class UInt16Property : Property<ushort>
    {
        /// <summary>
        /// Minimum value of the property
        /// </summary>
        public ushort Min { get; }

        /// <summary>
        /// Maximum value of the property
        /// </summary>
        public ushort Max { get; }

        /// <summary>
        /// Increment value of the property
        /// </summary>
        public ushort Step { get; }

        /// <summary>
        /// Creates a new instance of the <see cref="UInt16Property"/> class.
        /// </summary>
        /// <param name="accessor">Acccessor used to read and write the property</param>
        /// <param name="group">PropertyGroup the property belongs to or null</param>
        /// <param name="subgroup">PropertySubgroup the property belongs to or null</param>
        /// <param name="min">Minimum allowed value for the property</param>
        /// <param name="max">Maximum allowed value for the property</param>
        /// <param name="step">Step size between allowed property values</param>
        public UInt16Property( Accessor accessor, PropertyGroup group, PropertySubgroup subgroup, ushort min, ushort max, ushort step )
            : base( accessor, group, subgroup )
        {
            // The limits and step are stored as given; no check against Value happens in this
            // class.
            Min = min;
            Max = max;
            Step = step;
        }

        /// <summary>
        /// Gets the value of the ushort property as an Xml text node.
        /// </summary>
        /// <returns>value of ushort property</returns>
        /// <remarks>See <see cref="Property.GetXmlValue"/></remarks>
		internal override XNode GetXmlValue()
        {
            // Invariant culture writes plain digits with no locale-specific grouping, so the text
            // parses back anywhere.
            return new XText( Value.ToString( CultureInfo.InvariantCulture ) );
        }

        /// <summary>
        /// Sets the value of the ushort propertY based on an Xml text node.
        /// </summary>
        /// <param name="value">Text representation of ushort value or not null</param>
        /// <remarks>See <see cref="Property.SetXmlValue"/></remarks>
		internal override void SetXmlValue( XNode value )
        {
            // Text outside 0..65535, e.g. "65536", throws OverflowException and non-numeric text
            // throws FormatException; Value is only assigned after a successful parse. A node that
            // is not text is ignored.
            if( value is XText )
                Value = ushort.Parse( ((XText)value).Value, CultureInfo.InvariantCulture );
        }
    }
}
