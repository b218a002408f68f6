/*
 * Holds one sample of the measurement algorithm's outputs (seven float rates and two unsigned
 * counts) and converts it to and from a 36-byte binary record and a MeasurementAlgorithmData XML
 * element. The property setters raise PropertyChanged only when a value actually differs. The
 * constructor, FromBinary and FromXml assign the backing fields directly and raise no event.
 * ToBinary, FromBinary, ToXml and FromXml all walk the nine fields in the same order, and both
 * readers depend on that order matching what the writers produced. GetBinaryByteSize reports the
 * same fixed length that ToBinary writes.
 */
using System.IO;
using System.Xml;
using System.Globalization;
using System.ComponentModel;

namespace Eldalio.AccuRad.PrdComm {
  /// <summary>Data of  the measurement algorithm.</summary>
  /// <remarks>
  /// Struct of
  ///    float FilteredCountRate
  ///    float FilteredDoseRate
  ///    float FilteredBackgroundCountRate
  ///    float FilteredBackgroundDoseRate
  ///    uint32 InstantaneousCount
  ///    uint32 InstantaneousCorrectedCount
  ///    float InstantaneousDoseRate
  ///    float InstantaneousCorrectedDoseRate
  ///    float ExternalFilteredCountRate
  /// </remarks>
  public class MeasurementAlgorithmData : ProtocolData {
    /// <summary>
    /// Raised only by the property setters, once per changed property. The property name is passed
    /// as a string, so it must match the property exactly for listeners that filter by name.
    /// </summary>
    public override event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Written first by ToBinary, so it occupies bytes 0 to 3 of the binary record.
    /// </summary>
    private float _FilteredCountRate;
    /// <summary>
    /// CPS of measurement algorithm.
    /// Divide by ccConstant to obtain [Sv/h].
    /// </summary>
    public float FilteredCountRate {
      get { return _FilteredCountRate; }
      set {
        // The inequality guard suppresses the event when the same value is assigned again. Because
        // NaN never equals itself, assigning NaN raises the event on every set.
        if (_FilteredCountRate != value) {
          _FilteredCountRate = value;
          // With no subscribers the event field is null, so this check avoids a
          // NullReferenceException when raising it.
          if (PropertyChanged != null)
            PropertyChanged (this, new PropertyChangedEventArgs ("FilteredCountRate"));
        }
      }
    }

    /// <summary>
    /// Bytes 4 to 7 of the binary record.
    /// </summary>
    private float _FilteredDoseRate;
    /// <summary>
    /// DoseRate of measurement algorithm in [Sv/h].
    /// </summary>
    public float FilteredDoseRate {
      get { return _FilteredDoseRate; }
      set {
        if (_FilteredDoseRate != value) {
          _FilteredDoseRate = value;
          if (PropertyChanged != null)
            PropertyChanged (this, new PropertyChangedEventArgs ("FilteredDoseRate"));
        }
      }
    }

    /// <summary>
    /// Bytes 8 to 11 of the binary record.
    /// </summary>
    private float _FilteredBackgroundCountRate;
    /// <summary>
    /// Background CPS of measurement algorithm.
    /// Divide by ccConstant to obtain [Sv/h].
    /// </summary>
    public float FilteredBackgroundCountRate {
      get { return _FilteredBackgroundCountRate; }
      set {
        if (_FilteredBackgroundCountRate != value) {
          _FilteredBackgroundCountRate = value;
          if (PropertyChanged != null)
            PropertyChanged (this, new PropertyChangedEventArgs ("FilteredBackgroundCountRate"));
        }
      }
    }

    /// <summary>
    /// Bytes 12 to 15 of the binary record.
    /// </summary>
    private float _FilteredBackgroundDoseRate;
    /// <summary>
    /// Background DoseRate of measurement algorithm in [Sv/h].
    /// </summary>
    public float FilteredBackgroundDoseRate {
      get { return _FilteredBackgroundDoseRate; }
      set {
        if (_FilteredBackgroundDoseRate != value) {
          _FilteredBackgroundDoseRate = value;
          if (PropertyChanged != null)
            PropertyChanged (this, new PropertyChangedEventArgs ("FilteredBackgroundDoseRate"));
        }
      }
    }

    /// <summary>
    /// Unlike its neighbours this is an unsigned integer, written and read as a UInt32 at bytes 16
    /// to 19. In XML it is parsed with uint.Parse, so a negative or fractional value there fails.
    /// </summary>
    private uint _InstantaneousCount;
    /// <summary>
    /// CPS of measurement algorithm.
    /// Divide by ccConstant to obtain [Sv/h].
    /// </summary>
    public uint InstantaneousCount {
      get { return _InstantaneousCount; }
      set {
        if (_InstantaneousCount != value) {
          _InstantaneousCount = value;
          if (PropertyChanged != null)
            PropertyChanged (this, new PropertyChangedEventArgs ("InstantaneousCount"));
        }
      }
    }

