/*
 * Holds the measurement algorithm's status as ten boolean flags plus a Reserved number. For the
 * binary form it packs them into a single 16-bit word; for XML it writes one child element each
 * inside a MeasurementAlgorithmState element. Bits 0 to 8 carry the first nine flags in
 * declaration order, bits 9 to 14 carry the low six bits of Reserved, and bit 15 carries
 * AlgorithmInitialized. ToBinary builds the word from the public properties, while FromBinary and
 * FromXml assign the backing fields directly, so only the setters raise PropertyChanged.
 * GetBinaryByteSize reports the two bytes of that word.
 */
using System;
using System.IO;
using System.Xml;
using System.Globalization;
using System.ComponentModel;

namespace Eldalio.AccuRad.PrdComm {
  /// <summary>State flags of the measurement algorithm.</summary>
  /// <remarks>
  /// Struct of uint16
  ///    bool BackgroundUpdateDisabled
  ///    bool BackgroundLevelTooHigh
  ///    bool VsbActivated
  ///    bool LowAlarmActivated
  ///    bool HighAlarmActivated
  ///    bool DangerActivated
  ///    bool BackgroundLevelUpdateForced
  ///    bool BackgroundUpdateExternalLock
  ///    bool BackgroundExceedsMaxThreshold
  ///    u6int Reserved
  ///    bool AlgorithmInitialized
  /// </remarks>
  public class MeasurementAlgorithmState : ProtocolData {
    /// <summary>
    /// Raised by the setters only when a value changes; decoding a new word or XML element updates
    /// the fields without raising it.
    /// </summary>
    public override event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Bit 0 of the state word.
    /// </summary>
    private bool _BackgroundUpdateDisabled;
    /// <summary>
    /// Background measurement is paused because of an elevated background or a background update that is conducted after a reboot or device change.
    /// </summary>
    public bool BackgroundUpdateDisabled {
      get { return _BackgroundUpdateDisabled; }
      set {
        if (_BackgroundUpdateDisabled != value) {
          _BackgroundUpdateDisabled = value;
          if (PropertyChanged != null)
            PropertyChanged (this, new PropertyChangedEventArgs ("BackgroundUpdateDisabled"));
        }
      }
    }

    /// <summary>
    /// Bit 1 of the state word.
    /// </summary>
    private bool _BackgroundLevelTooHigh;
    /// <summary>
    /// Background update is disabled because the background level is above the configured maximum background level.
    /// </summary>
    public bool BackgroundLevelTooHigh {
      get { return _BackgroundLevelTooHigh; }
      set {
        if (_BackgroundLevelTooHigh != value) {
          _BackgroundLevelTooHigh = value;
          if (PropertyChanged != null)
            PropertyChanged (this, new PropertyChangedEventArgs ("BackgroundLevelTooHigh"));
        }
      }
    }

    /// <summary>
    /// Bit 2 of the state word.
    /// </summary>
    private bool _VsbActivated;
    /// <summary>
    /// Value less than measured value is indicated.
    /// </summary>
    public bool VsbActivated {
      get { return _VsbActivated; }
      set {
        if (_VsbActivated != value) {
          _VsbActivated = value;
          if (PropertyChanged != null)
            PropertyChanged (this, new PropertyChangedEventArgs ("VsbActivated"));
        }
      }
    }

    /// <summary>
    /// Bit 3 of the state word.
    /// </summary>
    private bool _LowAlarmActivated;
    /// <summary>
    /// Low level alarm is indicated.
    /// </summary>
    public bool LowAlarmActivated {
      get { return _LowAlarmActivated; }
      set {
        if (_LowAlarmActivated != value) {
          _LowAlarmActivated = value;
          if (PropertyChanged != null)
            PropertyChanged (this, new PropertyChangedEventArgs ("LowAlarmActivated"));
        }
      }
    }

    /// <summary>
    /// Bit 4 of the state word.
    /// </summary>
    private bool _HighAlarmActivated;
    /// <summary>
    /// High level alarm is indicated.
    /// </summary>
    public bool HighAlarmActivated {
      get { return _HighAlarmActivated; }
      set {
        if (_HighAlarmActivated != value) {
          _HighAlarmActivated = value;
          if (PropertyChanged != null)
            PropertyChanged (this, new PropertyChangedEventArgs ("HighAlarmActivated"));
        }
      }
    }

