using System;
using System.Xml.Linq;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Property implementation for ASCII Zero String values.
    /// </summary>
    public class AsciiZStringProperty : Property<string>
    {
        /// <summary>
        /// Number of characters captured by the property.
        /// </summary>
        public int CharacterCount { get; }

        /// <summary>
        /// Indicates whether the property should be encrypted when written to or
        /// read from XML.
        /// </summary>
        public bool XmlEncrypt { get; set; }

        /// <summary>
        /// Creates a new instance of the <see cref="AsciiZStringProperty"/> class.
        /// </summary>
        /// <param name="accessor">Acccessor used to read and write the property</param>
        /// <param name="group">PropertyGroup the property belongs to or null</param>
        /// <param name="subgroup">PropertySubgroup the property belongs to or null</param>
        /// <param name="characterCount">Number of characters captured by the property</param>
        public AsciiZStringProperty( Accessor accessor, PropertyGroup group, PropertySubgroup subgroup, int characterCount )
            : base( accessor, group, subgroup )
        {
            // CharacterCount is only stored; nothing here truncates or pads Value to that length.
            CharacterCount = characterCount;
        }

        /// <summary>
        /// Gets the value of the ascii-z string property as an Xml text
        /// node.
        /// </summary>
        /// <returns>value of ascii-z string property</returns>
        /// <remarks>See <see cref="Property.GetXmlValue"/></remarks>
		internal override XNode GetXmlValue()
        {
            // Path is the second argument to both Lib.Encrypt and Lib.Decrypt, so XmlEncrypt and
            // Path must be the same when saving and loading.
            if( XmlEncrypt )
                return new XText( Lib.Encrypt( Value, Path ) );
            else
                return new XText( Value );
        }

        /// <summary>
        /// Sets the value of the ascii-z string propertY based on an Xml text node.
        /// </summary>
        /// <param name="value">Text representation of ascii-z string value or not null</param>
        /// <remarks>See <see cref="Property.SetXmlValue"/></remarks>
		internal override void SetXmlValue( XNode value )
        {
            if( value is XText )
            {
                if( XmlEncrypt )
                    Value = Lib.Decrypt( ((XText)value).Value, Path );
                else
                    Value = ((XText)value).Value;
            }
            else
            {
                // Unlike the numeric properties, a node that is not text, including null, clears
                // Value to an empty string instead of keeping the old content.
                Value = string.Empty;
            }
        }
    }
}
