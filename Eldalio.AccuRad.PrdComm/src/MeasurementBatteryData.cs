/*
 * Holds a battery status sample and converts it to and from binary and a MeasurementBatteryData
 * XML element. In the binary form, six boolean flags and a two-bit Reserved value share one state
 * byte. Two UInt32 millivolt readings and two byte percentages follow, each voltage immediately
 * followed by its percentage, 11 bytes in total. Setters raise PropertyChanged only when a value
 * changes, while the constructor, FromBinary and FromXml assign fields directly without events.
 * GetBinaryByteSize returns null instead of a byte count.
 */
using System;
using System.IO;
using System.Xml;
using System.Globalization;
using System.ComponentModel;
using RJCP.IO.Ports;

namespace Eldalio.AccuRad.PrdComm {
  /// <summary>Battery state.</summary>
  /// <remarks>
  /// Struct of
  ///    bool LevelTooLow
  ///    bool LevelCritical
  ///    bool UsbConnected
  ///    u2int Reserved
  ///    bool MeasurementInitialized
  ///    bool Failure
  ///    bool Initialized
  ///    uint32 InstantaneousLevelMv
  ///    uint8 InstantaneousLevelPct
  ///    uint32 FilteredLevelMv
  ///    uint8 FilteredLevelPct
  /// </remarks>
  public class MeasurementBatteryData : ProtocolData {
    /// <summary>
    /// Raised by the setters only; decoding new binary or XML data does not raise it.
    /// </summary>
    public override event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Bit 0 of the state byte.
    /// </summary>
    private bool _LevelTooLow;
    /// <summary>
    /// Device will automatically shut down soon. Data will be lost!
    /// </summary>
    public bool LevelTooLow {
      get { return _LevelTooLow; }
      set {
        if (_LevelTooLow != value) {
          _LevelTooLow = value;
          if (PropertyChanged != null)
            PropertyChanged (this, new PropertyChangedEventArgs ("LevelTooLow"));
        }
      }
    }

    /// <summary>
    /// Bit 1 of the state byte.
    /// </summary>
    private bool _LevelCritical;
    /// <summary>
    /// Measurement is continued but only on user's responsibility.
    /// </summary>
    public bool LevelCritical {
      get { return _LevelCritical; }
      set {
        if (_LevelCritical != value) {
          _LevelCritical = value;
          if (PropertyChanged != null)
            PropertyChanged (this, new PropertyChangedEventArgs ("LevelCritical"));
        }
      }
    }

    /// <summary>
    /// Bit 2 of the state byte.
    /// </summary>
    private bool _UsbConnected;
    /// <summary>
    /// USB cable is connected to the mini-USB interface.
    /// </summary>
    public bool UsbConnected {
      get { return _UsbConnected; }
      set {
        if (_UsbConnected != value) {
          _UsbConnected = value;
          if (PropertyChanged != null)
            PropertyChanged (this, new PropertyChangedEventArgs ("UsbConnected"));
        }
      }
    }

    /// <summary>
    /// Two bits wide in the binary form (bits 3 and 4), because ToBinary keeps value &amp; 0x03.
    /// Reserved = 5 (binary 101) is written and read back as 1, while XML keeps the whole uint.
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
    /// Bit 5 of the state byte.
    /// </summary>
    private bool _MeasurementInitialized;
    /// <summary>
    /// Battery measurement is working.
    /// </summary>
    public bool MeasurementInitialized {
      get { return _MeasurementInitialized; }
      set {
        if (_MeasurementInitialized != value) {
          _MeasurementInitialized = value;
          if (PropertyChanged != null)
            PropertyChanged (this, new PropertyChangedEventArgs ("MeasurementInitialized"));
        }
      }
    }

    /// <summary>
    /// Bit 6 of the state byte.
    /// </summary>
    private bool _Failure;
    /// <summary>
    /// Battery measurement failure.
    /// </summary>
    public bool Failure {
      get { return _Failure; }
      set {
        if (_Failure != value) {
          _Failure = value;
          if (PropertyChanged != null)
            PropertyChanged (this, new PropertyChangedEventArgs ("Failure"));
        }
      }
    }

    /// <summary>
    /// Bit 7, the most significant bit of the state byte.
    /// </summary>
    private bool _Initialized;
    /// <summary>
    /// Battery level is measured for several cycles.
    /// </summary>
    public bool Initialized {
      get { return _Initialized; }
      set {
        if (_Initialized != value) {
          _Initialized = value;
          if (PropertyChanged != null)
            PropertyChanged (this, new PropertyChangedEventArgs ("Initialized"));
        }
      }
    }