    /// <summary>
    /// Bit 5 of the state word.
    /// </summary>
    private bool _DangerActivated;
    /// <summary>
    /// High level alarm is active.
    /// </summary>
    public bool DangerActivated {
      get { return _DangerActivated; }
      set {
        if (_DangerActivated != value) {
          _DangerActivated = value;
          if (PropertyChanged != null)
            PropertyChanged (this, new PropertyChangedEventArgs ("DangerActivated"));
        }
      }
    }

    /// <summary>
    /// Bit 6 of the state word.
    /// </summary>
    private bool _BackgroundLevelUpdateForced;
    /// <summary>
    /// Background update cycle is forced (is conducted continuously).
    /// </summary>
    public bool BackgroundLevelUpdateForced {
      get { return _BackgroundLevelUpdateForced; }
      set {
        if (_BackgroundLevelUpdateForced != value) {
          _BackgroundLevelUpdateForced = value;
          if (PropertyChanged != null)
            PropertyChanged (this, new PropertyChangedEventArgs ("BackgroundLevelUpdateForced"));
        }
      }
    }

    /// <summary>
    /// Bit 7, the top bit of the low byte, which goes out first.
    /// </summary>
    private bool _BackgroundUpdateExternalLock;
    /// <summary>
    /// Background update requires confirmation.
    /// </summary>
    public bool BackgroundUpdateExternalLock {
      get { return _BackgroundUpdateExternalLock; }
      set {
        if (_BackgroundUpdateExternalLock != value) {
          _BackgroundUpdateExternalLock = value;
          if (PropertyChanged != null)
            PropertyChanged (this, new PropertyChangedEventArgs ("BackgroundUpdateExternalLock"));
        }
      }
    }

    /// <summary>
    /// Bit 8, the lowest bit of the second byte on the wire.
    /// </summary>
    private bool _BackgroundExceedsMaxThreshold;
    /// <summary>
    /// Second level alarm detected. Background device is disabled for some time.
    /// </summary>
    public bool BackgroundExceedsMaxThreshold {
      get { return _BackgroundExceedsMaxThreshold; }
      set {
        if (_BackgroundExceedsMaxThreshold != value) {
          _BackgroundExceedsMaxThreshold = value;
          if (PropertyChanged != null)
            PropertyChanged (this, new PropertyChangedEventArgs ("BackgroundExceedsMaxThreshold"));
        }
      }
    }

    /// <summary>
    /// Stored as a full uint but only six bits wide in the binary form, because ToBinary keeps
    /// value &amp; 0x3F. Reserved = 65 (binary 1000001) is written as 1 and comes back as 1 after a
    /// binary round trip, while XML keeps all 32 bits.
    /// </summary>
    private uint _Reserved;
    public uint Reserved {
      get { return _Reserved; }
      set {
        if (_Reserved != value) {
          _Reserved = value;
          if (PropertyChanged != null)
            PropertyChanged (this, new PropertyChangedEventArgs ("Reserved"));
        }
      }
    }

    /// <summary>
    /// Bit 15, the most significant bit of the state word.
    /// </summary>
    private bool _AlgorithmInitialized;
    /// <summary>
    /// Measurement algorithm is initialized.
    /// </summary>
    public bool AlgorithmInitialized {
      get { return _AlgorithmInitialized; }
      set {
        if (_AlgorithmInitialized != value) {
          _AlgorithmInitialized = value;
          if (PropertyChanged != null)
            PropertyChanged (this, new PropertyChangedEventArgs ("AlgorithmInitialized"));
        }
      }
    }

    /// <summary>
    /// Sets every flag false and Reserved to zero directly, so a fresh object encodes as state word
    /// 0 and construction raises no events.
    /// </summary>
    public MeasurementAlgorithmState () {
      _BackgroundUpdateDisabled = false;
      _BackgroundLevelTooHigh = false;
      _VsbActivated = false;
      _LowAlarmActivated = false;
      _HighAlarmActivated= false;
      _DangerActivated = false;
      _BackgroundLevelUpdateForced = false;
      _BackgroundUpdateExternalLock = false;
      _BackgroundExceedsMaxThreshold = false;
      _Reserved = 0;
      _AlgorithmInitialized = false;
    }

