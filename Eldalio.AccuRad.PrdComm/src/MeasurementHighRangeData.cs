/*
 * Holds one high-range measurement record and converts it both ways between a packed binary frame
 * and an XML element. Each property setter compares the new value with the stored one and raises
 * PropertyChanged only when it differs. The four serialization methods read and write the private
 * fields directly. The binary frame has no tags or lengths, and the XML reader expects elements in
 * a set order, so each To method and its From partner must change together. The timestamp is an
 * object held by this record: its own ToBinary, FromBinary, ToXml and FromXml are called from
 * here, and decoding fills that same object in place.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
   /// <summary>
   /// A high-range reading: a timestamp, four single-precision values and a byte of status flags.
   /// </summary>
   public class MeasurementHighRangeData: ProtocolData
   {
      #region Public Event Handlers
      /// <summary>
      /// A subscriber that needs decoded values has to read the properties again after FromBinary
      /// or FromXml, since only the setters raise this event.
      /// </summary>
      public override event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
      #endregion Public Event Handlers

      #region Public Properties

      public DateTime DateTime
      {
         get
         {
            return _DateTime;
         }
         set
         {
            // Rejecting null keeps the stored timestamp usable, since ToBinary, FromBinary and
            // both XML methods call into it without checking.
            if (value == null)
            {
               throw new ArgumentException("value can't be null");
            }

            if (_DateTime != value)
            {
               _DateTime = value;
               // The event is raised after the field is written, so a handler that reads the
               // property sees the new value.
               PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DateTime"));
            }
         }
      }

      public float Dose
      {
         get
         {
            return _Dose;
         }
         set
         {
            // For floats, != is true whenever either side is NaN, so assigning NaN raises
            // PropertyChanged every time, even when NaN is already stored. 0 and -0 compare equal,
            // so switching between them raises nothing and keeps the old sign.
            if(_Dose != value)
            {
               _Dose = value;
               PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Dose"));
            }
         }
      }

      public float Duration
      {
         get
         {
            return _Duration;
         }
         set
         {
            if(_Duration != value)
            {
               _Duration = value;
               PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Duration"));
            }
         }
      }

      public float DoseRate
      {
         get
         {
            return _DoseRate;
         }
         set
         {
            if(_DoseRate != value)
            {
               _DoseRate = value;
               PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DoseRate"));
            }
         }
      }

      public float CountRate
      {
         get
         {
            return _CountRate;
         }
         set
         {
            if(_CountRate != value)
            {
               _CountRate = value;
               PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("CountRate"));
            }
         }
      }

      public bool CountingFailure
      {
         get
         {
            return _CountingFailure;
         }
         set
         {
            if(_CountingFailure != value)
            {
               _CountingFailure = value;
               PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("CountingFailure"));
            }
         }
      }

      public bool DoseAlarm
      {
         get
         {
            return _DoseAlarm;
         }
         set
         {
            if(_DoseAlarm != value)
            {
               _DoseAlarm = value;
               PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DoseAlarm"));
            }
         }
      }

      public bool DoseDanger
      {
         get
         {
            return _DoseDanger;
         }
         set
         {
            if(_DoseDanger != value)
            {
               _DoseDanger = value;
               PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DoseDanger"));
            }
         }
      }

      public bool DoseRateHighAlarm
      {
         get
         {
            return _DoseRateHighAlarm;
         }
         set
         {
            if(_DoseRateHighAlarm != value)
            {
               _DoseRateHighAlarm = value;
               PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DoseRateHighAlarm"));
            }
         }
      }

      public bool DoseRateDanger
      {
         get
         {
            return _DoseRateDanger;
         }
         set
         {
            if(_DoseRateDanger != value)
            {
               _DoseRateDanger = value;
               PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DoseRateDanger"));
            }
         }
      }

      /// <summary>
      /// Holds a whole uint, but the binary frame carries only its lowest bit.
      /// </summary>
      public uint Reserved
      {
         get
         {
            return _Reserved;
         }
         set
         {
            // Any uint is stored here. A value such as 6 is written to XML in full but becomes 0
            // in the binary frame, since bit 0 of 6 is clear.
            if(_Reserved != value)
            {
               _Reserved = value;
               PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Reserved"));
            }
         }
      }

      public bool Saturated
      {
         get
         {
            return _Saturated;
         }
         set
         {
            if(_Saturated != value)
            {
               _Saturated = value;
               PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Saturated"));
            }
         }
      }

      public bool Initialized
      {
         get
         {
            return _Initialized;
         }
         set
         {
            if(_Initialized != value)
            {
               _Initialized = value;
               PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Initialized"));
            }
         }
      }

      #endregion Public Properties

      #region Public Constructors
      /// <summary>
      /// Creates the timestamp object up front because all four serialization methods call methods
      /// on _DateTime, and both From methods decode into it rather than replacing it.
      /// </summary>
      public MeasurementHighRangeData()
      {
         _DateTime = new DateTime();
         _Dose = 0;
         _Duration = 0;
         _DoseRate = 0;
         _CountRate = 0;
         _CountingFailure = false;  
         _DoseAlarm = false;
         _DoseDanger = false;
         _DoseRateHighAlarm = false;
         _DoseRateDanger = false;
         _Reserved = 0;
         _Saturated = false;
         _Initialized = false;
      }
      #endregion Public Constructors

      #region Public Methods

      /// <summary>
      /// Binary order: the timestamp's own encoding, then Dose, Duration, DoseRate and CountRate as
      /// 4-byte little-endian floats, then the flag byte. Nothing carries a length or tag, so
      /// FromBinary must read in exactly this order.
      /// </summary>
      public override void ToBinary(BinaryWriter writer)
      {
         // The timestamp goes first, and its length is set by its own encoding. The floats and
         // flag byte follow straight after, so what it writes must be exactly what its FromBinary
         // reads back, or every later field shifts.
         _DateTime.ToBinary(writer);
         writer.Write(_Dose);
         writer.Write(_Duration);
         writer.Write(_DoseRate);
         writer.Write(_CountRate);
         // write uint8 bit fields
         UInt32 flags = 0;
         flags |= (UInt32)((this.CountingFailure ? 1 : 0) & 0x01);
         flags |= (UInt32)(((this.DoseAlarm ? 1 : 0) & 0x01) << 1);
         flags |= (UInt32)(((this.DoseDanger ? 1 : 0) & 0x01) << 2);
         flags |= (UInt32)(((this.DoseRateHighAlarm ? 1 : 0) & 0x01) << 3);
         flags |= (UInt32)(((this.DoseRateDanger ? 1 : 0) & 0x01) << 4);
         // Only bit 0 of Reserved is kept. A Reserved of 3 is sent as 1 and reads back as 1.
         flags |= (UInt32)((this.Reserved & 0x01) << 5);
         flags |= (UInt32)(((this.Saturated ? 1 : 0) & 0x01) << 6);
         // Example: DoseAlarm, Saturated and Initialized set with everything else clear gives 0x02
         // | 0x40 | 0x80 = 0xC2.
         flags |= (UInt32)(((this.Initialized ? 1 : 0) & 0x01) << 7);
         // Only bits 0 to 7 of the accumulator are ever set here, so the cast to byte loses no
         // flag.
         writer.Write((byte)flags);
      }

      /// <summary>
      /// Decodes into the timestamp object already held rather than a new one, and assigns backing
      /// fields directly, so no PropertyChanged events are raised.
      /// </summary>
      public override void FromBinary(BinaryReader reader)
      {
         _DateTime.FromBinary(reader);
         // ReadSingle and ReadByte throw EndOfStreamException if the stream ends early. Fields
         // assigned before that point keep their new values, so a short frame leaves the record
         // partly updated.
         _Dose = reader.ReadSingle();
         _Duration = reader.ReadSingle();
         _DoseRate = reader.ReadSingle();
         _CountRate = reader.ReadSingle();
         byte flags = reader.ReadByte();
         // Each flag is read from the bit position ToBinary used for it. An input byte of 0x81
         // sets only CountingFailure and Initialized.
         _CountingFailure = (((flags) & 0x01) != 0);
         _DoseAlarm = (((flags >> 1) & 0x01) != 0);
         _DoseDanger = (((flags >> 2) & 0x01) != 0);
         _DoseRateHighAlarm = (((flags >> 3) & 0x01) != 0);
         _DoseRateDanger = (((flags >> 4) & 0x01) != 0);
         // From a frame, Reserved can only come back as 0 or 1, whatever value was set before
         // encoding.
         _Reserved = (uint)((flags >> 5) & 0x01);
         _Saturated = (((flags >> 6) & 0x01) != 0);
         _Initialized = (((flags >> 7) & 0x01) != 0);
      }

      /// <summary>
      /// The timestamp sits inside a DateTime element written here, and its own ToXml fills that
      /// element. FromXml must consume the same wrapper.
      /// </summary>
      public override void ToXml(XmlWriter writer)
      {
         writer.WriteStartElement("MeasurementHighRangeData");
         writer.WriteStartElement("DateTime");
         _DateTime.ToXml(writer);
         writer.WriteEndElement();
         // The invariant culture keeps a dot as the decimal separator, so the text parses back on
         // any machine locale. FromXml parses with the same culture.
         writer.WriteElementString("Dose", _Dose.ToString(System.Globalization.CultureInfo.InvariantCulture));
         writer.WriteElementString("Duration", _Duration.ToString(System.Globalization.CultureInfo.InvariantCulture));
         writer.WriteElementString("DoseRate", _DoseRate.ToString(System.Globalization.CultureInfo.InvariantCulture));
         writer.WriteElementString("CountRate", _CountRate.ToString(System.Globalization.CultureInfo.InvariantCulture));
         writer.WriteElementString("CountingFailure", _CountingFailure.ToString(System.Globalization.CultureInfo.InvariantCulture));
         writer.WriteElementString("DoseAlarm", _DoseAlarm.ToString(System.Globalization.CultureInfo.InvariantCulture));
         writer.WriteElementString("DoseDanger", _DoseDanger.ToString(System.Globalization.CultureInfo.InvariantCulture));
         writer.WriteElementString("DoseRateHighAlarm", _DoseRateHighAlarm.ToString(System.Globalization.CultureInfo.InvariantCulture));
         writer.WriteElementString("DoseRateDanger", _DoseRateDanger.ToString(System.Globalization.CultureInfo.InvariantCulture));
         // Unlike the binary frame, XML keeps the full Reserved value.
         writer.WriteElementString("Reserved", _Reserved.ToString(System.Globalization.CultureInfo.InvariantCulture));
         writer.WriteElementString("Saturated", _Saturated.ToString(System.Globalization.CultureInfo.InvariantCulture));
         writer.WriteElementString("Initialized", _Initialized.ToString(System.Globalization.CultureInfo.InvariantCulture));
         // Closes MeasurementHighRangeData. FromXml's final ReadEndElement expects this tag right
         // after Initialized.
         writer.WriteEndElement();
      }

      /// <summary>
      /// Element order must match ToXml. The float and Reserved fields throw FormatException on
      /// empty or malformed text. The boolean fields read anything other than "true" as false.
      /// </summary>
      public override void FromXml(XmlReader reader)
      {
         reader.ReadStartElement("MeasurementHighRangeData");
         // ReadStartElement throws XmlException unless the reader is on an element with exactly
         // this name. The timestamp's FromXml must leave the reader on the closing DateTime tag,
         // or the ReadEndElement that follows fails.
         reader.ReadStartElement("DateTime");
         _DateTime.FromXml(reader);
         reader.ReadEndElement();
         // float.Parse with its default styles also accepts exponent forms such as 1E-05 and,
         // under the invariant culture, the NaN and Infinity text that ToString writes for those
         // values.
         _Dose = float.Parse(reader.ReadElementContentAsString("Dose", ""), CultureInfo.InvariantCulture);
         _Duration = float.Parse(reader.ReadElementContentAsString("Duration", ""), CultureInfo.InvariantCulture);
         _DoseRate = float.Parse(reader.ReadElementContentAsString("DoseRate", ""), CultureInfo.InvariantCulture);
         _CountRate = float.Parse(reader.ReadElementContentAsString("CountRate", ""), CultureInfo.InvariantCulture);
         _CountingFailure = string.Equals(reader.ReadElementContentAsString("CountingFailure", ""), "true", StringComparison.OrdinalIgnoreCase);
         _DoseAlarm = string.Equals(reader.ReadElementContentAsString("DoseAlarm", ""), "true", StringComparison.OrdinalIgnoreCase);
         _DoseDanger = string.Equals(reader.ReadElementContentAsString("DoseDanger", ""), "true", StringComparison.OrdinalIgnoreCase);
         _DoseRateHighAlarm = string.Equals(reader.ReadElementContentAsString("DoseRateHighAlarm", ""), "true", StringComparison.OrdinalIgnoreCase);
         _DoseRateDanger = string.Equals(reader.ReadElementContentAsString("DoseRateDanger", ""), "true", StringComparison.OrdinalIgnoreCase);
         // Besides FormatException, uint.Parse throws OverflowException for a negative number or
         // for one above 4294967295.
         _Reserved = uint.Parse(reader.ReadElementContentAsString("Reserved", ""), CultureInfo.InvariantCulture);
         _Saturated = string.Equals(reader.ReadElementContentAsString("Saturated", ""), "true", StringComparison.OrdinalIgnoreCase);
         _Initialized = string.Equals(reader.ReadElementContentAsString("Initialized", ""), "true", StringComparison.OrdinalIgnoreCase);
         reader.ReadEndElement();
      }

      /// <summary>
      /// The fixed part of the frame is 17 bytes: four floats and the flag byte. The timestamp's
      /// share is not stated in this class, so no total is reported.
      /// </summary>
      public override uint? GetBinaryByteSize()
      {
         return null; // size is dynamic
      }

      #endregion Public Methods

      #region Private Fields
      private DateTime _DateTime;
      private float _Dose;
      private float _Duration;
      private float _DoseRate;
      private float _CountRate;
      private bool _CountingFailure;
      private bool _DoseAlarm;
      private bool _DoseDanger;
      private bool _DoseRateHighAlarm;
      private bool _DoseRateDanger;
      private uint _Reserved;
      private bool _Saturated;
      private bool _Initialized;
      #endregion Private Fields
   }
}
