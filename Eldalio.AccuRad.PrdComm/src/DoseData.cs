/*
 * Holds one dose-log record and moves it between three forms: change-notifying properties that
 * callers edit, a little-endian binary stream and an XML element. ToBinary and FromBinary walk the
 * fields in one fixed order, packing the two saturation flags and the two origins into a single
 * byte. ToXml and FromXml walk the same order as named child elements. Every setter compares
 * before it assigns, so writing an equal value raises nothing. The two dates are not encoded here:
 * each hands the work to its own ToBinary, FromBinary, ToXml or FromXml on the value held in its
 * field.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// One record of the dose log. No document fixes its layout; it follows the event records
    /// (EventData_1_0_0_0), little-endian: Id (UInt32), Index (UInt16, the record's place in the
    /// log, which the client exports), StartDate, EndDate, SecondsFromDeviceStartup (Single), one
    /// flag byte (bit 0 IsMinSaturated, bit 1 IsMaxSaturated, bits 2-3 MaxDoseRateOrigin, bits 4-5
    /// MeanDoseRateOrigin, bits 6-7 zero), the TimeZone byte, then MaxDoseRate, MeanDoseRate and
    /// Dose (Single).
    /// </summary>
    public class DoseData : ProtocolData
    {
        #region data accessor

        /// <summary>
        /// Unique ID
        /// </summary>
        UInt32 _Id = 0;
        /// <summary>
        /// Index of the record in the dose log, as ReadDosesByIndexRequest addresses it
        /// </summary>
        UInt16 _Index = 0;
        /// <summary>
        /// First Measurement Date
        /// </summary>
        DateTime _StartDate = new DateTime();
        /// <summary>
        /// Last Measurement Date
        /// </summary>
        DateTime _EndDate = new DateTime();
        /// <summary>
        /// Time in Seconds from Device Startup when the record ended
        /// </summary>
        Single _SecondsFromDeviceStartup = 0;
        /// <summary>
        /// The minimum dose rate was saturated
        /// </summary>
        bool _IsMinSaturated = false;
        /// <summary>
        /// The maximum dose rate was saturated
        /// </summary>
        bool _IsMaxSaturated = false;
        /// <summary>
        /// Origin of Max Dose Rate
        /// </summary>
        MeasurementOrigin _MaxDoseRateOrigin = MeasurementOrigin.Unknown;
        /// <summary>
        /// Origin of Mean Dose Rate
        /// </summary>
        MeasurementOrigin _MeanDoseRateOrigin = MeasurementOrigin.Unknown;
        /// <summary>
        /// TimeZone of Start and End Date
        /// </summary>
        TimeZone _TimeZone = TimeZone.UtcM1200;
        /// <summary>
        /// Maximum Measured Dose Rate
        /// </summary>
        Single _MaxDoseRate = 0;
        /// <summary>
        /// Mean Measured Dose Rate
        /// </summary>
        Single _MeanDoseRate = 0;
        /// <summary>
        /// Measured Dose
        /// </summary>
        Single _Dose = 0;

        /// <summary>
        /// Raised only on a real change. FromBinary and FromXml assign the fields directly and
        /// raise nothing.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each setter here follows one pattern: compare with the backing field, assign, then raise
        /// PropertyChanged with the property name. A listener that reads the property during the
        /// event therefore already sees the new value.
        /// </summary>
        public UInt32 Id
        {
            get { return _Id; }
            set { if (_Id != value) { _Id = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Id")); } }
        }
        public UInt16 Index
        {
            get { return _Index; }
            set { if (_Index != value) { _Index = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Index")); } }
        }
        public DateTime StartDate
        {
            get { return _StartDate; }
            // The value is stored as given, and nothing here checks that it falls before EndDate.
            set { if (value == null) throw new ArgumentException("value can't be null"); if (_StartDate != value) { _StartDate = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("StartDate")); } }
        }
        public DateTime EndDate
        {
            get { return _EndDate; }
            set { if (value == null) throw new ArgumentException("value can't be null"); if (_EndDate != value) { _EndDate = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("EndDate")); } }
        }
        public Single SecondsFromDeviceStartup
        {
            get { return _SecondsFromDeviceStartup; }
            // For the Single properties, NaN never equals itself, so assigning NaN when the field
            // already holds NaN raises PropertyChanged again.
            set { if (_SecondsFromDeviceStartup != value) { _SecondsFromDeviceStartup = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SecondsFromDeviceStartup")); } }
        }
        public bool IsMinSaturated
        {
            get { return _IsMinSaturated; }
            set { if (_IsMinSaturated != value) { _IsMinSaturated = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsMinSaturated")); } }
        }
        public bool IsMaxSaturated
        {
            get { return _IsMaxSaturated; }
            set { if (_IsMaxSaturated != value) { _IsMaxSaturated = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsMaxSaturated")); } }
        }
        public MeasurementOrigin MaxDoseRateOrigin
        {
            get { return _MaxDoseRateOrigin; }
            set { if (_MaxDoseRateOrigin != value) { _MaxDoseRateOrigin = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MaxDoseRateOrigin")); } }
        }
        public MeasurementOrigin MeanDoseRateOrigin
        {
            get { return _MeanDoseRateOrigin; }
            set { if (_MeanDoseRateOrigin != value) { _MeanDoseRateOrigin = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MeanDoseRateOrigin")); } }
        }
        public TimeZone TimeZone
        {
            get { return _TimeZone; }
            // Changing TimeZone leaves StartDate and EndDate as they are; the stored dates are not
            // shifted.
            set { if (_TimeZone != value) { _TimeZone = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("TimeZone")); } }
        }
        public Single MaxDoseRate
        {
            get { return _MaxDoseRate; }
            set { if (_MaxDoseRate != value) { _MaxDoseRate = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MaxDoseRate")); } }
        }
        public Single MeanDoseRate
        {
            get { return _MeanDoseRate; }
            set { if (_MeanDoseRate != value) { _MeanDoseRate = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MeanDoseRate")); } }
        }
        public Single Dose
        {
            get { return _Dose; }
            set { if (_Dose != value) { _Dose = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Dose")); } }
        }

        #endregion

        #region serialize and deserialize
        /// <summary>
        /// FromBinary reads exactly this sequence, so inserting, removing or reordering a field
        /// means changing both methods together. BinaryWriter writes every integer and Single
        /// little-endian, as the layout requires.
        /// </summary>
        public override void ToBinary(BinaryWriter writer)
        {
            writer.Write(_Id);
            writer.Write(_Index);

            // Start Date, End Date
            _StartDate.ToBinary(writer);
            _EndDate.ToBinary(writer);

            writer.Write(_SecondsFromDeviceStartup);

            // Each origin keeps only its low two bits, as in the event records.
            byte tmpFlags = 0;
            // Example: IsMinSaturated true, IsMaxSaturated false, a MaxDoseRateOrigin of numeric
            // value 2 and a MeanDoseRateOrigin of value 1 give 0x01 | 0x00 | 0x08 | 0x10 = 0x19,
            // with bits 6 and 7 left zero.
            tmpFlags |= (byte)((IsMinSaturated ? 1 : 0) & 0x01);
            tmpFlags |= (byte)(((IsMaxSaturated ? 1 : 0) & 0x01) << 1);
            // An origin of numeric value 5 is masked to 1 here, so it reads back as 1.
            tmpFlags |= (byte)(((byte)MaxDoseRateOrigin & 0x03) << 2);
            tmpFlags |= (byte)(((byte)MeanDoseRateOrigin & 0x03) << 4);
            writer.Write(tmpFlags);

            writer.Write((byte)_TimeZone);

            writer.Write(_MaxDoseRate);
            writer.Write(_MeanDoseRate);
            writer.Write(_Dose);
        }

        /// <summary>
        /// Reads into the existing fields in the order ToBinary writes them. If the stream ends
        /// early, BinaryReader throws EndOfStreamException. The fields read before that point keep
        /// their new values, and the rest keep their old ones.
        /// </summary>
        public override void FromBinary(BinaryReader reader)
        {
            _Id = reader.ReadUInt32();
            _Index = reader.ReadUInt16();

            // Start Date, End Date
            _StartDate.FromBinary(reader);
            _EndDate.FromBinary(reader);

            _SecondsFromDeviceStartup = reader.ReadSingle();

            byte tmpFlags = reader.ReadByte();
            // Decoding mirrors ToBinary: 0x19 gives IsMinSaturated true, IsMaxSaturated false,
            // MaxDoseRateOrigin 2 and MeanDoseRateOrigin 1. Bits 6 and 7 are never read, so 0xD9
            // decodes to the same four values.
            _IsMinSaturated = (tmpFlags & 0x01) != 0;
            _IsMaxSaturated = ((tmpFlags >> 1) & 0x01) != 0;
            _MaxDoseRateOrigin = (MeasurementOrigin)((tmpFlags >> 2) & 0x03);
            _MeanDoseRateOrigin = (MeasurementOrigin)((tmpFlags >> 4) & 0x03);

            // Any byte from 0 to 255 is cast to TimeZone without checking that the enum defines
            // that value.
            _TimeZone = (TimeZone)reader.ReadByte();

            _MaxDoseRate = reader.ReadSingle();
            _MeanDoseRate = reader.ReadSingle();
            _Dose = reader.ReadSingle();
        }

        /// <summary>
        /// Element names come from nameof, so renaming a property renames its XML element.
        /// Documents written under the old name then no longer load through FromXml.
        /// </summary>
        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement(nameof(DoseData));
            writer.WriteElementString(nameof(Id), _Id.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(nameof(Index), _Index.ToString(CultureInfo.InvariantCulture));
            // Each date gets a wrapper element named after its property here, and the date's own
            // ToXml writes what goes inside. FromXml strips the same wrapper before handing the
            // reader on.
            writer.WriteStartElement(nameof(StartDate));
            _StartDate.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteStartElement(nameof(EndDate));
            _EndDate.ToXml(writer);
            writer.WriteEndElement();
            writer.WriteElementString(nameof(SecondsFromDeviceStartup), _SecondsFromDeviceStartup.ToString(CultureInfo.InvariantCulture));
            // bool.ToString writes "True" or "False". FromXml turns either back into the same
            // value, because its match against "true" ignores case.
            writer.WriteElementString(nameof(IsMinSaturated), _IsMinSaturated.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(nameof(IsMaxSaturated), _IsMaxSaturated.ToString(CultureInfo.InvariantCulture));
            // An enum writes its member name, or a plain number when the value has no name;
            // Enum.Parse in FromXml accepts both forms.
            writer.WriteElementString(nameof(MaxDoseRateOrigin), _MaxDoseRateOrigin.ToString());
            writer.WriteElementString(nameof(MeanDoseRateOrigin), _MeanDoseRateOrigin.ToString());
            writer.WriteElementString(nameof(TimeZone), _TimeZone.ToString());
            writer.WriteElementString(nameof(MaxDoseRate), _MaxDoseRate.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(nameof(MeanDoseRate), _MeanDoseRate.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(nameof(Dose), _Dose.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        /// <summary>
        /// The reader must be on the DoseData start tag. Each field is assigned as soon as its
        /// element is read, so a failure partway leaves earlier fields replaced, later ones
        /// untouched and the reader inside the element.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            // Elements must come in the order ToXml writes them.
            reader.ReadStartElement(nameof(DoseData));
            // The element must have exactly this local name and an empty namespace, or
            // ReadElementContentAsString throws XmlException. "4294967295" is the largest Id
            // accepted, and "-1" throws OverflowException.
            _Id = UInt32.Parse(reader.ReadElementContentAsString(nameof(Id), ""), CultureInfo.InvariantCulture);
            _Index = UInt16.Parse(reader.ReadElementContentAsString(nameof(Index), ""), CultureInfo.InvariantCulture);
            reader.ReadStartElement(nameof(StartDate));
            _StartDate.FromXml(reader);
            reader.ReadEndElement();
            reader.ReadStartElement(nameof(EndDate));
            _EndDate.FromXml(reader);
            reader.ReadEndElement();
            _SecondsFromDeviceStartup = Single.Parse(reader.ReadElementContentAsString(nameof(SecondsFromDeviceStartup), ""), CultureInfo.InvariantCulture);
            // Only some casing of "true" sets the flag; "1", "yes" or an empty element gives false
            // without an exception.
            _IsMinSaturated = string.Equals(reader.ReadElementContentAsString(nameof(IsMinSaturated), ""), "true", StringComparison.OrdinalIgnoreCase);
            _IsMaxSaturated = string.Equals(reader.ReadElementContentAsString(nameof(IsMaxSaturated), ""), "true", StringComparison.OrdinalIgnoreCase);
            _MaxDoseRateOrigin = (MeasurementOrigin)Enum.Parse(typeof(MeasurementOrigin), reader.ReadElementContentAsString(nameof(MaxDoseRateOrigin), ""));
            _MeanDoseRateOrigin = (MeasurementOrigin)Enum.Parse(typeof(MeasurementOrigin), reader.ReadElementContentAsString(nameof(MeanDoseRateOrigin), ""));
            _TimeZone = (TimeZone)Enum.Parse(typeof(TimeZone), reader.ReadElementContentAsString(nameof(TimeZone), ""));
            _MaxDoseRate = Single.Parse(reader.ReadElementContentAsString(nameof(MaxDoseRate), ""), CultureInfo.InvariantCulture);
            _MeanDoseRate = Single.Parse(reader.ReadElementContentAsString(nameof(MeanDoseRate), ""), CultureInfo.InvariantCulture);
            _Dose = Single.Parse(reader.ReadElementContentAsString(nameof(Dose), ""), CultureInfo.InvariantCulture);
            reader.ReadEndElement();
        }

        /// <summary>
        /// Returns null instead of a byte count. The fixed-width fields alone take 24 bytes, 4 + 2
        /// + 4 + 1 + 1 + 12, and the two dates add whatever their own ToBinary writes.
        /// </summary>
        public override UInt32? GetBinaryByteSize()
        {
            return null;
        }
        #endregion
    }
}
