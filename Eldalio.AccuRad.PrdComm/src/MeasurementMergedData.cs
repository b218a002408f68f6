/*
 * Holds one merged measurement result and converts it between a packed binary form and an XML
 * element. Five status values share a single leading byte as bit fields of different widths, and
 * five floats follow that byte. The XML form writes the same ten values as child elements in the
 * same order. Property setters raise PropertyChanged only when a value actually changes, while the
 * binary and XML methods read and write the private fields directly. The binary form has no tags
 * and the XML reader expects elements in a set order, so each To method and its From partner must
 * keep the same order and widths.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
   /// <summary>
   /// Merged dose-rate result: a leading flag byte followed by five single-precision values, 21
   /// bytes in all.
   /// </summary>
   public class MeasurementMergedData: ProtocolData
   {
      #region Public Event Handlers
      public override event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
      #endregion Public Event Handlers

      #region Public Properties
      public MeasurementOrigin Origin
      {
         get
         {
            return _Origin;
         }
         set
         {
            // Any MeasurementOrigin value, named or not, is stored here, but only its low two bits
            // reach the binary frame.
            if(_Origin != value)
            {
               _Origin = value;
               PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Origin"));
            }
         }
      }

      public bool Prd15kevIncoherence
      {
         get
         {
            return _Prd15kevIncoherence;
         }
         set
         {
            if(_Prd15kevIncoherence != value)
            {
               _Prd15kevIncoherence = value;
               PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Prd15kevIncoherence"));
            }
         }
      }

      public uint Reserved
      {
         get
         {
            return _Reserved;
         }
         set
         {
            // A Reserved of 8 is stored and written to XML as 8, but becomes 0 in the binary
            // frame, since all its set bits lie above bit 2.
            if(_Reserved != value)
            {
               _Reserved = value;
               PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Reserved"));
            }
         }
      }

      public bool Overloaded
      {
         get
         {
            return _Overloaded;
         }
         set
         {
            if(_Overloaded != value)
            {
               _Overloaded = value;
               PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Overloaded"));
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

      public float DoseRate
      {
         get
         {
            return _DoseRate;
         }
         set
         {
            // As with every float property here, NaN never equals itself, so setting NaN raises
            // PropertyChanged each time.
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

      public float BackgroundDoseRate
      {
         get
         {
            return _BackgroundDoseRate;
         }
         set
         {
            if(_BackgroundDoseRate != value)
            {
               _BackgroundDoseRate = value;
               PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("BackgroundDoseRate"));
            }
         }
      }

      public float BackgroundCountRate
      {
         get
         {
            return _BackgroundCountRate;
         }
         set
         {
            if(_BackgroundCountRate != value)
            {
               _BackgroundCountRate = value;
               PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("BackgroundCountRate"));
            }
         }
      }

      public float Level
      {
         get
         {
            return _Level;
         }
         set
         {
            if(_Level != value)
            {
               _Level = value;
               PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Level"));
            }
         }
      }

      #endregion Public Properties

      #region Public Constructors
      /// <summary>
      /// A new record starts with Origin set to Unknown and every other field zero or false.
      /// ToBinary on it writes a flag byte holding only the low two bits of Unknown's numeric
      /// value, followed by five zero floats.
      /// </summary>
      public MeasurementMergedData()
      {
         _Origin = MeasurementOrigin.Unknown;
         _Prd15kevIncoherence = false;
         _Reserved = 0;
         _Overloaded = false;
         _Initialized = false;
         _DoseRate = 0;
         _CountRate = 0;
         _BackgroundDoseRate = 0;
         _BackgroundCountRate = 0;
         _Level = 0;
      }
      #endregion Public Constructors

      #region Public Methods

      /// <summary>
      /// Flag byte layout, least significant first: bits 0-1 Origin, bit 2 Prd15kevIncoherence,
      /// bits 3-5 Reserved, bit 6 Overloaded, bit 7 Initialized.
      /// </summary>
      public override void ToBinary(BinaryWriter writer)
      {
         // write uint8 bit fields
         UInt32 flags = 0;
         // Origin gets two bits, so only numeric values 0 to 3 survive. Any higher bits of the
         // value are dropped.
         flags |= (UInt32)(((byte)this.Origin) & 0x03);
         flags |= (UInt32)(((this.Prd15kevIncoherence ? 1 : 0) & 0x01) << 2);
         // Reserved gets three bits, so only values 0 to 7 survive. A Reserved of 9 is sent as 1.
         flags |= (UInt32)((this.Reserved & 0x07) << 3);
         flags |= (UInt32)(((this.Overloaded ? 1 : 0) & 0x01) << 6);
         // Bit 7 holds Initialized. With Overloaded in bit 6 and no gaps below it, all eight bits
         // of the byte are in use.
         flags |= (UInt32)(((this.Initialized ? 1 : 0) & 0x01) << 7);
         // Example: an Origin with numeric value 2, Prd15kevIncoherence set, Reserved 5 and
         // Initialized set gives 0x02 | 0x04 | 0x28 | 0x80 = 0xAE.
         writer.Write((byte)flags);
         // The floats go in the order DoseRate, CountRate, BackgroundDoseRate,
         // BackgroundCountRate, Level, and FromBinary reads them in that same order. Swapping two
         // lines on one side silently swaps values, since both are four-byte floats.
         writer.Write(_DoseRate);
         writer.Write(_CountRate);
         writer.Write(_BackgroundDoseRate);
         writer.Write(_BackgroundCountRate);
         writer.Write(_Level);
      }

      /// <summary>
      /// Must mirror ToBinary. Here the flag byte comes first, unlike MeasurementHighRangeData
      /// where the flags follow the floats. Fields are set directly, so no events are raised.
      /// </summary>
      public override void FromBinary(BinaryReader reader)
      {
         byte flags = reader.ReadByte();
         // Casting to the enum does not check the value, so a two-bit code with no named member is
         // stored as is.
         _Origin = (MeasurementOrigin)(byte)((flags) & 0x03);
         _Prd15kevIncoherence = (((flags >> 2) & 0x01) != 0);
         // Reserved comes back as 0 to 7. For a flag byte of 0xAE, (0xAE >> 3) & 0x07 is 5, and
         // Origin is 0xAE & 0x03, which is 2.
         _Reserved = (uint)((flags >> 3) & 0x07);
         _Overloaded = (((flags >> 6) & 0x01) != 0);
         _Initialized = (((flags >> 7) & 0x01) != 0);
         // If the stream ends before all five floats are read, ReadSingle throws
         // EndOfStreamException, and the flag fields already hold this frame's values.
         _DoseRate = reader.ReadSingle();
         _CountRate = reader.ReadSingle();
         _BackgroundDoseRate = reader.ReadSingle();
         _BackgroundCountRate = reader.ReadSingle();
         _Level = reader.ReadSingle();
      }

      public override void ToXml(XmlWriter writer)
      {
         // FromXml's ReadStartElement requires exactly this name, case included.
         writer.WriteStartElement("MeasurementMergedData");
         // Origin is written by member name. A value with no named member is written as its
         // number, which Enum.Parse in FromXml also accepts.
         writer.WriteElementString("Origin", _Origin.ToString());
         writer.WriteElementString("Prd15kevIncoherence", _Prd15kevIncoherence.ToString(System.Globalization.CultureInfo.InvariantCulture));
         writer.WriteElementString("Reserved", _Reserved.ToString(System.Globalization.CultureInfo.InvariantCulture));
         writer.WriteElementString("Overloaded", _Overloaded.ToString(System.Globalization.CultureInfo.InvariantCulture));
         writer.WriteElementString("Initialized", _Initialized.ToString(System.Globalization.CultureInfo.InvariantCulture));
         writer.WriteElementString("DoseRate", _DoseRate.ToString(System.Globalization.CultureInfo.InvariantCulture));
         writer.WriteElementString("CountRate", _CountRate.ToString(System.Globalization.CultureInfo.InvariantCulture));
         writer.WriteElementString("BackgroundDoseRate", _BackgroundDoseRate.ToString(System.Globalization.CultureInfo.InvariantCulture));
         writer.WriteElementString("BackgroundCountRate", _BackgroundCountRate.ToString(System.Globalization.CultureInfo.InvariantCulture));
         writer.WriteElementString("Level", _Level.ToString(System.Globalization.CultureInfo.InvariantCulture));
         writer.WriteEndElement();
      }

      public override void FromXml(XmlReader reader)
      {
         // Each ReadElementContentAsString call below checks the current element's name and throws
         // XmlException on a mismatch. A missing or misplaced element stops the read at that
         // point, with the fields before it already updated.
         reader.ReadStartElement("MeasurementMergedData");
         // Enum.Parse here is case-sensitive and throws ArgumentException for text that is neither
         // a member name nor a number.
         _Origin = (MeasurementOrigin)Enum.Parse(typeof(MeasurementOrigin), reader.ReadElementContentAsString("Origin", ""));
         // This and the other boolean reads take any text other than "true", in any case, as
         // false, so a malformed flag reads as clear without an error.
         _Prd15kevIncoherence = string.Equals(reader.ReadElementContentAsString("Prd15kevIncoherence", ""), "true", StringComparison.OrdinalIgnoreCase);
         // uint.Parse gives Reserved its full XML value, which may exceed the three bits the
         // binary frame can hold.
         _Reserved = uint.Parse(reader.ReadElementContentAsString("Reserved", ""), CultureInfo.InvariantCulture);
         _Overloaded = string.Equals(reader.ReadElementContentAsString("Overloaded", ""), "true", StringComparison.OrdinalIgnoreCase);
         _Initialized = string.Equals(reader.ReadElementContentAsString("Initialized", ""), "true", StringComparison.OrdinalIgnoreCase);
         // float.Parse throws FormatException on empty text, so an empty DoseRate element fails
         // the whole read.
         _DoseRate = float.Parse(reader.ReadElementContentAsString("DoseRate", ""), CultureInfo.InvariantCulture);
         _CountRate = float.Parse(reader.ReadElementContentAsString("CountRate", ""), CultureInfo.InvariantCulture);
         _BackgroundDoseRate = float.Parse(reader.ReadElementContentAsString("BackgroundDoseRate", ""), CultureInfo.InvariantCulture);
         _BackgroundCountRate = float.Parse(reader.ReadElementContentAsString("BackgroundCountRate", ""), CultureInfo.InvariantCulture);
         _Level = float.Parse(reader.ReadElementContentAsString("Level", ""), CultureInfo.InvariantCulture);
         // Consumes the closing MeasurementMergedData tag, which must come directly after Level.
         reader.ReadEndElement();
      }

      /// <summary>
      /// The null return reports no fixed size, whereas MeasurementHardwareState returns 1.
      /// </summary>
      public override uint? GetBinaryByteSize()
      {
         return null; // size is dynamic
      }
      #endregion Public Methods

      #region Private Fields
      private MeasurementOrigin _Origin;
      private bool _Prd15kevIncoherence;
      private uint _Reserved;
      private bool _Overloaded;
      private bool _Initialized;
      private float _DoseRate;
      private float _CountRate;
      private float _BackgroundDoseRate;
      private float _BackgroundCountRate;
      private float _Level;
      #endregion Private Fields
   }
}
