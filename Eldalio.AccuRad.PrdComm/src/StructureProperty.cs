using System.IO;
using System.Xml;
using System.Xml.Linq;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Property implementation for protocol data values.
    /// </summary>
    /// <typeparam name="TStruct">Type of protocol data value</typeparam>
    public class StructureProperty<TStruct> : Property<TStruct> 
		where TStruct : IProtocolData
    {
        /// <summary>
        /// Creates a new instance of the <see cref="StructureProperty{TStruct}"/>
        /// class.
        /// </summary>
        /// <param name="accessor">Accessor used to read and write the property</param>
        /// <param name="group">PropertyGroup the property belongs to or null</param>
        /// <param name="subgroup">PropertySubgroup the property belongs to or null</param>
        public StructureProperty( Accessor accessor, PropertyGroup group, PropertySubgroup subgroup )
            : base( accessor, group, subgroup )
        {
            // Nothing to do here!
        }

        /// <summary>
        /// Gets the value of the structure property as an Xml text node.
        /// </summary>
        /// <returns>value of structure property</returns>
        /// <remarks>See <see cref="Property.GetXmlValue"/></remarks>
		internal override XNode GetXmlValue()
        {
            var sb = new System.Text.StringBuilder();

            // The writers are disposed before sb is read, which flushes all XmlTextWriter output
            // into sb.
            using( var sw = new StringWriter( sb ) )
            using( var w = new XmlTextWriter( sw ) )
                Value.ToXml( w );

            // ToXml must write exactly one root element; otherwise XElement.Parse throws.
            return XElement.Parse( sb.ToString() );
        }

        /// <summary>
        /// Sets the value of the structured propertY based on an Xml text node.
        /// </summary>
        /// <param name="value">Text representation of structured value or not null</param>
        /// <remarks>See <see cref="Property.SetXmlValue"/></remarks>
		internal override void SetXmlValue( XNode value )
        {
            // The node is turned back into text and read again; IgnoreWhitespace keeps the
            // indentation added by ToString away from FromXml.
            using( var sr = new StringReader( value.ToString() ) )
            {
                var s = new XmlReaderSettings();
                s.IgnoreWhitespace = true;

                // FromXml fills the existing Value instead of assigning a new one, so Value must
                // already hold an instance.
                using( var r = XmlReader.Create( sr, s ) )
                    Value.FromXml( r );
            }
        }
    }
}
