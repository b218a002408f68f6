/*
 * Combines a Time and a Date into one value and serializes them in that fixed order, Time first,
 * in both binary and XML. Both parts are created in the constructor and the setters refuse null,
 * so the serializers call into them without checks. The readers delegate to the held instances
 * rather than creating new ones, and raise no PropertyChanged here. Inside this namespace the name
 * DateTime refers to this class rather than System.DateTime, because members of the enclosing
 * namespace take precedence over the using directive.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Basic Structures that don't depend on protocol version
    /// </summary>
    public class DateTime : ProtocolData
    {
        /// <summary>
        /// Kept non-null by the constructor and the setters, which ToBinary, FromBinary, ToXml and
        /// FromXml rely on.
        /// </summary>
        private Time _Time;
        private Date _Date;
        /// <summary>
        /// Partial implementation of the PropertyChanged event.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        public Time Time
        {
            get
            {
                return _Time;
            }

            set
            {
                // Null is refused with ArgumentException; a value equal under != is kept and
                // raises no event.
                if (value == null)
                {
                    throw new ArgumentException("value can't be null");
                }
                else
                {
                    if (_Time != value)
                    {
                        _Time = value;
                        if (PropertyChanged != null)
                        {
                            PropertyChanged(this, new PropertyChangedEventArgs("Time"));
                        }
                    }
                }
            }
        }

        public Date Date
        {
            get
            {
                return _Date;
            }

            set
            {
                if (value == null)
                {
                    throw new ArgumentException("value can't be null");
                }
                else
                {
                    if (_Date != value)
                    {
                        _Date = value;
                        if (PropertyChanged != null)
                        {
                            PropertyChanged(this, new PropertyChangedEventArgs("Date"));
                        }
                    }
                }
            }
        }

        public DateTime()
            : base()
        {
            _Time = new Time();
            _Date = new Date();
        }

        public override void ToBinary(BinaryWriter writer)
        {
            // Time goes before Date, and FromBinary reads in the same order; the stream has no
            // markers, so swapping either side misaligns both parts.
            _Time.ToBinary(writer);
            _Date.ToBinary(writer);
        }

        public override void FromBinary(BinaryReader reader)
        {
            // Date.FromBinary overwrites the held Date's fields in place, so a Date passed to the
            // setter earlier receives the values read here.
            _Time.FromBinary(reader);
            _Date.FromBinary(reader);
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("DateTime");
            // Each part is wrapped in an element named after its property, around the part's own
            // element, so the date appears as DateTime/Date/Date.
            writer.WriteStartElement("Time");
            _Time.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteStartElement("Date");
            _Date.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            // Expects exactly ToXml's nesting and order; ReadStartElement and ReadEndElement throw
            // XmlException on any other element name.
            reader.ReadStartElement("DateTime");
            reader.ReadStartElement("Time");
            _Time.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadStartElement("Date");
            _Date.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadEndElement();
        }

        /// <summary>
        /// Returns the size in bytes of the ToBinary output (if implemented). null if not applicable.
        /// </summary>
        /// <returns>Size or null if not applicable</returns>
        public override UInt32? GetBinaryByteSize()
        {
            return null;
        }
    }
}