    /// <summary>
    /// Written as four little-endian bytes at offsets 1 to 4, directly after the state byte.
    /// </summary>
    private uint _InstantaneousLevelMv;
    /// <summary>
    /// Battery voltage in [mV]
    /// </summary>
    public uint InstantaneousLevelMv {
      get { return _InstantaneousLevelMv; }
      set {
        if (_InstantaneousLevelMv != value) {
          _InstantaneousLevelMv = value;
          if (PropertyChanged != null)
            PropertyChanged (this, new PropertyChangedEventArgs ("InstantaneousLevelMv"));
        }
      }
    }

    /// <summary>
    /// One byte at offset 5. The type limits it to 0 to 255, and nothing here restricts it to 100.
    /// </summary>
    private byte _InstantaneousLevelPct;
    /// <summary>
    /// Battery level in [%]
    /// </summary>
    public byte InstantaneousLevelPct {
      get { return _InstantaneousLevelPct; }
      set {
        if (_InstantaneousLevelPct != value) {
          _InstantaneousLevelPct = value;
          if (PropertyChanged != null)
            PropertyChanged (this, new PropertyChangedEventArgs ("InstantaneousLevelPct"));
        }
      }
    }

    /// <summary>
    /// Four bytes at offsets 6 to 9.
    /// </summary>
    private uint _FilteredLevelMv;
    /// <summary>
    /// Battery voltage in [mV]
    /// </summary>
    public uint FilteredLevelMv {
      get { return _FilteredLevelMv; }
      set {
        if (_FilteredLevelMv != value) {
          _FilteredLevelMv = value;
          if (PropertyChanged != null)
            PropertyChanged (this, new PropertyChangedEventArgs ("FilteredLevelMv"));
        }
      }
    }

    /// <summary>
    /// The last byte of the record, at offset 10.
    /// </summary>
    private byte _FilteredLevelPct;
    /// <summary>
    /// Battery level in [%]
    /// </summary>
    public byte FilteredLevelPct {
      get { return _FilteredLevelPct; }
      set {
        if (_FilteredLevelPct != value) {
          _FilteredLevelPct = value;
          if (PropertyChanged != null)
            PropertyChanged (this, new PropertyChangedEventArgs ("FilteredLevelPct"));
        }
      }
    }

    /// <summary>
    /// Assigns defaults directly, so construction raises no events. A fresh object encodes as a
    /// zero state byte followed by ten zero bytes.
    /// </summary>
    public MeasurementBatteryData () {
      _LevelTooLow = false;
      _LevelCritical = false;
      _UsbConnected = false;
      _Reserved = 0;
      _MeasurementInitialized = false;
      _Failure = false;
      _Initialized = false;
      _InstantaneousLevelMv = 0;
      _InstantaneousLevelPct = 0;
      _FilteredLevelMv = 0;
      _FilteredLevelPct = 0;
    }

    /*
     * uint8 stateByte
     */
    public override void ToBinary(BinaryWriter writer) {
      // Starting from zero keeps false flags as 0 bits. For example, LevelCritical and Initialized
      // true with everything else false give 0x02 | 0x80 = 0x82.
      byte stateByte = 0;
      stateByte |= (byte)(((LevelTooLow ? 1 : 0) & 0x01) << 0);
      stateByte |= (byte)(((LevelCritical ? 1 : 0) & 0x01) << 1);
      stateByte |= (byte)(((UsbConnected ? 1 : 0) & 0x01) << 2);
      // Reserved is masked to two bits and shifted into bits 3 and 4, so it cannot overwrite
      // MeasurementInitialized at bit 5; Reserved = 3 contributes 0x18.
      stateByte |= (byte)(((Reserved) & 0x03) << 3);
      stateByte |= (byte)(((MeasurementInitialized ? 1 : 0) & 0x01) << 5);
      stateByte |= (byte)(((Failure ? 1 : 0) & 0x01) << 6);
      stateByte |= (byte)(((Initialized ? 1 : 0) & 0x01) << 7);
      // The state byte goes out before the levels because FromBinary reads it first.
      writer.Write (stateByte);
      // Each level uses the Write overload for its field type, a uint as four bytes and a byte as
      // one. Changing a field type therefore changes the record length and every later offset.
      writer.Write (_InstantaneousLevelMv);
      writer.Write (_InstantaneousLevelPct);
      writer.Write (_FilteredLevelMv);
      writer.Write (_FilteredLevelPct);
    }
    public override void FromBinary (BinaryReader reader) {
      // Reads the state byte first. A stream that ends early makes BinaryReader throw
      // EndOfStreamException, and fields decoded before the failing read remain overwritten.
      byte stateByte = reader.ReadByte ();
      // Each flag is the bit at its position shifted down and masked; 0x82 sets LevelCritical and
      // Initialized and clears the rest.
      _LevelTooLow = ((stateByte >> 0) & 0x01) != 0;
      _LevelCritical = ((stateByte >> 1) & 0x01) != 0;
      _UsbConnected = ((stateByte >> 2) & 0x01) != 0;
      // Two bits give a range of 0 to 3 after a binary read.
      _Reserved = (uint) ((stateByte >> 3) & 0x03);
      _MeasurementInitialized = ((stateByte >> 5) & 0x01) != 0;
      _Failure = ((stateByte >> 6) & 0x01) != 0;
      _Initialized = ((stateByte >> 7) & 0x01) != 0;
      // These reads mirror the writes in ToBinary one for one: UInt32, byte, UInt32, byte.
      _InstantaneousLevelMv = reader.ReadUInt32 ();
      _InstantaneousLevelPct = reader.ReadByte ();
      _FilteredLevelMv = reader.ReadUInt32 ();
      _FilteredLevelPct = reader.ReadByte ();
    }

