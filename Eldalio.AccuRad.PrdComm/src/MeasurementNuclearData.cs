/*
 * Holds one nuclear measurement record and converts it to and from a binary stream and an XML
 * element. The record is three nested objects (algorithm data, algorithm state, hardware state),
 * four unsigned 32-bit counters and a timestamp. Property setters notify PropertyChanged
 * subscribers on change, while the four serializer overrides work on the backing fields directly.
 * Every serializer walks the same fixed field order and hands the nested objects and the timestamp
 * to their own serializers, so a writer and its matching reader must keep that order for data to
 * round-trip.
 */
using System;

using System.IO;
using System.Globalization;

using System.Xml;
using System.Xml.Schema;

using System.ComponentModel;

namespace Eldalio.AccuRad.PrdComm
{
    public class MeasurementNuclearData : ProtocolData
    {
        /// <summary>
        /// Created in the constructor and kept non-null by the setter, so the serializers call into
        /// it without a null check; FromBinary and FromXml fill this same instance in place, as
        /// they do the other two nested objects.
        /// </summary>
        private MeasurementAlgorithmData _AlgorithmData;

        private MeasurementAlgorithmState _AlgorithmState;

        private MeasurementHardwareState _HardwareState;

        private uint _Id;

        private uint _DetectedCount;

        private uint _CorrectedDetectedCount;

        private uint _Duration;

        /// <summary>
        /// Serialized through its own ToBinary/FromBinary and ToXml/FromXml methods rather than as
        /// a primitive, so its encoded form is decided by that type.
        /// </summary>
        private DateTime _DateTime;

        /// <summary>
        /// Raised by the setters with the property name; FromBinary and FromXml assign fields
        /// directly and raise nothing, so subscribers are not told when a record is loaded.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        public MeasurementAlgorithmData AlgorithmData
        {
            get { return _AlgorithmData; }
            // Null is rejected so the serializers can always dereference the nested object;
            // assigning a value equal to the stored one per != returns without raising
            // PropertyChanged.
            set
            {
                if (value == null)
                    throw new System.ArgumentException("value can't be null");

                if (_AlgorithmData != value)
                {
                    _AlgorithmData = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AlgorithmData"));
                }
            }
        }

        public MeasurementAlgorithmState AlgorithmState
        {
            get { return _AlgorithmState; }
            set
            {
                if (value == null)
                    throw new System.ArgumentException("value can't be null");

                if (_AlgorithmState != value)
                {
                    _AlgorithmState = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AlgorithmState"));
                }
            }
        }

        public MeasurementHardwareState HardwareState
        {
            get { return _HardwareState; }
            set
            {
                if (value == null)
                    throw new System.ArgumentException("value can't be null");

                if (_HardwareState != value)
                {
                    _HardwareState = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("HardwareState"));
                }
            }
        }

        public uint Id
        {
            get { return _Id; }
            set
            {
                if (_Id != value)
                {
                    _Id = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Id"));
                }
            }
        }

        public uint DetectedCount
        {
            get { return _DetectedCount; }
            set
            {
                if (_DetectedCount != value)
                {
                    _DetectedCount = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DetectedCount"));
                }
            }
        }

