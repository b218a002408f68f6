/*
 * Holds the mapping type and mapping version of a user area, and converts them to and from one
 * packed byte and an XML element. The setters raise PropertyChanged only on an actual change,
 * while FromBinary and FromXml set the fields directly without events.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;


namespace Eldalio.AccuRad.PrdComm
{
    public class UserAreaHeader : ProtocolData
    {

        public override event PropertyChangedEventHandler PropertyChanged;

        private UserAreaMappingType _MappingType;
        public UserAreaMappingType MappingType
        {
            get { return _MappingType; }
            set
            {
                if (_MappingType != value)
                {
                    _MappingType = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("MappingType"));
                    }
                }
            }
        }


        private byte _MappingVersion;
        public byte MappingVersion
        {
            get { return _MappingVersion; }
            set
            {
                if (_MappingVersion != value)
                {
                    _MappingVersion = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("MappingVersion"));
                    }
                }
            }
        }


        public UserAreaHeader()
        {
            _MappingType = UserAreaMappingType.None;
            _MappingVersion = 0;
        }


        /// <summary>
        /// The low nibble carries the mapping type and the high nibble the version: a type with
        /// numeric value 3 and version 2 gives 0x23. Each value is masked to four bits first, so
        /// version 17 is written as 1, and a type value above 15 loses its upper bits.
        /// </summary>
        public override void ToBinary(BinaryWriter writer)
        {
            byte data = 0;
            data |= (byte)(((byte)MappingType & 0x0F) << 0);
            data |= (byte)(((byte)(MappingVersion & 0x0F)) << 4);
            writer.Write(data);
        }


        public override void FromBinary(BinaryReader reader)
        {
            byte data = reader.ReadByte();
            // Any nibble from 0 to 15 is cast to the enum, even if no member has that number.
            _MappingType = (UserAreaMappingType)((byte)(data >> 0) & 0x0F);
            _MappingVersion = (byte)((byte)(data >> 4) & 0x0F);
        }


        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("UserAreaHeader");
            // The type goes out by enum name and comes back through Enum.Parse, while the version
            // is plain decimal and is not masked, so a version above 15 survives XML but not
            // binary.
            writer.WriteElementString("MappingType", _MappingType.ToString());
            writer.WriteElementString("MappingVersion", _MappingVersion.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }


        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("UserAreaHeader");
            // Reads the children in the order ToXml writes them; a misnamed or reordered child
            // makes ReadElementContentAsString throw.
            _MappingType = (UserAreaMappingType)Enum.Parse(typeof(UserAreaMappingType), reader.ReadElementContentAsString("MappingType", ""));               
            _MappingVersion = byte.Parse(reader.ReadElementContentAsString("MappingVersion", ""), CultureInfo.InvariantCulture);
            reader.ReadEndElement();
        }


        /// <summary>
        /// One byte, the packed value that ToBinary writes.
        /// </summary>
        public override UInt32? GetBinaryByteSize()
        {
            return 1;
        }
    }
}
