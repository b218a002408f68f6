using System.Xml.Linq;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Property implementation for true/false values.
    /// </summary>
    public class BoolProperty : Property<bool>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="BoolProperty"/> class.
        /// </summary>
        /// <param name="accessor">Acccessor used to read and write the property</param>
        /// <param name="group">PropertyGroup the property belongs to or null</param>
        /// <param name="subgroup">PropertySubgroup the property belongs to or null</param>
        public BoolProperty( Accessor accessor, PropertyGroup group, PropertySubgroup subgroup )
            : base( accessor, group, subgroup )
        {
            // Nothing to do here!
        }

        /// <summary>
        /// Gets the value of the boolean property as an Xml text node.
        /// </summary>
        /// <returns>value of boolean property</returns>
        /// <remarks>See <see cref="Property.GetXmlValue"/></remarks>
		internal override XNode GetXmlValue()
        {
            // The lowercase literals match the only text SetXmlValue reads as true, so a saved
            // value loads back unchanged.
            return new XText( Value ? "true" : "false" );
        }

        /// <summary>
        /// Sets the value of the boolean propertY based on an Xml text node.
        /// </summary>
        /// <param name="value">Text representation of boolean value or not null</param>
        /// <remarks>See <see cref="Property.SetXmlValue"/></remarks>
		internal override void SetXmlValue( XNode value )
        {
            // Only the exact, case-sensitive text "true" gives true; "True", "1" or any other text
            // gives false. A node that is not text leaves Value as it was.
            if( value is XText )
                Value = ((XText)value).Value == "true";
        }
    }
}
