/*
 * Holds the reply to the combined measurement request: a system state record followed by nuclear,
 * high-range, merged and battery measurement blocks, each encoded by its own type. ToBinary writes
 * a 16-bit header (command id in bits 0–14, Reserved in bit 15) and then asks each block to write
 * itself in a fixed order. FromBinary reads the header and refills the same block instances in
 * that same order. ToXml and FromXml mirror this with one child element per block, wrapped in a
 * root element named after the class. Fields are assigned directly while decoding, so
 * PropertyChanged is not raised.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    public class ReadMeasurementLowRangeHighRangeMergedAndBatteryDataResponse : ProtocolData
    {
        public override event PropertyChangedEventHandler PropertyChanged;

        private CommandId _Id;

        public CommandId Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    _Id = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Id"));
                }
            }
        }

        /// <summary>
        /// Reserved is a uint in memory, but only its lowest bit travels in the binary header, in
        /// bit 15. For example, 3 is written as 1 and reads back as 1. The XML form keeps the whole
        /// value.
        /// </summary>
        private uint _Reserved;

        public uint Reserved
        {
            get
            {
                return _Reserved;
            }
            set
            {
                if (_Reserved != value)
                {
                    _Reserved = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Reserved"));
                }
            }
        }

        private SystemState _SystemState;

        public SystemState SystemState
        {
            get
            {
                return _SystemState;
            }
            set
            {
                // This setter and the other block setters refuse null because every serialiser
                // dereferences the blocks unconditionally. A value the != comparison finds
                // unchanged does nothing.
                if (value == null)
                {
                    throw new ArgumentException("value can't be null");
                }
                else if (_SystemState != value)
                {
                    _SystemState = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SystemState"));
                }
            }
        }

        private MeasurementNuclearData _NuclearData;

        public MeasurementNuclearData NuclearData
        {
            get
            {
                return _NuclearData;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentException("value can't be null");
                }
                else if (_NuclearData != value)
                {
                    _NuclearData = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("NuclearData"));
                }
            }
        }

        private MeasurementHighRangeData _HighRangeData;

        public MeasurementHighRangeData HighRangeData
        {
            get
            {
                return _HighRangeData;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentException("value can't be null");
                }
                else if (_HighRangeData != value)
                {
                    _HighRangeData = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("HighRangeData"));
                }
            }
        }

        private MeasurementMergedData _MergedData;

        public MeasurementMergedData MergedData
        {
            get
            {
                return _MergedData;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentException("value can't be null");
                }
                else if (_MergedData != value)
                {
                    _MergedData = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MergedData"));
                }
            }
        }

        private MeasurementBatteryData _BatteryData;

        public MeasurementBatteryData BatteryData
        {
            get
            {
                return _BatteryData;
            }
            set
            {
                if (value == null)
                {
                    throw new ArgumentException("value can't be null");
                }
                else if (_BatteryData != value)
                {
                    _BatteryData = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BatteryData"));
                }
            }
        }

        public ReadMeasurementLowRangeHighRangeMergedAndBatteryDataResponse() : base()
        {
            _Id = CommandId.MeasSedPrdSed15kevMergedBatt;
            _Reserved = 0;
            // All five blocks are created up front, so a reply can be decoded straight after
            // construction without the caller supplying instances.
            _SystemState = new SystemState();
            _NuclearData = new MeasurementNuclearData();
            _HighRangeData = new MeasurementHighRangeData();
            _MergedData = new MeasurementMergedData();
            _BatteryData = new MeasurementBatteryData();
        }

        public override void ToBinary(BinaryWriter writer)
        {
            ushort header = 0;
            header |= (ushort)((ushort)Id & 0x7FFF);
            // Example: id 0x0010 and Reserved 1 give 0x0010 | 0x8000 = 0x8010. The & 1u drops the
            // higher Reserved bits before the shift.
            header |= (ushort)((Reserved & 1u) << 15);
            writer.Write(header);
            // Block order defines the wire layout: system state, nuclear, high-range, merged,
            // battery. FromBinary reads in this exact order, so moving one call without the other
            // misaligns every later field.
            _SystemState.ToBinary(writer);
            _NuclearData.ToBinary(writer);
            _HighRangeData.ToBinary(writer);
            _MergedData.ToBinary(writer);
            _BatteryData.ToBinary(writer);
        }

        public override void FromBinary(BinaryReader reader)
        {
            ushort header = reader.ReadUInt16();
            _Id = (CommandId)(ushort)((header >> 0) & 0x7FFF);
            // Bit 15 is stored as 0 or 1, so a Reserved value above 1 set before encoding cannot
            // come back from the binary form.
            _Reserved = (uint)((header >> 15) & 1);
            // Blocks are filled in place. Objects obtained earlier from the properties are the
            // ones updated, and no new instances are created.
            _SystemState.FromBinary(reader);
            _NuclearData.FromBinary(reader);
            _HighRangeData.FromBinary(reader);
            _MergedData.FromBinary(reader);
            _BatteryData.FromBinary(reader);
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("ReadMeasurementLowRangeHighRangeMergedAndBatteryDataResponse");
            writer.WriteElementString("Id", _Id.ToString());
            // Reserved is written in full using invariant culture, so XML round-trips values that
            // the binary header would truncate.
            writer.WriteElementString("Reserved", _Reserved.ToString(CultureInfo.InvariantCulture));
            writer.WriteStartElement("SystemState");
            _SystemState.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteStartElement("NuclearData");
            _NuclearData.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteStartElement("HighRangeData");
            _HighRangeData.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteStartElement("MergedData");
            _MergedData.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteStartElement("BatteryData");
            _BatteryData.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("ReadMeasurementLowRangeHighRangeMergedAndBatteryDataResponse");
            // Enum.Parse takes the member name written by ToXml, or a number for an undefined id,
            // and throws on anything else.
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            // UInt32.Parse throws on empty, negative or too-large text. The read then stops part
            // way, with the id already overwritten.
            _Reserved = UInt32.Parse(reader.ReadElementContentAsString("Reserved", ""), CultureInfo.InvariantCulture);
            // Each block element is entered, handed to that block's own reader, and closed. The
            // element order must match ToXml, because ReadStartElement fails on a different name.
            reader.ReadStartElement("SystemState");
            _SystemState.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadStartElement("NuclearData");
            _NuclearData.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadStartElement("HighRangeData");
            _HighRangeData.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadStartElement("MergedData");
            _MergedData.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadStartElement("BatteryData");
            _BatteryData.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadEndElement();
        }

        /// <summary>
        /// Returns null, since the length is the 2-byte header plus whatever the five blocks write.
        /// </summary>
        public override uint? GetBinaryByteSize()
        {
            return null;
        }
    }
}