    /// <summary>
    /// Converts this object to XML.
    /// </summary>
    /// <param name="writer"></param>
    public override void ToXml (XmlWriter writer) {
      // Writes the flags as "True" or "False" and the numbers in invariant decimal form, in the
      // order FromXml expects.
      writer.WriteStartElement ("MeasurementBatteryData");
      writer.WriteElementString ("LevelTooLow", _LevelTooLow.ToString (CultureInfo.InvariantCulture));
      writer.WriteElementString ("LevelCritical", _LevelCritical.ToString (CultureInfo.InvariantCulture));
      writer.WriteElementString ("UsbConnected", _UsbConnected.ToString (CultureInfo.InvariantCulture));
      writer.WriteElementString ("Reserved", _Reserved.ToString (CultureInfo.InvariantCulture));
      writer.WriteElementString ("MeasurementInitialized", _MeasurementInitialized.ToString (CultureInfo.InvariantCulture));
      writer.WriteElementString ("Failure", _Failure.ToString (CultureInfo.InvariantCulture));
      writer.WriteElementString ("Initialized", _Initialized.ToString (CultureInfo.InvariantCulture));
      writer.WriteElementString ("InstantaneousLevelMv", _InstantaneousLevelMv.ToString (CultureInfo.InvariantCulture));
      writer.WriteElementString ("InstantaneousLevelPct", _InstantaneousLevelPct.ToString (CultureInfo.InvariantCulture));
      writer.WriteElementString ("FilteredLevelMv", _FilteredLevelMv.ToString (CultureInfo.InvariantCulture));
      writer.WriteElementString ("FilteredLevelPct", _FilteredLevelPct.ToString (CultureInfo.InvariantCulture));
      writer.WriteEndElement ();
    }

    public override void FromXml (XmlReader reader) {
      reader.ReadStartElement ("MeasurementBatteryData");
      // Only content equal to "true" ignoring case gives true; any other text, including an empty
      // element, gives false without an error. A missing or out-of-order element throws
      // XmlException.
      _LevelTooLow = string.Equals (reader.ReadElementContentAsString("LevelTooLow", ""), "true", StringComparison.OrdinalIgnoreCase);
      _LevelCritical = string.Equals (reader.ReadElementContentAsString("LevelCritical", ""), "true", StringComparison.OrdinalIgnoreCase);
      _UsbConnected = string.Equals (reader.ReadElementContentAsString("UsbConnected", ""), "true", StringComparison.OrdinalIgnoreCase);
      // Numeric fields are parsed strictly and throw FormatException on empty or non-numeric
      // content.
      _Reserved = uint.Parse (reader.ReadElementContentAsString ("Reserved", ""), CultureInfo.InvariantCulture);
      _MeasurementInitialized = string.Equals (reader.ReadElementContentAsString("MeasurementInitialized", ""), "true", StringComparison.OrdinalIgnoreCase);
      _Failure = string.Equals (reader.ReadElementContentAsString("Failure", ""), "true", StringComparison.OrdinalIgnoreCase);
      _Initialized = string.Equals (reader.ReadElementContentAsString("Initialized", ""), "true", StringComparison.OrdinalIgnoreCase);
      _InstantaneousLevelMv = uint.Parse (reader.ReadElementContentAsString ("InstantaneousLevelMv", ""), CultureInfo.InvariantCulture);
      // byte.Parse throws OverflowException for values above 255, which ToXml never writes.
      _InstantaneousLevelPct = byte.Parse (reader.ReadElementContentAsString ("InstantaneousLevelPct", ""), CultureInfo.InvariantCulture);
      _FilteredLevelMv = uint.Parse (reader.ReadElementContentAsString ("FilteredLevelMv", ""), CultureInfo.InvariantCulture);
      _FilteredLevelPct = byte.Parse (reader.ReadElementContentAsString ("FilteredLevelPct", ""), CultureInfo.InvariantCulture);
      // Consumes the closing tag of MeasurementBatteryData and leaves the reader after it.
      reader.ReadEndElement ();
    }

    #region ProtocolData Members

    public override uint? GetBinaryByteSize () {
      // Declares no fixed size, while ToBinary as written always emits 1 + 4 + 1 + 4 + 1 = 11
      // bytes.
      return null;
    }

    #endregion
  }

}
