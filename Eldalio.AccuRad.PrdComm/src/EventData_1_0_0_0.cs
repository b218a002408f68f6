/*
 * Holds one event record (type, id, start and end dates, uptime, acknowledgment and UTC flags,
 * three dose-rate readings with their origins, time zone and dose) and converts it to and from a
 * packed binary form and an XML form. Setters store a value and raise PropertyChanged only when it
 * differs. ToBinary/FromBinary and ToXml/FromXml read and write the private fields directly, so
 * loading a record never raises change events. Each writer and its matching reader must visit the
 * fields in the same order: the binary form has no tags, and the XML reader demands its elements
 * in sequence.
 */
using System;
using System.Xml;
using System.IO;
using System.Linq;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Globalization;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// A fresh instance holds zero numbers, false flags, Unknown origins, Type Vbs and TimeZone
    /// UtcM1200 until a setter, FromBinary or FromXml fills it.
    /// </summary>
    public class EventData_1_0_0_0 : EventData
    {
        #region data accessor

        /// <summary>
        /// Type of Event
        /// </summary>
        EventType _Type = EventType.Vbs;
        /// <summary>
        /// Unique ID. Must not be 0
        /// </summary>
        UInt32 _Id = 0;
        /// <summary>
        /// First Measurement Date
        /// </summary>
        DateTime _StartDate = new DateTime();
        /// <summary>
        /// Last Measurement Date
        /// </summary>
        DateTime _EndDate = new DateTime();
        /// <summary>
        /// Time in Seconds from Device Startup when Event ended
        /// </summary>
        Single _SecondsFromDeviceStartup = 0;
        /// <summary>
        /// Used for PRD Control. Set to true when acknowledged by remote control
        /// </summary>
        bool _IsAckRemote = false;
        /// <summary>
        /// Date includes UTC offset
        /// </summary>
        bool _IsUtcDateTime = false;
        /// <summary>
        /// Origin of Min, Max and Mean Dose Rate
        /// </summary>
        MeasurementOrigin _MinDoseRateOrigin = MeasurementOrigin.Unknown, _MaxDoseRateOrigin = MeasurementOrigin.Unknown, _MeanDoseRateOrigin = MeasurementOrigin.Unknown;
        /// <summary>
        /// TimeZone of Start and End Date
        /// </summary>
        TimeZone _TimeZone = TimeZone.UtcM1200;
        /// <summary>
        /// Minimum Measured Dose Rate
        /// </summary>
        Single _MinDoseRate = 0, _MaxDoseRate = 0, _MeanDoseRate = 0;
        /// <summary>
        /// Measured Dose
        /// </summary>
        Single _Dose = 0;

        /// <summary>
        /// Raised synchronously inside a setter, after the field is already updated, with the
        /// property name passed as a literal string. FromBinary and FromXml assign fields directly
        /// and never raise it, so bound views keep old values until they re-read the object.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter here has the same shape: compare with the stored value, assign, then
        /// notify. Assigning an equal value does nothing. The string in PropertyChangedEventArgs
        /// must match the property name, or listeners that filter by name miss the change.
        /// </summary>
        public override EventType Type
        {
            get { return _Type; }
            set
            {
                if (_Type != value)
                {
                    _Type = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Type"));
                }
            }
        }
        public override UInt32 Id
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
        public override DateTime StartDate
        {
            get { return _StartDate; }
            set
            {
                if (value == null) { throw new ArgumentException("value can't be null"); }
                if (_StartDate != value)
                {
                    _StartDate = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("StartDate"));
                }
            }
        }
        public override DateTime EndDate
        {
            get { return _EndDate; }
            set
            {
                if (value == null) { throw new ArgumentException("value can't be null"); }
                if (_EndDate != value)
                {
                    _EndDate = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("EndDate"));
                }
            }
        }
        public override Single SecondsFromDeviceStartup
        {
            get { return _SecondsFromDeviceStartup; }
            set
            {
                // Single comparison follows IEEE rules. Assigning NaN raises the event every time,
                // even when NaN is already stored, because NaN != NaN is true. Switching between 0
                // and -0 raises nothing, since the two compare equal.
                if (_SecondsFromDeviceStartup != value)
                {
                    _SecondsFromDeviceStartup = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SecondsFromDeviceStartup"));
                }
            }
        }
        public override bool IsAckRemote
        {
            get { return _IsAckRemote; }
            set
            {
                if (_IsAckRemote != value)
                {
                    _IsAckRemote = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsAckRemote"));
                }
            }
        }
        /// <summary>
        /// Unlike most properties here it has no override, so code holding only an EventData
        /// reference doesn't reach this accessor. ToBinary packs it into bit 1 of the flags byte.
        /// </summary>
        public bool IsUtcDateTime
        {
            get { return _IsUtcDateTime; }
            set
            {
                if (_IsUtcDateTime != value)
                {
                    _IsUtcDateTime = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsUtcDateTime"));
                }
            }
        }
        public override MeasurementOrigin MinDoseRateOrigin
        {
            get { return _MinDoseRateOrigin; }
            set
            {
                if (_MinDoseRateOrigin != value)
                {
                    _MinDoseRateOrigin = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MinDoseRateOrigin"));
                }
            }
        }
        public override MeasurementOrigin MaxDoseRateOrigin
        {
            get { return _MaxDoseRateOrigin; }
            set
            {
                if (_MaxDoseRateOrigin != value)
                {
                    _MaxDoseRateOrigin = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MaxDoseRateOrigin"));
                }
            }
        }
        public override MeasurementOrigin MeanDoseRateOrigin
        {
            get { return _MeanDoseRateOrigin; }
            set
            {
                if (_MeanDoseRateOrigin != value)
                {
                    _MeanDoseRateOrigin = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MeanDoseRateOrigin"));
                }
            }
        }
        /// <summary>
        /// Also declared without override. ToBinary casts it to a single byte, so its underlying
        /// value must fit in 0–255 to survive the round trip.
        /// </summary>
        public TimeZone TimeZone
        {
            get { return _TimeZone; }
            set
            {
                if (_TimeZone != value)
                {
                    _TimeZone = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("TimeZone"));
                }
            }
        }
        public override Single MinDoseRate
        {
            get { return _MinDoseRate; }
            set
            {
                if (_MinDoseRate != value)
                {
                    _MinDoseRate = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MinDoseRate"));
                }
            }
        }
        public override Single MaxDoseRate
        {
            get { return _MaxDoseRate; }
            set
            {
                if (_MaxDoseRate != value)
                {
                    _MaxDoseRate = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MaxDoseRate"));
                }
            }
        }
        public override Single MeanDoseRate
        {
            get { return _MeanDoseRate; }
            set
            {
                if (_MeanDoseRate != value)
                {
                    _MeanDoseRate = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MeanDoseRate"));
                }
            }
        }
        public override Single Dose
        {
            get { return _Dose; }
            set
            {
                if (_Dose != value)
                {
                    _Dose = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Dose"));
                }
            }
        }

        #endregion

        #region public functions
        #region serialize and deserialize
        /// <summary>
        /// Writes fields in a fixed order with no tags or length prefix: Type (1 byte), Id (4
        /// bytes, little-endian as BinaryWriter always writes), both dates, uptime (4), a flags
        /// byte, TimeZone (1 byte), then MinDoseRate, MaxDoseRate, MeanDoseRate and Dose (4 each).
        /// That is 27 bytes plus whatever the two dates write. FromBinary must read in exactly this
        /// order.
        /// </summary>
        public override void ToBinary(BinaryWriter writer)
        {
            // no conversion needed
            writer.Write((byte)_Type);

            // no conversion needed
            writer.Write(_Id);

            // Start Date, End Date
            _StartDate.ToBinary(writer);
            // Start date comes before end date. Each date encodes itself, and FromBinary restores
            // them in the same order.
            _EndDate.ToBinary(writer);

            // no conversion needed
            writer.Write(_SecondsFromDeviceStartup);

            // Flags byte layout, low bit first: bit 0 IsAckRemote, bit 1 IsUtcDateTime, bits 2–3
            // MinDoseRateOrigin, bits 4–5 MaxDoseRateOrigin, bits 6–7 MeanDoseRateOrigin. Example:
            // acknowledged, not UTC, with origin values 1, 2 and 3, gives 0x01 | 0x04 | 0x20 |
            // 0xC0 = 0xE5.
            byte tmpFlags = 0;
            // 1 bit
            tmpFlags |= (byte)((IsAckRemote ? 1 : 0) & 0x01);
            // 1 bit
            tmpFlags |= (byte)(((IsUtcDateTime ? 1 : 0) & 0x01) << 1);
            // 2 bits
            tmpFlags |= (byte)(((byte)MinDoseRateOrigin & 0x03) << 2);
            // The 0x03 mask keeps only two bits per origin. An origin value of 4 or more loses its
            // high bits (5 becomes 1) and reads back as a different origin.
            tmpFlags |= (byte)(((byte)MaxDoseRateOrigin & 0x03) << 4);
            tmpFlags |= (byte)(((byte)MeanDoseRateOrigin & 0x03) << 6);
            writer.Write(tmpFlags);

            // no conversion needed
            writer.Write((byte)_TimeZone);

            // no conversion needed
            writer.Write(_MinDoseRate);
            writer.Write(_MaxDoseRate);
            writer.Write(_MeanDoseRate);
            writer.Write(_Dose);
        }
        /// <summary>
        /// Reads in the order ToBinary writes, assigning fields directly so no PropertyChanged
        /// fires. Nothing is validated: any byte becomes an EventType or TimeZone value, defined or
        /// not. If the stream ends early, BinaryReader throws EndOfStreamException partway through,
        /// and the fields read before that point have already been overwritten.
        /// </summary>
        public override void FromBinary(BinaryReader reader)
        {
            // no conversion needed
            _Type = (EventType)reader.ReadByte();

            // no conversion needed
            _Id = reader.ReadUInt32();

            // Start Date, End Date
            _StartDate.FromBinary(reader);
            _EndDate.FromBinary(reader);

            // no conversion needed
            _SecondsFromDeviceStartup = reader.ReadSingle();

            // Reverses the packing in ToBinary. For 0xE5, bit 0 gives true, bit 1 gives false,
            // (0xE5 >> 2) & 3 = 1, (0xE5 >> 4) & 3 = 2 and (0xE5 >> 6) & 3 = 3. The casts don't
            // check that these numbers name defined enum members.
            byte tmpFlags = reader.ReadByte();
            // 1 bit
            _IsAckRemote = ((tmpFlags >> 0) & 0x01) == 1 ? true : false;
            // 1 bit
            _IsUtcDateTime = ((tmpFlags >> 1) & 0x01) == 1 ? true : false;
            // 2 bits
            _MinDoseRateOrigin = (MeasurementOrigin)(((tmpFlags >> 2) & 0x03));
            _MaxDoseRateOrigin = (MeasurementOrigin)(((tmpFlags >> 4) & 0x03));
            _MeanDoseRateOrigin = (MeasurementOrigin)(((tmpFlags >> 6) & 0x03));

            // no conversion needed
            _TimeZone = (TimeZone)reader.ReadByte();

            // no conversion needed
            _MinDoseRate = reader.ReadSingle();
            _MaxDoseRate = reader.ReadSingle();
            _MeanDoseRate = reader.ReadSingle();
            _Dose = reader.ReadSingle();
        }
        /// <summary>
        /// Writes an element named EventData (the base type's name, not this class's) with one
        /// child per field in a fixed order. Numbers use the invariant culture, so 0.5 is written
        /// as 0.5 on any machine locale. Enums are written by member name, or as a number when the
        /// value is undefined.
        /// </summary>
        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement(nameof(EventData));
            writer.WriteElementString(nameof(Type), _Type.ToString());
            writer.WriteElementString(nameof(Id), _Id.ToString(CultureInfo.InvariantCulture));
            writer.WriteStartElement(nameof(StartDate));
            _StartDate.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteStartElement(nameof(EndDate));
            _EndDate.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteElementString(nameof(SecondsFromDeviceStartup), _SecondsFromDeviceStartup.ToString(CultureInfo.InvariantCulture));
            // bool.ToString yields True or False, which FromXml accepts because it compares
            // case-insensitively.
            writer.WriteElementString(nameof(IsAckRemote), _IsAckRemote.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(nameof(IsUtcDateTime), _IsUtcDateTime.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(nameof(MinDoseRateOrigin), _MinDoseRateOrigin.ToString());
            writer.WriteElementString(nameof(MaxDoseRateOrigin), _MaxDoseRateOrigin.ToString());
            writer.WriteElementString(nameof(MeanDoseRateOrigin), _MeanDoseRateOrigin.ToString());
            writer.WriteElementString(nameof(TimeZone), _TimeZone.ToString());
            writer.WriteElementString(nameof(MinDoseRate), _MinDoseRate.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(nameof(MaxDoseRate), _MaxDoseRate.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(nameof(MeanDoseRate), _MeanDoseRate.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(nameof(Dose), _Dose.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }
        /// <summary>
        /// Expects exactly the element sequence ToXml produces, each child in the empty namespace.
        /// ReadElementContentAsString throws XmlException when the next element has another name,
        /// so reordered, missing or extra children abort the read. Fields assigned before the
        /// failure keep their new values.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            reader.ReadStartElement(nameof(EventData));
            // Enum.Parse is case-sensitive here and accepts either a member name or a numeric
            // string. An unknown name throws ArgumentException.
            _Type = (EventType)Enum.Parse(typeof(EventType), reader.ReadElementContentAsString(nameof(Type), ""));
            _Id = UInt32.Parse(reader.ReadElementContentAsString(nameof(Id), ""), CultureInfo.InvariantCulture);
            reader.ReadStartElement(nameof(StartDate));
            _StartDate.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadStartElement(nameof(EndDate));
            _EndDate.FromXml(reader);
            reader.ReadEndElement();
            // Parsed with the invariant culture: 0.5 succeeds, while 0,5 or an empty element
            // throws FormatException.
            _SecondsFromDeviceStartup = Single.Parse(reader.ReadElementContentAsString(nameof(SecondsFromDeviceStartup), ""), CultureInfo.InvariantCulture);
            // Only the text true, in any letter case, gives true. Values such as 1, an empty
            // element or any other text read as false instead of failing.
            _IsAckRemote = string.Equals(reader.ReadElementContentAsString(nameof(IsAckRemote), ""), "true", StringComparison.OrdinalIgnoreCase);
            _IsUtcDateTime = string.Equals(reader.ReadElementContentAsString(nameof(IsUtcDateTime), ""), "true", StringComparison.OrdinalIgnoreCase);
            _MinDoseRateOrigin = (MeasurementOrigin)Enum.Parse(typeof(MeasurementOrigin), reader.ReadElementContentAsString(nameof(MinDoseRateOrigin), ""));
            _MaxDoseRateOrigin = (MeasurementOrigin)Enum.Parse(typeof(MeasurementOrigin), reader.ReadElementContentAsString(nameof(MaxDoseRateOrigin), ""));
            _MeanDoseRateOrigin = (MeasurementOrigin)Enum.Parse(typeof(MeasurementOrigin), reader.ReadElementContentAsString(nameof(MeanDoseRateOrigin), ""));
            _TimeZone = (TimeZone)Enum.Parse(typeof(TimeZone), reader.ReadElementContentAsString(nameof(TimeZone), ""));
            _MinDoseRate = Single.Parse(reader.ReadElementContentAsString(nameof(MinDoseRate), ""), CultureInfo.InvariantCulture);
            _MaxDoseRate = Single.Parse(reader.ReadElementContentAsString(nameof(MaxDoseRate), ""), CultureInfo.InvariantCulture);
            _MeanDoseRate = Single.Parse(reader.ReadElementContentAsString(nameof(MeanDoseRate), ""), CultureInfo.InvariantCulture);
            _Dose = Single.Parse(reader.ReadElementContentAsString(nameof(Dose), ""), CultureInfo.InvariantCulture);
            reader.ReadEndElement();
        }
        /// <summary>
        /// Returns null rather than a byte count. The fixed fields take 27 bytes, but the two dates
        /// add a length this class doesn't compute.
        /// </summary>
        public override UInt32? GetBinaryByteSize()
        {
            // Varialbe size
            return null;
        }
        #endregion
        #endregion
    }
}