        public uint CorrectedDetectedCount
        {
            get { return _CorrectedDetectedCount; }
            set
            {
                if (_CorrectedDetectedCount != value)
                {
                    _CorrectedDetectedCount = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("CorrectedDetectedCount"));
                }
            }
        }

        public uint Duration
        {
            get { return _Duration; }
            set
            {
                if (_Duration != value)
                {
                    _Duration = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Duration"));
                }
            }
        }

        public DateTime DateTime
        {
            get { return _DateTime; }
            set
            {
                if (value == null)
                    throw new System.ArgumentException("value can't be null");

                if (_DateTime != value)
                {
                    _DateTime = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DateTime"));
                }
            }
        }

        /// <summary>
        /// Every nested object and the timestamp start as fresh instances and the counters at zero,
        /// so a new record can be serialized at once or filled by FromBinary/FromXml.
        /// </summary>
        public MeasurementNuclearData()
        {
            _AlgorithmData = new MeasurementAlgorithmData();
            _AlgorithmState = new MeasurementAlgorithmState();
            _HardwareState = new MeasurementHardwareState();
            _Id = 0;
            _DetectedCount = 0;
            _CorrectedDetectedCount = 0;
            _Duration = 0;
            _DateTime = new DateTime();
        }

        /// <summary>
        /// Layout: the three nested objects in order, then Id, DetectedCount,
        /// CorrectedDetectedCount and Duration as 4-byte little-endian values (16 bytes), then the
        /// timestamp. FromBinary reads the same sequence, so moving or adding a field here needs
        /// the same change there.
        /// </summary>
        public override void ToBinary(BinaryWriter writer)
        {
            {
                _AlgorithmData.ToBinary(writer);
                _AlgorithmState.ToBinary(writer);
                _HardwareState.ToBinary(writer);
                writer.Write(_Id);
                writer.Write(_DetectedCount);
                writer.Write(_CorrectedDetectedCount);
                writer.Write(_Duration);
                _DateTime.ToBinary(writer);
            }
        }

        /// <summary>
        /// Reads into the existing nested objects and timestamp rather than replacing them, so a
        /// reference taken earlier through a getter sees the new content; a stream that ends early
        /// throws EndOfStreamException part-way, leaving the fields before it already overwritten.
        /// </summary>
        public override void FromBinary(BinaryReader reader)
        {
            {
                _AlgorithmData.FromBinary(reader);
                _AlgorithmState.FromBinary(reader);
                _HardwareState.FromBinary(reader);
                _Id = reader.ReadUInt32();
                _DetectedCount = reader.ReadUInt32();
                _CorrectedDetectedCount = reader.ReadUInt32();
                _Duration = reader.ReadUInt32();
                _DateTime.FromBinary(reader);
            }
        }

        /// <summary>
        /// Writes a MeasurementNuclearData element whose children follow the binary order; each
        /// nested object writes its content inside a wrapper element opened and closed here.
        /// Numbers use the invariant culture so a reader in any locale parses them back.
        /// </summary>
        public override void ToXml(XmlWriter writer)
        {
            {
                writer.WriteStartElement("MeasurementNuclearData");
                {
                    writer.WriteStartElement("AlgorithmData");
                    _AlgorithmData.ToXml(writer);
                    writer.WriteEndElement();

                    writer.WriteStartElement("AlgorithmState");
                    _AlgorithmState.ToXml(writer);
                    writer.WriteEndElement();

                    writer.WriteStartElement("HardwareState");
                    _HardwareState.ToXml(writer);
                    writer.WriteEndElement();

                    writer.WriteElementString("Id", _Id.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("DetectedCount", _DetectedCount.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("CorrectedDetectedCount", _CorrectedDetectedCount.ToString(CultureInfo.InvariantCulture));
                    writer.WriteElementString("Duration", _Duration.ToString(CultureInfo.InvariantCulture));

                    writer.WriteStartElement("DateTime");
                    _DateTime.ToXml(writer);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects exactly the element sequence ToXml produces: ReadStartElement and
        /// ReadElementContentAsString throw XmlException when the next element has another name, so
        /// missing, extra or reordered children fail instead of being skipped. Each
        /// ReadElementContentAsString call consumes its element and leaves the reader on the next
        /// sibling.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            {
                reader.ReadStartElement("MeasurementNuclearData");
                {
                    reader.ReadStartElement("AlgorithmData");
                    _AlgorithmData.FromXml(reader);
                    reader.ReadEndElement();

                    reader.ReadStartElement("AlgorithmState");
                    _AlgorithmState.FromXml(reader);
                    reader.ReadEndElement();

                    reader.ReadStartElement("HardwareState");
                    _HardwareState.FromXml(reader);
                    reader.ReadEndElement();

                    // UInt32.Parse throws FormatException on non-numeric text and
                    // OverflowException for values outside 0 to 4294967295.
                    _Id = UInt32.Parse(reader.ReadElementContentAsString("Id", ""), System.Globalization.CultureInfo.InvariantCulture);
                    _DetectedCount = UInt32.Parse(reader.ReadElementContentAsString("DetectedCount", ""), System.Globalization.CultureInfo.InvariantCulture);
                    _CorrectedDetectedCount = UInt32.Parse(reader.ReadElementContentAsString("CorrectedDetectedCount", ""), System.Globalization.CultureInfo.InvariantCulture);
                    _Duration = UInt32.Parse(reader.ReadElementContentAsString("Duration", ""), System.Globalization.CultureInfo.InvariantCulture);

                    reader.ReadStartElement("DateTime");
                    _DateTime.FromXml(reader);
                    reader.ReadEndElement();
                }
                reader.ReadEndElement();
            }
        }

        /// <summary>
        /// Returns null instead of a byte count; the binary length here also depends on the nested
        /// objects' and timestamp's encodings.
        /// </summary>
        public override UInt32? GetBinaryByteSize()
        {
            return null;
        }
    }
}
