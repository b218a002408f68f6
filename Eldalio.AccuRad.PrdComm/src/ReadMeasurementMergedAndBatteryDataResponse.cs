/*
 * Holds the reply to the merged-and-battery request: a system state record, a merged measurement
 * block, two filtered background rates and a battery block. Both the binary and XML forms start
 * with the command id and a Reserved value. They then keep the fixed order system state, merged
 * data, dose rate, count rate, battery data. The two rates are written directly as 32-bit floats,
 * while the blocks encode themselves. Decoders refill the existing block instances and assign
 * fields directly, so no PropertyChanged events are raised while reading.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    public class ReadMeasurementMergedAndBatteryDataResponse : ProtocolData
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
        /// Only bit 0 of Reserved reaches the binary header. For example, 6 encodes as 0 and
        /// decodes as 0, while XML carries the full number.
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
                // The three block setters throw on null, since every serialiser calls into the
                // blocks without checking. They notify only when != finds a change.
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

        /// <summary>
        /// The filtered rates have no range check. Because NaN never compares equal, assigning NaN
        /// always raises PropertyChanged, even when the rate already holds NaN.
        /// </summary>
        private float _FilteredBackgroundDoseRate;

        public float FilteredBackgroundDoseRate
        {
            get
            {
                return _FilteredBackgroundDoseRate;
            }
            set
            {
                if (_FilteredBackgroundDoseRate != value)
                {
                    _FilteredBackgroundDoseRate = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("FilteredBackgroundDoseRate"));
                }
            }
        }

        private float _FilteredBackgroundCountRate;

        public float FilteredBackgroundCountRate
        {
            get
            {
                return _FilteredBackgroundCountRate;
            }
            set
            {
                if (_FilteredBackgroundCountRate != value)
                {
                    _FilteredBackgroundCountRate = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("FilteredBackgroundCountRate"));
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

        public ReadMeasurementMergedAndBatteryDataResponse() : base()
        {
            _Id = CommandId.MeasMergedBatt;
            _Reserved = 0;
            // The blocks exist from construction so decoding can fill them in place. Both rates
            // start at zero.
            _SystemState = new SystemState();
            _MergedData = new MeasurementMergedData();
            _FilteredBackgroundDoseRate = 0F;
            _FilteredBackgroundCountRate = 0F;
            _BatteryData = new MeasurementBatteryData();
        }

        public override void ToBinary(BinaryWriter writer)
        {
            ushort header = 0;
            header |= (ushort)((ushort)Id & 0x7FFF);
            // With id 0x0022 and Reserved 1, the header is 0x8022. Reserved bits above bit 0 are
            // masked off first.
            header |= (ushort)((Reserved & 1u) << 15);
            writer.Write(header);
            _SystemState.ToBinary(writer);
            _MergedData.ToBinary(writer);
            // Each rate is a 4-byte single written between the merged data and the battery data.
            // FromBinary reads them at the same spot with ReadSingle, so the two methods must
            // change together.
            writer.Write(_FilteredBackgroundDoseRate);
            writer.Write(_FilteredBackgroundCountRate);
            _BatteryData.ToBinary(writer);
        }

        public override void FromBinary(BinaryReader reader)
        {
            ushort header = reader.ReadUInt16();
            _Id = (CommandId)(ushort)((header >> 0) & 0x7FFF);
            // Reserved always becomes 0 or 1 here, whatever value was set before encoding.
            _Reserved = (uint)((header >> 15) & 1);
            _SystemState.FromBinary(reader);
            _MergedData.FromBinary(reader);
            _FilteredBackgroundDoseRate = reader.ReadSingle();
            _FilteredBackgroundCountRate = reader.ReadSingle();
            _BatteryData.FromBinary(reader);
        }

        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("ReadMeasurementMergedAndBatteryDataResponse");
            writer.WriteElementString("Id", _Id.ToString());
            writer.WriteElementString("Reserved", _Reserved.ToString(CultureInfo.InvariantCulture));
            writer.WriteStartElement("SystemState");
            _SystemState.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteStartElement("MergedData");
            _MergedData.ToXml(writer);
            writer.WriteEndElement();
            // Invariant culture keeps the decimal separator fixed, so Single.Parse in FromXml
            // reads the text regardless of the machine's culture.
            writer.WriteElementString("FilteredBackgroundDoseRate", _FilteredBackgroundDoseRate.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("FilteredBackgroundCountRate", _FilteredBackgroundCountRate.ToString(CultureInfo.InvariantCulture));
            writer.WriteStartElement("BatteryData");
            _BatteryData.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement("ReadMeasurementMergedAndBatteryDataResponse");
            _Id = (CommandId)Enum.Parse(typeof(CommandId), reader.ReadElementContentAsString("Id", ""));
            _Reserved = UInt32.Parse(reader.ReadElementContentAsString("Reserved", ""), CultureInfo.InvariantCulture);
            reader.ReadStartElement("SystemState");
            _SystemState.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadStartElement("MergedData");
            _MergedData.FromXml(reader);
            reader.ReadEndElement();
            // Single.Parse throws on empty or non-numeric text, leaving the id, Reserved and the
            // already-read blocks replaced.
            _FilteredBackgroundDoseRate = Single.Parse(reader.ReadElementContentAsString("FilteredBackgroundDoseRate", ""), CultureInfo.InvariantCulture);
            _FilteredBackgroundCountRate = Single.Parse(reader.ReadElementContentAsString("FilteredBackgroundCountRate", ""), CultureInfo.InvariantCulture);
            reader.ReadStartElement("BatteryData");
            _BatteryData.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadEndElement();
        }

        /// <summary>
        /// Returns null, because the length includes the three block encodings as well as the fixed
        /// 2-byte header and the two 4-byte rates.
        /// </summary>
        public override uint? GetBinaryByteSize()
        {
            return null;
        }
    }
}