    /// <summary>
    /// Bytes 20 to 23 of the binary record, also unsigned.
    /// </summary>
    private uint _InstantaneousCorrectedCount;
    /// <summary>
    /// CPS of measurement algorithm.
    /// Divide by ccConstant to obtain [Sv/h].
    /// </summary>
    public uint InstantaneousCorrectedCount {
      get { return _InstantaneousCorrectedCount; }
      set {
        if (_InstantaneousCorrectedCount != value) {
          _InstantaneousCorrectedCount = value;
          if (PropertyChanged != null)
            PropertyChanged (this, new PropertyChangedEventArgs ("InstantaneousCorrectedCount"));
        }
      }
    }

    /// <summary>
    /// Bytes 24 to 27 of the binary record.
    /// </summary>
    private float _InstantaneousDoseRate;
    /// <summary>
    /// DoseRate of measurement algorithm in [Sv/h].
    /// </summary>
    public float InstantaneousDoseRate {
      get { return _InstantaneousDoseRate; }
      set {
        if (_InstantaneousDoseRate != value) {
          _InstantaneousDoseRate = value;
          if (PropertyChanged != null)
            PropertyChanged (this, new PropertyChangedEventArgs ("InstantaneousDoseRate"));
        }
      }
    }

    /// <summary>
    /// Bytes 28 to 31 of the binary record.
    /// </summary>
    private float _InstantaneousCorrectedDoseRate;
    /// <summary>
    /// DoseRate of measurement algorithm in [Sv/h].
    /// </summary>
    public float InstantaneousCorrectedDoseRate {
      get { return _InstantaneousCorrectedDoseRate; }
      set {
        if (_InstantaneousCorrectedDoseRate != value) {
          _InstantaneousCorrectedDoseRate = value;
          if (PropertyChanged != null)
            PropertyChanged (this, new PropertyChangedEventArgs ("InstantaneousCorrectedDoseRate"));
        }
      }
    }

    /// <summary>
    /// Written last at bytes 32 to 35, which completes the 36-byte record.
    /// </summary>
    private float _ExternalFilteredCountRate;
    /// <summary>
    /// External CPS of measurement algorithm.
    /// Divide by ccConstant to obtain [Sv/h].
    /// </summary>
    public float ExternalFilteredCountRate {
      get { return _ExternalFilteredCountRate; }
      set {
        if (_ExternalFilteredCountRate != value) {
          _ExternalFilteredCountRate = value;
          if (PropertyChanged != null)
            PropertyChanged (this, new PropertyChangedEventArgs ("ExternalFilteredCountRate"));
        }
      }
    }

    /// <summary>
    /// Assigns zero to every field without going through the setters, so construction raises no
    /// PropertyChanged.
    /// </summary>
    public MeasurementAlgorithmData () {
      _FilteredCountRate = 0.0F;
      _FilteredDoseRate = 0.0F;
      _FilteredBackgroundCountRate = 0.0F;
      _FilteredBackgroundDoseRate = 0.0F;
      _InstantaneousCount = 0;
      _InstantaneousCorrectedCount = 0;
      _InstantaneousDoseRate = 0.0F;
      _InstantaneousCorrectedDoseRate = 0.0F;
      _ExternalFilteredCountRate = 0.0F;
    }


    /// <summary>
    /// Writes each field little-endian with no header or padding: seven 4-byte singles and two
    /// 4-byte unsigned integers, in declaration order, 36 bytes in all.
    /// </summary>
    public override void ToBinary (BinaryWriter writer) {
      writer.Write (_FilteredCountRate);
      writer.Write (_FilteredDoseRate);
      writer.Write (_FilteredBackgroundCountRate);
      writer.Write (_FilteredBackgroundDoseRate);
      writer.Write (_InstantaneousCount);
      writer.Write (_InstantaneousCorrectedCount);
      writer.Write (_InstantaneousDoseRate);
      writer.Write (_InstantaneousCorrectedDoseRate);
      writer.Write (_ExternalFilteredCountRate);
    }
    /// <summary>
    /// Reads the fields back in exactly the order ToBinary wrote them. Floats and UInt32s are both
    /// 4 bytes and nothing in the stream marks which is which, so reordering only one of the two
    /// methods silently misassigns values. Fewer than 36 remaining bytes make BinaryReader throw
    /// EndOfStreamException partway through, leaving the fields read before it already overwritten.
    /// No PropertyChanged is raised for the new values.
    /// </summary>
    public override void FromBinary (BinaryReader reader) {
      _FilteredCountRate = reader.ReadSingle ();
      _FilteredDoseRate = reader.ReadSingle ();
      _FilteredBackgroundCountRate = reader.ReadSingle ();
      _FilteredBackgroundDoseRate = reader.ReadSingle ();
      // The 4 bytes at this position are interpreted as an unsigned integer, so the type of each
      // read must match the type written at the same position.
      _InstantaneousCount = reader.ReadUInt32 ();
      _InstantaneousCorrectedCount = reader.ReadUInt32 ();
      _InstantaneousDoseRate = reader.ReadSingle ();
      _InstantaneousCorrectedDoseRate = reader.ReadSingle ();
      _ExternalFilteredCountRate = reader.ReadSingle ();
    }

