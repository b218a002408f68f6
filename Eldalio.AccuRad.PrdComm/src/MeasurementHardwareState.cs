/*
 * Holds eight hardware status flags of a measurement and converts them to and from a one-byte
 * binary form and an XML element. Each public setter stores a changed value and raises
 * PropertyChanged with the property's name. FromBinary and FromXml write the backing fields
 * directly, so loading raises no change events. The bit positions in ToBinary and FromBinary, and
 * the element order in ToXml and FromXml, must stay matched pairwise for a round trip to give back
 * the same flags.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
   public class MeasurementHardwareState: ProtocolData
   {
      #region Public Event Handlers
      /// <summary>
      /// Raised by a property setter only when the new value differs from the stored one;
      /// subscribers are not told about values loaded by FromBinary or FromXml.
      /// </summary>
      public override event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
      #endregion Public Event Handlers

      #region Public Properties
      public bool CountingFault
      {
         get
         {
            return _CountingFault;
         }
         set
         {
            // Skipping equal values keeps repeated assignments from firing PropertyChanged; every
            // setter in this class uses the same guard.
            if(_CountingFault != value)
            {
               _CountingFault = value;
               PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("CountingFault"));
            }
         }
      }

      public bool PolarizationFailure
      {
         get
         {
            return _PolarizationFailure;
         }
         set
         {
            if(_PolarizationFailure != value)
            {
               _PolarizationFailure = value;
               PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PolarizationFailure"));
            }
         }
      }

      public bool ThresholdFailure
      {
         get
         {
            return _ThresholdFailure;
         }
         set
         {
            if(_ThresholdFailure != value)
            {
               _ThresholdFailure = value;
               PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("ThresholdFailure"));
            }
         }
      }

      public bool PolarizationInitialized
      {
         get
         {
            return _PolarizationInitialized;
         }
         set
         {
            if(_PolarizationInitialized != value)
            {
               _PolarizationInitialized = value;
               PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PolarizationInitialized"));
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

      public bool SipmSatCurrentServo
      {
         get
         {
            return _SipmSatCurrentServo;
         }
         set
         {
            if(_SipmSatCurrentServo != value)
            {
               _SipmSatCurrentServo = value;
               PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("SipmSatCurrentServo"));
            }
         }
      }

      public bool AfterGlowProcess
      {
         get
         {
            return _AfterGlowProcess;
         }
         set
         {
            if(_AfterGlowProcess != value)
            {
               _AfterGlowProcess = value;
               PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("AfterGlowProcess"));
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
      /// Starts with every flag cleared, which serializes as a binary byte of 0 and as eight
      /// "False" elements.
      /// </summary>
      public MeasurementHardwareState()
      {
         _CountingFault = false;
         _PolarizationFailure = false;
         _ThresholdFailure = false;
         _PolarizationInitialized = false;
         _Saturated = false;
         _SipmSatCurrentServo = false;
         _AfterGlowProcess = false;
         _Initialized = false;
      }
      #endregion Public Constructors

      #region Public Methods

      public override void ToBinary(BinaryWriter writer)
      {
         // write uint8 bit fields
         UInt32 flags = 0;
         // Bit 0 holds CountingFault and each following property takes the next bit, up to
         // Initialized in bit 7; for example, only CountingFault and Saturated set gives 0x01 |
         // 0x10 = 0x11.
         flags |= (UInt32)((this.CountingFault ? 1 : 0) & 0x01);
         flags |= (UInt32)(((this.PolarizationFailure ? 1 : 0) & 0x01) << 1);
         flags |= (UInt32)(((this.ThresholdFailure ? 1 : 0) & 0x01) << 2);
         flags |= (UInt32)(((this.PolarizationInitialized ? 1 : 0) & 0x01) << 3);
         flags |= (UInt32)(((this.Saturated ? 1 : 0) & 0x01) << 4);
         flags |= (UInt32)(((this.SipmSatCurrentServo ? 1 : 0) & 0x01) << 5);
         flags |= (UInt32)(((this.AfterGlowProcess ? 1 : 0) & 0x01) << 6);
         flags |= (UInt32)(((this.Initialized ? 1 : 0) & 0x01) << 7);
         // All eight flags fit in the low byte, so the cast drops no set bit and exactly one byte
         // is written, matching GetBinaryByteSize.
         writer.Write((byte)flags);
      }

      public override void FromBinary(BinaryReader reader)
      {
         // Reads one byte and tests each bit at the same position ToBinary uses, so 0x11 yields
         // CountingFault and Saturated true and the rest false; BinaryReader throws if the stream
         // has no byte left.
         byte flags = reader.ReadByte();
         _CountingFault = (((flags) & 0x01) != 0);
         _PolarizationFailure = (((flags >> 1) & 0x01) != 0);
         _ThresholdFailure = (((flags >> 2) & 0x01) != 0);
         _PolarizationInitialized = (((flags >> 3) & 0x01) != 0);
         _Saturated = (((flags >> 4) & 0x01) != 0);
         _SipmSatCurrentServo = (((flags >> 5) & 0x01) != 0);
         _AfterGlowProcess = (((flags >> 6) & 0x01) != 0);
         _Initialized = (((flags >> 7) & 0x01) != 0);
      }

      public override void ToXml(XmlWriter writer)
      {
         writer.WriteStartElement("MeasurementHardwareState");
         // Invariant-culture ToString writes each bool as "True" or "False", and the elements come
         // in the same order FromXml reads them.
         writer.WriteElementString("CountingFault", _CountingFault.ToString(System.Globalization.CultureInfo.InvariantCulture));
         writer.WriteElementString("PolarizationFailure", _PolarizationFailure.ToString(System.Globalization.CultureInfo.InvariantCulture));
         writer.WriteElementString("ThresholdFailure", _ThresholdFailure.ToString(System.Globalization.CultureInfo.InvariantCulture));
         writer.WriteElementString("PolarizationInitialized", _PolarizationInitialized.ToString(System.Globalization.CultureInfo.InvariantCulture));
         writer.WriteElementString("Saturated", _Saturated.ToString(System.Globalization.CultureInfo.InvariantCulture));
         writer.WriteElementString("SipmSatCurrentServo", _SipmSatCurrentServo.ToString(System.Globalization.CultureInfo.InvariantCulture));
         writer.WriteElementString("AfterGlowProcess", _AfterGlowProcess.ToString(System.Globalization.CultureInfo.InvariantCulture));
         writer.WriteElementString("Initialized", _Initialized.ToString(System.Globalization.CultureInfo.InvariantCulture));
         writer.WriteEndElement();
      }

      public override void FromXml(XmlReader reader)
      {
         reader.ReadStartElement("MeasurementHardwareState");
         // Each read expects the named element next, in the empty namespace, so a reordered or
         // missing element makes the read fail; any text other than "true" in some letter case,
         // such as "1" or "yes", becomes false.
         _CountingFault = string.Equals(reader.ReadElementContentAsString("CountingFault", ""), "true", StringComparison.OrdinalIgnoreCase);
         _PolarizationFailure = string.Equals(reader.ReadElementContentAsString("PolarizationFailure", ""), "true", StringComparison.OrdinalIgnoreCase);
         _ThresholdFailure = string.Equals(reader.ReadElementContentAsString("ThresholdFailure", ""), "true", StringComparison.OrdinalIgnoreCase);
         _PolarizationInitialized = string.Equals(reader.ReadElementContentAsString("PolarizationInitialized", ""), "true", StringComparison.OrdinalIgnoreCase);
         _Saturated = string.Equals(reader.ReadElementContentAsString("Saturated", ""), "true", StringComparison.OrdinalIgnoreCase);
         _SipmSatCurrentServo = string.Equals(reader.ReadElementContentAsString("SipmSatCurrentServo", ""), "true", StringComparison.OrdinalIgnoreCase);
         _AfterGlowProcess = string.Equals(reader.ReadElementContentAsString("AfterGlowProcess", ""), "true", StringComparison.OrdinalIgnoreCase);
         _Initialized = string.Equals(reader.ReadElementContentAsString("Initialized", ""), "true", StringComparison.OrdinalIgnoreCase);
         reader.ReadEndElement();
      }

      /// <summary>
      /// Fixed size of the single flag byte ToBinary writes; it has to change if the binary layout
      /// ever packs more than one byte.
      /// </summary>
      public override uint? GetBinaryByteSize()
      {
         return 1;
      }

      #endregion Public Methods

      #region Private Fields
      /// <summary>
      /// Backing fields; FromBinary and FromXml set these directly, which bypasses the setters'
      /// change notifications.
      /// </summary>
      private bool _CountingFault;
      private bool _PolarizationFailure;
      private bool _ThresholdFailure;
      private bool _PolarizationInitialized;
      private bool _Saturated;
      private bool _SipmSatCurrentServo;
      private bool _AfterGlowProcess;
      private bool _Initialized;
      #endregion Private Fields
   }
}