    public override void ToBinary (BinaryWriter writer) {
      // Starting at zero means every flag that is false is written as a 0 bit.
      ushort stateWord = 0;
      // Each flag becomes 1 or 0, is masked to one bit and shifted to its position. For example,
      // BackgroundUpdateDisabled and LowAlarmActivated true with all else false give 0x0001 |
      // 0x0008 = 0x0009.
      stateWord |= (ushort)(((BackgroundUpdateDisabled ? 1 : 0) & 0x01) << 0);
      stateWord |= (ushort)(((BackgroundLevelTooHigh ? 1 : 0) & 0x01) << 1);
      stateWord |= (ushort)(((VsbActivated ? 1 : 0) & 0x01) << 2);
      stateWord |= (ushort)(((LowAlarmActivated ? 1 : 0) & 0x01) << 3);
      stateWord |= (ushort)(((HighAlarmActivated ? 1 : 0) & 0x01) << 4);
      stateWord |= (ushort)(((DangerActivated ? 1 : 0) & 0x01) << 5);
      stateWord |= (ushort)(((BackgroundLevelUpdateForced ? 1 : 0) & 0x01) << 6);
      stateWord |= (ushort)(((BackgroundUpdateExternalLock ? 1 : 0) & 0x01) << 7);
      stateWord |= (ushort)(((BackgroundExceedsMaxThreshold ? 1 : 0) & 0x01) << 8);
      // Reserved is masked to six bits before shifting into bits 9 to 14, so it cannot spill into
      // bit 15; Reserved = 3 contributes 3 << 9 = 0x0600.
      stateWord |= (ushort)(((Reserved) & 0x3F) << 9);
      // AlgorithmInitialized alone yields 0x8000; combined with the 0x0009 example above, the word
      // is 0x8009.
      stateWord |= (ushort)(((AlgorithmInitialized ? 1 : 0) & 0x01) << 15);
      // BinaryWriter writes the ushort little-endian, so the byte holding bits 0 to 7 goes out
      // first: 0x8009 becomes the bytes 0x09, 0x80.
      writer.Write (stateWord);
    }
    public override void FromBinary (BinaryReader reader) {
      // Reads the same two little-endian bytes. A stream with fewer than two bytes left makes
      // BinaryReader throw EndOfStreamException before any field changes.
      ushort stateWord = reader.ReadUInt16 ();
      // Each flag is the bit at its position shifted down and masked. The word 0x8009 sets
      // BackgroundUpdateDisabled, LowAlarmActivated and AlgorithmInitialized and clears the rest.
      _BackgroundUpdateDisabled = ((stateWord >> 0) & 0x01) != 0;
      _BackgroundLevelTooHigh = ((stateWord >> 1) & 0x01) != 0;
      _VsbActivated = ((stateWord >> 2) & 0x01) != 0;
      _LowAlarmActivated = ((stateWord >> 3) & 0x01) != 0;
      _HighAlarmActivated = ((stateWord >> 4) & 0x01) != 0;
      _DangerActivated = ((stateWord >> 5) & 0x01) != 0;
      _BackgroundLevelUpdateForced = ((stateWord >> 6) & 0x01) != 0;
      _BackgroundUpdateExternalLock = ((stateWord >> 7) & 0x01) != 0;
      _BackgroundExceedsMaxThreshold = ((stateWord >> 8) & 0x01) != 0;
      // Six bits give Reserved a range of 0 to 63 after a binary read.
      _Reserved = (uint)((stateWord >> 9) & 0x3F);
      _AlgorithmInitialized = ((stateWord >> 15) & 0x01) != 0;
    }

