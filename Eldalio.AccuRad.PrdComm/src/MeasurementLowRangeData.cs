/*
 * Groups a nuclear, a spectrum and a SiPM measurement object and serializes them as one unit by
 * delegating to each in turn. The constructor and the null-rejecting setters keep all three
 * references non-null, so the serialization methods dereference them without checks. The binary
 * and XML forms both use the fixed order nuclear, spectrum, SiPM, and the write and read methods
 * must keep that order in step.
 */
using System;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
   public class MeasurementLowRangeData: ProtocolData
   {
      #region Public Event Handlers
      public override event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
      #endregion Public Event Handlers

      #region Public Properties

      public MeasurementNuclearData Nuclear
      {
         get
         {
            return _Nuclear;
         }
         set
         {
            // Null is rejected with ArgumentException rather than stored, because ToBinary, ToXml
            // and the read methods call into this object unconditionally.
            if (value == null)
            {
               throw new ArgumentException("value can't be null");
            }

            // Only replacing the object raises PropertyChanged; this class does not subscribe to
            // the sub-object, so changes made inside it raise nothing here.
            if (_Nuclear != value)
            {
               _Nuclear = value;
               PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Nuclear"));
            }
         }
      }

      public MeasurementSpectrumData Spectrum
      {
         get
         {
            return _Spectrum;
         }
         set
         {
            if (value == null)
            {
               throw new ArgumentException("value can't be null");
            }

            if (_Spectrum != value)
            {
               _Spectrum = value;
               PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Spectrum"));
            }
         }
      }

      public MeasurementSipmData Sipm
      {
         get
         {
            return _Sipm;
         }
         set
         {
            if (value == null)
            {
               throw new ArgumentException("value can't be null");
            }

            if (_Sipm != value)
            {
               _Sipm = value;
               PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Sipm"));
            }
         }
      }

      #endregion Public Properties

      #region Public Constructors
      public MeasurementLowRangeData()
      {
         _Nuclear = new MeasurementNuclearData();
         _Spectrum = new MeasurementSpectrumData();
         _Sipm = new MeasurementSipmData();
      }
      #endregion Public Constructors

      #region Public Methods

      public override void ToBinary(BinaryWriter writer)
      {
         // Sub-objects are written back to back with no length prefix or separator, so FromBinary
         // can only split them apart by reading in the same order.
         _Nuclear.ToBinary(writer);    
         _Spectrum.ToBinary(writer);   
         _Sipm.ToBinary(writer);       
      }

      public override void FromBinary(BinaryReader reader)
      {
         // Loads into the existing sub-objects in place rather than replacing them, so this class
         // raises no PropertyChanged.
         _Nuclear.FromBinary(reader);      
         _Spectrum.FromBinary(reader);     
         _Sipm.FromBinary(reader);         
      }

      public override void ToXml(XmlWriter writer)
      {
         writer.WriteStartElement("MeasurementLowRangeData");
         // Each sub-object's output is wrapped in an element named after its property, inside the
         // outer MeasurementLowRangeData element.
         writer.WriteStartElement("Nuclear");
         _Nuclear.ToXml(writer);
         writer.WriteEndElement();
         writer.WriteStartElement("Spectrum");
         _Spectrum.ToXml(writer);
         writer.WriteEndElement();
         writer.WriteStartElement("Sipm");
         _Sipm.ToXml(writer);
         writer.WriteEndElement();
         writer.WriteEndElement();
      }

      public override void FromXml(XmlReader reader)
      {
         reader.ReadStartElement("MeasurementLowRangeData");
         // Mirrors the nesting ToXml writes: each ReadEndElement closes one wrapper, and a wrong
         // or missing element name makes the read fail.
         reader.ReadStartElement("Nuclear");
         _Nuclear.FromXml(reader);
         reader.ReadEndElement();
         reader.ReadStartElement("Spectrum");
         _Spectrum.FromXml(reader);
         reader.ReadEndElement();
         reader.ReadStartElement("Sipm");
         _Sipm.FromXml(reader);
         reader.ReadEndElement();
         reader.ReadEndElement();
      }

      public override uint? GetBinaryByteSize()
      {
         return null; // size is dynamic
      }
      #endregion Public Methods

      #region Private Fields
      private MeasurementNuclearData _Nuclear;
      private MeasurementSpectrumData _Spectrum;
      private MeasurementSipmData _Sipm;
      #endregion Private Fields
   }
}
