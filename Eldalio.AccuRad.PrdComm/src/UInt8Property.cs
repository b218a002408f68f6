using System.Globalization;
using System.Xml.Linq;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Property implementation for byte values.
    /// </summary>
    public class UInt8Property : Property<byte>
    {
        /// <summary>
        /// Minimum value of the property
        /// </summary>
        public byte Min { get; }

        /// <summary>
        /// Maximum value of the property
        /// </summary>
        public byte Max { get; }

        /// <summary>
        /// Increment value of the property
        /// </summary>
        public byte Step { get; }

        /// <summary>
        /// Creates a new instance of the <see cref="UInt8Property"/> class.
        /// </summary>
        /// <param name="accessor">Acccessor used to read and write the property</param>
        /// <param name="group">PropertyGroup the property belongs to or null</param>
        /// <param name="subgroup">PropertySubgroup the property belongs to or null</param>
        /// <param name="min">Minimum allowed value for the property</param>
        /// <param name="max">Maximum allowed value for the property</param>
        /// <param name="step">Step size between allowed property values</param>
        public UInt8Property( Accessor accessor, PropertyGroup group, PropertySubgroup subgroup, byte min, byte max, byte step )
            : base( accessor, group, subgroup )
        {
            // The limits and step are stored as given; nothing in this class compares Value
            // against them.
            Min = min;
            Max = max;
            Step = step;
        }

        /// <summary>
        /// Gets the value of the byte property as an Xml text node.
        /// </summary>
        /// <returns>value of byte property</returns>
        /// <remarks>See <see cref="Property.GetXmlValue"/></remarks>
		internal override XNode GetXmlValue()
        {
            // Invariant culture keeps locale formatting out of the text, so the same file parses
            // on any machine.
            return new XText( Value.ToString( CultureInfo.InvariantCulture ) );
        }

        /// <summary>
        /// Sets the value of the byte propertY based on an Xml text node.
        /// </summary>
        /// <param name="value">Text representation of byte value or not null</param>
        /// <remarks>See <see cref="Property.SetXmlValue"/></remarks>
		internal override void SetXmlValue( XNode value )
        {
            // Parsing throws FormatException for non-numeric text and OverflowException outside
            // 0..255, e.g. "256"; Value keeps its old content then. A node that is not text is
            // ignored.
            if( value is XText )
                Value = byte.Parse( ((XText)value).Value, CultureInfo.InvariantCulture );
        }
    }
}
