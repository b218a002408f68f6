using System.Globalization;
using System.Xml.Linq;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Property implementation for integer values.
    /// </summary>
    public class UInt32Property : Property<uint>
    {
        /// <summary>
        /// Minimum value of the property
        /// </summary>
        public uint Min { get; }

        /// <summary>
        /// Maximum value of the property
        /// </summary>
        public uint Max { get; }

        /// <summary>
        /// Increment value of the property
        /// </summary>
        public uint Step { get; }

        /// <summary>
        /// Indicates whether the property should be encrypted when written to or
        /// read from XML.
        /// </summary>
        public bool XmlEncrypt { get; set; }

        /// <summary>
        /// Creates a new instance of the <see cref="UInt32Property"/> class.
        /// </summary>
        /// <param name="accessor">Acccessor used to read and write the property</param>
        /// <param name="group">PropertyGroup the property belongs to or null</param>
        /// <param name="subgroup">PropertySubgroup the property belongs to or null</param>
        /// <param name="min">Minimum allowed value for the property</param>
        /// <param name="max">Maximum allowed value for the property</param>
        /// <param name="step">Step size between allowed property values</param>
        public UInt32Property( Accessor accessor, PropertyGroup group, PropertySubgroup subgroup, uint min, uint max, uint step )
            : base( accessor, group, subgroup )
        {
            // The limits and step are stored as given; Value is not checked against them in this
            // class.
            Min = min;
            Max = max;
            Step = step;
        }

        /// <summary>
        /// Gets the value of the uint property as an Xml text node.
        /// </summary>
        /// <returns>value of uint property</returns>
        /// <remarks>See <see cref="Property.GetXmlValue"/></remarks>
		internal override XNode GetXmlValue()
        {
            // The number is formatted with invariant culture before encryption, so the decrypted
            // text on load parses with that same culture. Path is the second argument to both
            // Lib.Encrypt and Lib.Decrypt.
            if( XmlEncrypt )
            {
                return new XText
                ( Lib.Encrypt( Value.ToString( CultureInfo.InvariantCulture ), Path ) );
            }
            else
            {
                return new XText
                ( Value.ToString( CultureInfo.InvariantCulture ) );
            }
        }

        /// <summary>
        /// Sets the value of the uint propertY based on an Xml text node.
        /// </summary>
        /// <param name="value">Text representation of uint value or not null</param>
        /// <remarks>See <see cref="Property.SetXmlValue"/></remarks>
		internal override void SetXmlValue( XNode value )
        {
            if( value is XText )
            {
                // XmlEncrypt must match the setting used when the text was written, because it
                // alone decides whether the text goes through Lib.Decrypt before parsing. Text
                // outside 0..4294967295 or non-numeric text throws and leaves Value unchanged.
                if( XmlEncrypt )
                {
                    Value = uint.Parse
                    ( Lib.Decrypt( ((XText)value).Value, Path ), CultureInfo.InvariantCulture );
                }
                else
                {
                    Value = uint.Parse
                    ( ((XText)value).Value, CultureInfo.InvariantCulture );
                }
            }
        }
    }
}
