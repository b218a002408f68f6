/*
 * Contract for data that is written to and read back from both a binary stream and XML.
 */
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    public interface IProtocolData
    {
        void ToBinary(BinaryWriter writer);
        void FromBinary(BinaryReader reader);

        void ToXml(XmlWriter writer);
        void FromXml(XmlReader reader);

        /// <summary>
        /// The size is nullable.
        /// </summary>
        uint? GetBinaryByteSize();
    }
}
