using System;
using System.IO;
using System.Xml;


namespace Eldalio.AccuRad.PrdComm
{
  /// <summary>
  /// Algorithm converting source meters readings into prd displayed values - version 1.0.0.0;
  /// </summary>
  public class HighRangeAlgorithmSettings_1_0_0_0 : HighRangeAlgorithmSettings
  {
    #region Private fields

    private float _KpAdjustementFactor;

    private float _K20pAdjustementFactor;

    private float _K21pAdjustementFactor;

    /// <summary>
    /// The two saturation thresholds are not in the base class, so they are reachable only through
    /// this type.
    /// </summary>
    private ushort _CountRateSaturationThreshold;

    private byte _DoseRateSaturationThresholdV0;

    private float _MeasurementFilteringFactor;
    #endregion


    #region Public properties

    /// <summary>
    /// Isotope correction (for dose rate);
    /// </summary>
    public override float KpAdjustementFactor
    {
      get
      {
        return _KpAdjustementFactor;
      }
      set
      {
        // The float comparison uses !=, so assigning NaN raises a notice every time, since NaN
        // never equals itself.
        if(_KpAdjustementFactor!=value)
        {
          _KpAdjustementFactor = value;
          PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("KpAdjustementFactor"));
        }
      }
    }


    /// <summary>
    /// Energy range settingsfor H10 low energies;
    /// </summary>
    public override float K20pAdjustementFactor
    {
      get
      {
        return _K20pAdjustementFactor;
      }
      set
      {
        if(_K20pAdjustementFactor!=value)
        {
          _K20pAdjustementFactor = value;
          PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("K20pAdjustementFactor"));
        }
      }
    }


    /// <summary>
    /// Energy range settingsfor H10 high energies;
    /// </summary>
    public override float K21pAdjustementFactor
    {
      get
      {
        return _K21pAdjustementFactor;
      }
      set
      {
        if(_K21pAdjustementFactor!=value)
        {
          _K21pAdjustementFactor = value;
          PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("K21pAdjustementFactor"));
        }
      }
    }


    /// <summary>
    /// Threshold that will be used to detect saturation (based on count-rate);
    /// </summary>
    public ushort CountRateSaturationThreshold
    {
      get
      {
        return _CountRateSaturationThreshold;
      }
      set
      {
        if(_CountRateSaturationThreshold!=value)
        {
          _CountRateSaturationThreshold = value;
          PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("CountRateSaturationThreshold"));
        }
      }
    }


    /// <summary>
    /// Threshold that will be used to detect saturation (based on dose-rate);
    /// </summary>
    public byte DoseRateSaturationThresholdV0
    {
      get
      {
        return _DoseRateSaturationThresholdV0;
      }
      set
      {
        if(_DoseRateSaturationThresholdV0!=value)
        {
          _DoseRateSaturationThresholdV0 = value;
          PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DoseRateSaturationThresholdV0"));
        }
      }
    }


    /// <summary>
    /// Filtering factor applied to measurements;
    /// </summary>
    public override float MeasurementFilteringFactor
    {
      get
      {
        return _MeasurementFilteringFactor;
      }
      set
      {
        if(_MeasurementFilteringFactor!=value)
        {
          _MeasurementFilteringFactor = value;
          PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("MeasurementFilteringFactor"));
        }
      }
    }
    #endregion


    #region ProtocolData overrides

    /// <summary>
    /// Occurs when one of public properties has changed;
    /// </summary>
    public override event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    #endregion


    #region Object overrides

    /// <summary>
    /// Public default constructor;
    /// </summary>
    public HighRangeAlgorithmSettings_1_0_0_0()
    {
      _KpAdjustementFactor = 1.0f;

      _K20pAdjustementFactor = 1.0f;

      _K21pAdjustementFactor = 1.0f;

      // 65535 is the largest value a ushort can hold.
      _CountRateSaturationThreshold = 65535;

      _DoseRateSaturationThresholdV0 = 10;

      _MeasurementFilteringFactor = 0.5f;
    }
    #endregion


    #region IBinarySerializable and ProtocolData overrides

    /// <summary>
    /// Serialize object to byte array;
    /// </summary>
    /// <param name="writer">BinaryWriter that will be used to write the result;</param>
    public override void ToBinary(BinaryWriter writer)
    {
      // Binary layout: three float32 (12 bytes), a uint16 (2), a byte (1) and a float32 (4), 19
      // bytes in total, little-endian as BinaryWriter writes. FromBinary reads the same order, so
      // both must change together. Create picks this class only for firmware below 1.0.0.8.
      writer.Write(_KpAdjustementFactor);

      writer.Write(_K20pAdjustementFactor);

      writer.Write(_K21pAdjustementFactor);

      writer.Write(_CountRateSaturationThreshold);

      // The single byte puts the last float at offset 15; the layout is packed, with no alignment
      // gap.
      writer.Write(_DoseRateSaturationThresholdV0);

      writer.Write(_MeasurementFilteringFactor);
    }
    /// <summary>
    /// Deserialize object from byte array;
    /// </summary>
    /// <param name="reader">BinaryReader that will be used to read;</param>
    public override void FromBinary(BinaryReader reader)
    {
      // Fields are set directly, so decoding raises no PropertyChanged notice. A stream shorter
      // than 19 bytes throws EndOfStreamException with earlier fields already overwritten.
      _KpAdjustementFactor = reader.ReadSingle();

      _K20pAdjustementFactor = reader.ReadSingle();

      _K21pAdjustementFactor = reader.ReadSingle();

      _CountRateSaturationThreshold = reader.ReadUInt16();

      _DoseRateSaturationThresholdV0 = reader.ReadByte();

      _MeasurementFilteringFactor = reader.ReadSingle();
    }
    /// <summary>
    /// Serialize object to XML (will create and write new XML node);
    /// </summary>
    /// <param name="writer">XmlWriter that will be used to write the result;</param>
    public override void ToXml(XmlWriter writer)
    {
      // The element name carries no version, so the XML alone does not tell which subclass wrote
      // it; load it into the matching subclass.
      writer.WriteStartElement(@"HighRangeAlgorithmSettings");

      // Invariant culture keeps '.' as the decimal separator, so the floats parse back on any
      // locale.
      writer.WriteElementString("KpAdjustementFactor", _KpAdjustementFactor.ToString(System.Globalization.CultureInfo.InvariantCulture));

      writer.WriteElementString("K20pAdjustementFactor", _K20pAdjustementFactor.ToString(System.Globalization.CultureInfo.InvariantCulture));

      writer.WriteElementString("K21pAdjustementFactor", _K21pAdjustementFactor.ToString(System.Globalization.CultureInfo.InvariantCulture));

      writer.WriteElementString("CountRateSaturationThreshold", _CountRateSaturationThreshold.ToString(System.Globalization.CultureInfo.InvariantCulture));

      writer.WriteElementString("DoseRateSaturationThresholdV0", _DoseRateSaturationThresholdV0.ToString(System.Globalization.CultureInfo.InvariantCulture));

      writer.WriteElementString("MeasurementFilteringFactor", _MeasurementFilteringFactor.ToString(System.Globalization.CultureInfo.InvariantCulture));

      writer.WriteEndElement();
    }
    /// <summary>
    /// Serialize object from XML (will read XML node);
    /// </summary>
    /// <param name="reader">XmlReader that will be used to read;</param>
    public override void FromXml(XmlReader reader)
    {
      reader.ReadStartElement(@"HighRangeAlgorithmSettings");

      // float.Parse accepts any float text, including "NaN" and "Infinity" in invariant culture;
      // no range is checked.
      _KpAdjustementFactor = float.Parse(reader.ReadElementContentAsString("KpAdjustementFactor", ""), System.Globalization.CultureInfo.InvariantCulture);

      _K20pAdjustementFactor = float.Parse(reader.ReadElementContentAsString("K20pAdjustementFactor", ""), System.Globalization.CultureInfo.InvariantCulture);

      _K21pAdjustementFactor = float.Parse(reader.ReadElementContentAsString("K21pAdjustementFactor", ""), System.Globalization.CultureInfo.InvariantCulture);

      // ushort.Parse throws OverflowException above 65535 and byte.Parse above 255, so
      // out-of-range XML fails instead of wrapping.
      _CountRateSaturationThreshold = ushort.Parse(reader.ReadElementContentAsString("CountRateSaturationThreshold", ""), System.Globalization.CultureInfo.InvariantCulture);

      _DoseRateSaturationThresholdV0 = byte.Parse(reader.ReadElementContentAsString("DoseRateSaturationThresholdV0", ""), System.Globalization.CultureInfo.InvariantCulture);

      _MeasurementFilteringFactor = float.Parse(reader.ReadElementContentAsString("MeasurementFilteringFactor", ""), System.Globalization.CultureInfo.InvariantCulture);

      reader.ReadEndElement();
    }
    /// <summary>
    /// Return null;
    /// </summary>
    /// <returns>null</returns>
    public override uint?  GetBinaryByteSize()
    {
      // No size is reported here, although the layout written above is always 19 bytes.
      return null;
    }
    #endregion
  }
}
