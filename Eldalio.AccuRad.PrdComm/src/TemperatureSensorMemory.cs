/*
 * Holds an eight-byte memory block and copies it to and from a binary stream and an XML element.
 * PropertyChanged is raised only when the Memory property is assigned a different array. The
 * constructor allocates the array, and FromBinary and FromXml fill that same array in place, so an
 * array handed to the setter is overwritten by later reads.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;


namespace Eldalio.AccuRad.PrdComm
{
    public class TemperatureSensorMemory : ProtocolData
    {

        public override event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Always eight bytes: the setter rejects any other length, and every serializer loops over
        /// exactly eight entries.
        /// </summary>
        private byte[] _Memory;
        public byte[] Memory
        {
            get { return _Memory; }
            set
            {
                if (value == null)
                {
                    throw (new ArgumentException("value can't be null"));
                }

                if (value.Length != 8)
                {
                    throw (new ArgumentException("invalid array size"));
                }

                // This compares references, so a new array with equal contents still raises the
                // event, while editing bytes of the current array raises nothing.
                if (_Memory != value)
                {
                    _Memory = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("Memory"));
                    }
                }
            }
        }


        public TemperatureSensorMemory()
        {
            _Memory = new byte[8];
        }


        public override void ToBinary(BinaryWriter writer)
        {
            for (int i = 0; i < 8; i++)
            {
                writer.Write(_Memory[i]);
            }
        }


        /// <summary>
        /// Reads exactly eight bytes into the existing array without raising PropertyChanged; a
        /// stream that ends early makes ReadByte throw.
        /// </summary>
        public override void FromBinary(BinaryReader reader)
        {
            for (int i = 0; i < 8; i++)
            {
                _Memory[i] = reader.ReadByte();
            }
        }


        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("TemperatureSensorMemory");
            for (int i = 0; i < 8; i++)
            {
                // Each byte becomes its own Memory child in decimal, so 200 is written as the text
                // 200, in index order that FromXml relies on.
                writer.WriteElementString("Memory", _Memory[i].ToString(CultureInfo.InvariantCulture));
            }
            writer.WriteEndElement();
        }


        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("TemperatureSensorMemory");
            for (int i = 0; i < 8; i++)
            {
                _Memory[i] = byte.Parse(reader.ReadElementContentAsString("Memory", ""), CultureInfo.InvariantCulture);
            }
            reader.ReadEndElement();
        }


        /// <summary>
        /// Returns null rather than a byte count, unlike the fixed sizes given by Time and
        /// UserAreaHeader.
        /// </summary>
        public override UInt32? GetBinaryByteSize()
        {
            return null;
        }
    }
}