    /// <summary>
    /// Flags are written with bool.ToString, giving "True" or "False"; Reserved is written as an
    /// invariant decimal number.
    /// </summary>
    public override void ToXml (XmlWriter writer) {
      writer.WriteStartElement ("MeasurementAlgorithmState");
      writer.WriteElementString ("BackgroundUpdateDisabled", _BackgroundUpdateDisabled.ToString (CultureInfo.InvariantCulture));
      writer.WriteElementString ("BackgroundLevelTooHigh", _BackgroundLevelTooHigh.ToString (CultureInfo.InvariantCulture));
      writer.WriteElementString ("VsbActivated", _VsbActivated.ToString (CultureInfo.InvariantCulture));
      writer.WriteElementString ("LowAlarmActivated", _LowAlarmActivated.ToString (CultureInfo.InvariantCulture));
      writer.WriteElementString ("HighAlarmActivated", _HighAlarmActivated.ToString (CultureInfo.InvariantCulture));
      writer.WriteElementString ("DangerActivated", _DangerActivated.ToString (CultureInfo.InvariantCulture));
      writer.WriteElementString ("BackgroundLevelUpdateForced", _BackgroundLevelUpdateForced.ToString (CultureInfo.InvariantCulture));
      writer.WriteElementString ("BackgroundUpdateExternalLock", _BackgroundUpdateExternalLock.ToString (CultureInfo.InvariantCulture));
      writer.WriteElementString ("BackgroundExceedsMaxThreshold", _BackgroundExceedsMaxThreshold.ToString (CultureInfo.InvariantCulture));
      writer.WriteElementString ("Reserved", _Reserved.ToString (CultureInfo.InvariantCulture));
      writer.WriteElementString ("AlgorithmInitialized", _AlgorithmInitialized.ToString (CultureInfo.InvariantCulture));
      writer.WriteEndElement ();
    }

    public override void FromXml (XmlReader reader) {
      reader.ReadStartElement ("MeasurementAlgorithmState");
      // The flag is true only when the content equals "true" ignoring case, so the "True" that
      // ToXml writes reads back as true. "1", an empty element or any other text becomes false
      // without an error. Each ReadElementContentAsString call still requires the named element to
      // be next, so child order must match ToXml.
      _BackgroundUpdateDisabled = string.Equals (reader.ReadElementContentAsString("BackgroundUpdateDisabled", ""), "true", StringComparison.OrdinalIgnoreCase);
      _BackgroundLevelTooHigh = string.Equals (reader.ReadElementContentAsString("BackgroundLevelTooHigh", ""), "true", StringComparison.OrdinalIgnoreCase);
      _VsbActivated = string.Equals (reader.ReadElementContentAsString("VsbActivated", ""), "true", StringComparison.OrdinalIgnoreCase);
      _LowAlarmActivated = string.Equals (reader.ReadElementContentAsString("LowAlarmActivated", ""), "true", StringComparison.OrdinalIgnoreCase);
      _HighAlarmActivated = string.Equals (reader.ReadElementContentAsString("HighAlarmActivated", ""), "true", StringComparison.OrdinalIgnoreCase);
      _DangerActivated = string.Equals (reader.ReadElementContentAsString("DangerActivated", ""), "true", StringComparison.OrdinalIgnoreCase);
      _BackgroundLevelUpdateForced = string.Equals (reader.ReadElementContentAsString("BackgroundLevelUpdateForced", ""), "true", StringComparison.OrdinalIgnoreCase);
      _BackgroundUpdateExternalLock = string.Equals (reader.ReadElementContentAsString("BackgroundUpdateExternalLock", ""), "true", StringComparison.OrdinalIgnoreCase);
      _BackgroundExceedsMaxThreshold = string.Equals (reader.ReadElementContentAsString("BackgroundExceedsMaxThreshold", ""), "true", StringComparison.OrdinalIgnoreCase);
      // Unlike the flags, Reserved is parsed strictly: empty or non-numeric content throws
      // FormatException. Values up to 4294967295 are kept, even though the binary form holds only
      // six bits.
      _Reserved = uint.Parse (reader.ReadElementContentAsString ("Reserved", ""), CultureInfo.InvariantCulture);
      _AlgorithmInitialized = string.Equals (reader.ReadElementContentAsString("AlgorithmInitialized", ""), "true", StringComparison.OrdinalIgnoreCase);
      // Consumes the closing tag; any extra child element before it makes this call fail.
      reader.ReadEndElement ();
    }

#region ProtocolData Members

    public override uint? GetBinaryByteSize () {
      // Two bytes, matching the single ushort that ToBinary writes and FromBinary reads.
      return sizeof(ushort);
    }
#endregion
  }

}