    /// <summary>
    /// Emits one element with nine children in the fixed field order. The invariant culture keeps a
    /// dot as the decimal separator, so 0.25F becomes "0.25" on any locale and float.Parse in
    /// FromXml reads it back.
    /// </summary>
    public override void ToXml (XmlWriter writer) {
      writer.WriteStartElement ("MeasurementAlgorithmData");
      writer.WriteElementString ("FilteredCountRate", _FilteredCountRate.ToString (CultureInfo.InvariantCulture));
      writer.WriteElementString ("FilteredDoseRate", _FilteredDoseRate.ToString (CultureInfo.InvariantCulture));
      writer.WriteElementString ("FilteredBackgroundCountRate", _FilteredBackgroundCountRate.ToString (CultureInfo.InvariantCulture));
      writer.WriteElementString ("FilteredBackgroundDoseRate", _FilteredBackgroundDoseRate.ToString (CultureInfo.InvariantCulture));
      writer.WriteElementString ("InstantaneousCount", _InstantaneousCount.ToString (CultureInfo.InvariantCulture));
      writer.WriteElementString ("InstantaneousCorrectedCount", _InstantaneousCorrectedCount.ToString (CultureInfo.InvariantCulture));
      writer.WriteElementString ("InstantaneousDoseRate", _InstantaneousDoseRate.ToString (CultureInfo.InvariantCulture));
      writer.WriteElementString ("InstantaneousCorrectedDoseRate", _InstantaneousCorrectedDoseRate.ToString (CultureInfo.InvariantCulture));
      writer.WriteElementString ("ExternalFilteredCountRate", _ExternalFilteredCountRate.ToString (CultureInfo.InvariantCulture));
      writer.WriteEndElement ();
    }

    /// <summary>
    /// Expects exactly the element layout ToXml writes. Each ReadElementContentAsString call
    /// requires the next element to have the given name in the empty namespace, so a missing,
    /// renamed or reordered child throws XmlException. Empty or non-numeric content makes
    /// float.Parse or uint.Parse throw FormatException. Fields read before a failure stay assigned,
    /// and no change events are raised.
    /// </summary>
    public override void FromXml (XmlReader reader) {
      reader.ReadStartElement ("MeasurementAlgorithmData");
      _FilteredCountRate = float.Parse (reader.ReadElementContentAsString ("FilteredCountRate", ""), CultureInfo.InvariantCulture);
      _FilteredDoseRate = float.Parse (reader.ReadElementContentAsString ("FilteredDoseRate", ""), CultureInfo.InvariantCulture);
      _FilteredBackgroundCountRate = float.Parse (reader.ReadElementContentAsString ("FilteredBackgroundCountRate", ""), CultureInfo.InvariantCulture);
      _FilteredBackgroundDoseRate = float.Parse (reader.ReadElementContentAsString ("FilteredBackgroundDoseRate", ""), CultureInfo.InvariantCulture);
      _InstantaneousCount = uint.Parse (reader.ReadElementContentAsString ("InstantaneousCount", ""), CultureInfo.InvariantCulture);
      _InstantaneousCorrectedCount = uint.Parse (reader.ReadElementContentAsString ("InstantaneousCorrectedCount", ""), CultureInfo.InvariantCulture);
      _InstantaneousDoseRate = float.Parse (reader.ReadElementContentAsString ("InstantaneousDoseRate", ""), CultureInfo.InvariantCulture);
      _InstantaneousCorrectedDoseRate = float.Parse (reader.ReadElementContentAsString ("InstantaneousCorrectedDoseRate", ""), CultureInfo.InvariantCulture);
      _ExternalFilteredCountRate = float.Parse (reader.ReadElementContentAsString ("ExternalFilteredCountRate", ""), CultureInfo.InvariantCulture);
      // Consumes the closing tag and leaves the reader after this element; an extra child element
      // before it makes this call fail.
      reader.ReadEndElement ();
    }


#region ProtocolData Members

    /// <summary>
    /// Reports the fixed size. ToBinary writes 9 × 4 = 36 bytes.
    /// </summary>
    public override uint? GetBinaryByteSize () {
      // The constant is not computed from the fields, so adding, removing or retyping a field
      // requires changing it together with ToBinary and FromBinary.
      return 36;
    }
#endregion
  }

}
