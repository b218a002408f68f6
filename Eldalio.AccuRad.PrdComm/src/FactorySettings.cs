/*
 * Holds a device's identity texts and hardware capability flags, raises PropertyChanged when a
 * public setter actually changes a value, and converts the whole set to and from a packed binary
 * record and an XML element. ToBinary writes five 16-byte ASCII text slots and then one
 * little-endian 16-bit flag word, 5 × 16 + 2 = 82 bytes in all, and FromBinary reads back the same
 * layout in the same order. ToXml writes one child element per field in a fixed order, and FromXml
 * requires exactly that order. Both From methods assign the private fields directly, so loading
 * data skips the setters' null checks and raises no PropertyChanged events.
 */
using System;
using System.IO;
using System.Xml;


namespace Eldalio.AccuRad.PrdComm
{
  /// <summary>
  /// Factory settings, value should not be changed;
  /// </summary>
  public class FactorySettings : ProtocolData
  {
    #region Private fields

    private string _DeviceManufacturer;

    private string _DeviceName;

    private string _DevicePartNumber;

    private string _DeviceSerialNumber;

    private string _HardwareId;

    /// <summary>
    /// The eight presence flags from here to the earphone and SED flags occupy bits 0 to 7 of the
    /// binary flag word, in the order they are declared.
    /// </summary>
    private bool  _UsbPresent;

    private bool  _BluetoothPresent;

    private bool  _UartPresent;

    private bool  _NfcPresent;

    private bool  _FrontScreenPresent;

    private bool  _SideScreenPresent;

    private bool  _EarphonesPresent;

    private bool  _Sed15kevPresent;

    /// <summary>
    /// Only the low 7 bits survive the binary form, where they sit in bits 8 to 14; for example
    /// 0x85 is written and read back as 0x05.
    /// </summary>
    private uint _Reserved;

    /// <summary>
    /// Stored in bit 15, the top bit of the binary flag word.
    /// </summary>
    private bool _ActivateMcuLowPowerMode;
    #endregion


    #region Public properties

    /// <summary>
    /// Device manufacturer (parameter could not be null);
    /// </summary>
    public string DeviceManufacturer
    {
      get
      {
        return _DeviceManufacturer;
      }
      set
      {
        // Null is rejected with ArgumentException, but an empty string is accepted and becomes 16
        // zero bytes in the binary form.
        if(value==null)
        {
          throw new ArgumentException("value can't be null");
        }
        // String inequality compares contents, so assigning the same text again changes nothing
        // and raises no event.
        if(_DeviceManufacturer!=value)
        {
          _DeviceManufacturer = value;
          PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DeviceManufacturer"));
        }
      }
    }


    /// <summary>
    /// Device name/type (parameter could not be null);
    /// </summary>
    public string DeviceName
    {
      get
      {
        return _DeviceName;
      }
      set
      {
        if(value==null)
        {
          throw new ArgumentException("value can't be null");
        }
        if(_DeviceName!=value)
        {
          _DeviceName = value;
          PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DeviceName"));
        }
      }
    }


    /// <summary>
    /// Device Part Number (parameter could not be null);
    /// </summary>
    public string DevicePartNumber
    {
      get
      {
        return _DevicePartNumber;
      }
      set
      {
        if(value==null)
        {
          throw new ArgumentException("value can't be null");
        }
        if(_DevicePartNumber!=value)
        {
          _DevicePartNumber = value;
          PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DevicePartNumber"));
        }
      }
    }


    /// <summary>
    /// Device Serial Number (parameter could not be null);
    /// </summary>
    public string DeviceSerialNumber
    {
      get
      {
        return _DeviceSerialNumber;
      }
      set
      {
        if(value==null)
        {
          throw new ArgumentException("value can't be null");
        }
        if(_DeviceSerialNumber!=value)
        {
          _DeviceSerialNumber = value;
          PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DeviceSerialNumber"));
        }
      }
    }


    /// <summary>
    /// Electronics platform description;
    /// </summary>
    public string HardwareId
    {
      get
      {
        return _HardwareId;
      }
      set
      {
        // Same null rule as the other text properties, even though the summary does not mention
        // it.
        if(value==null)
        {
          throw new ArgumentException("value can't be null");
        }
        if(_HardwareId!=value)
        {
          _HardwareId = value;
          PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("HardwareId"));
        }
      }
    }


    /// <summary>
    /// Device contains usb;
    /// </summary>
    public bool UsbPresent
    {
      get
      {
        return _UsbPresent;
      }
      set
      {
        // The boolean setters follow the same pattern: an event fires only when the stored value
        // actually flips.
        if(_UsbPresent!=value)
        {
          _UsbPresent = value;
          PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UsbPresent"));
        }
      }
    }


    /// <summary>
    /// Device contains BT;
    /// </summary>
    public bool BluetoothPresent
    {
      get
      {
        return _BluetoothPresent;
      }
      set
      {
        if(_BluetoothPresent!=value)
        {
          _BluetoothPresent = value;
          PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("BluetoothPresent"));
        }
      }
    }


    /// <summary>
    /// Device contains UART;
    /// </summary>
    public bool UartPresent
    {
      get
      {
        return _UartPresent;
      }
      set
      {
        if(_UartPresent!=value)
        {
          _UartPresent = value;
          PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UartPresent"));
        }
      }
    }


    /// <summary>
    /// Device contains NFC TAG;
    /// </summary>
    public bool NfcPresent
    {
      get
      {
        return _NfcPresent;
      }
      set
      {
        if(_NfcPresent!=value)
        {
          _NfcPresent = value;
          PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("NfcPresent"));
        }
      }
    }


    /// <summary>
    /// Device contains Front Screen;
    /// </summary>
    public bool FrontScreenPresent
    {
      get
      {
        return _FrontScreenPresent;
      }
      set
      {
        if(_FrontScreenPresent!=value)
        {
          _FrontScreenPresent = value;
          PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("FrontScreenPresent"));
        }
      }
    }


    /// <summary>
    /// Device contains Side Screen;
    /// </summary>
    public bool SideScreenPresent
    {
      get
      {
        return _SideScreenPresent;
      }
      set
      {
        if(_SideScreenPresent!=value)
        {
          _SideScreenPresent = value;
          PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("SideScreenPresent"));
        }
      }
    }


    /// <summary>
    /// Device contains earphones;
    /// </summary>
    public bool EarphonesPresent
    {
      get
      {
        return _EarphonesPresent;
      }
      set
      {
        if(_EarphonesPresent!=value)
        {
          _EarphonesPresent = value;
          PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("EarphonesPresent"));
        }
      }
    }


    /// <summary>
    /// Device contains SED with 15 Kev threshold;
    /// </summary>
    public bool Sed15kevPresent
    {
      get
      {
        return _Sed15kevPresent;
      }
      set
      {
        if(_Sed15kevPresent!=value)
        {
          _Sed15kevPresent = value;
          PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Sed15kevPresent"));
        }
      }
    }


    /// <summary>
    /// Reserved - should be 0x00;
    /// </summary>
    public uint Reserved
    {
      get
      {
        return _Reserved;
      }
      set
      {
        // The setter accepts the full uint range, but ToBinary keeps only 7 bits: 200 (0xC8) is
        // written as 0x48, so a binary round trip gives 72 while an XML round trip keeps 200.
        if(_Reserved!=value)
        {
          _Reserved = value;
          PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Reserved"));
        }
      }
    }


    /// <summary>
    /// Indicate if the MCU is to be set in Low Power Mode at device startup;
    /// </summary>
    public bool ActivateMcuLowPowerMode
    {
      get
      {
        return _ActivateMcuLowPowerMode;
      }
      set
      {
        if(_ActivateMcuLowPowerMode!=value)
        {
          _ActivateMcuLowPowerMode = value;
          PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("ActivateMcuLowPowerMode"));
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
    public FactorySettings()
    {
      // Each default text is at most 12 ASCII characters, so it fits its 15-byte binary slot
      // without being cut.
      _DeviceManufacturer = "MANUFACTURER";

      _DeviceName = "AccuRad PRD";

      _DevicePartNumber = "NOM004537-C";

      _DeviceSerialNumber = "XXXXXX";

      _HardwareId = "HARDWARE ID";

      _UsbPresent = true;

      _BluetoothPresent = true;

      _UartPresent = true;

      _NfcPresent = true;

      _FrontScreenPresent = true;

      _SideScreenPresent = true;

      _EarphonesPresent = true;

      _Sed15kevPresent = true;

      _Reserved = 0;

      _ActivateMcuLowPowerMode = false;
    }
    #endregion


    #region IBinarySerializable and ProtocolData overrides

    /// <summary>
    /// Serialize object to byte array;
    /// </summary>
    /// <param name="writer">BinaryWriter that will be used to write the result;</param>
    public override void ToBinary(BinaryWriter writer)
    {
      // Encoding.ASCII replaces characters outside ASCII with '?'. Each text then fills exactly 16
      // bytes: up to 15 text bytes, zero padding, and a final zero. A 20-character text keeps only
      // its first 15 characters.
      var manufacturerBytes = System.Text.Encoding.ASCII.GetBytes(_DeviceManufacturer);
      for(int i = 0;i < 15;i++)
      {
        if(i < manufacturerBytes.Length)
        {
          writer.Write(manufacturerBytes[i]);
        }
        else
        {
          writer.Write((byte)0);
        }
      }
      // This 16th byte is always zero, so even a 15-character text ends in a terminator inside its
      // slot.
      writer.Write((byte)0);

      // Same 16-byte slot layout as the manufacturer text.
      var nameBytes = System.Text.Encoding.ASCII.GetBytes(_DeviceName);
      for(int i = 0;i < 15;i++)
      {
        if(i < nameBytes.Length)
        {
          writer.Write(nameBytes[i]);
        }
        else
        {
          writer.Write((byte)0);
        }
      }
      writer.Write((byte)0);

      // Same 16-byte slot layout; the default part number takes 11 bytes plus 5 zeros.
      var partNumberBytes = System.Text.Encoding.ASCII.GetBytes(_DevicePartNumber);
      for(int i = 0;i < 15;i++)
      {
        if(i < partNumberBytes.Length)
        {
          writer.Write(partNumberBytes[i]);
        }
        else
        {
          writer.Write((byte)0);
        }
      }
      writer.Write((byte)0);

      // Same 16-byte slot layout.
      var serialNumberBytes = System.Text.Encoding.ASCII.GetBytes(_DeviceSerialNumber);
      for(int i = 0;i < 15;i++)
      {
        if(i < serialNumberBytes.Length)
        {
          writer.Write(serialNumberBytes[i]);
        }
        else
        {
          writer.Write((byte)0);
        }
      }
      writer.Write((byte)0);

      // Last of the five text slots; the flag word follows immediately after it.
      var hardwareIdBytes = System.Text.Encoding.ASCII.GetBytes(_HardwareId);
      for(int i = 0;i < 15;i++)
      {
        if(i < hardwareIdBytes.Length)
        {
          writer.Write(hardwareIdBytes[i]);
        }
        else
        {
          writer.Write((byte)0);
        }
      }
      writer.Write((byte)0);

      // With the constructor defaults, bits 0 to 7 are set, Reserved is 0 and low power is off, so
      // the word is 0x00FF.
      ushort flags = 0;
      flags |= (ushort)(((UsbPresent ? 1 : 0) & 0x01));
      flags |= (ushort)(((BluetoothPresent ? 1 : 0) & 0x01) << 1);
      flags |= (ushort)(((UartPresent ? 1 : 0) & 0x01) << 2);
      flags |= (ushort)(((NfcPresent ? 1 : 0) & 0x01) << 3);
      flags |= (ushort)(((FrontScreenPresent ? 1 : 0) & 0x01) << 4);
      flags |= (ushort)(((SideScreenPresent ? 1 : 0) & 0x01) << 5);
      flags |= (ushort)(((EarphonesPresent ? 1 : 0) & 0x01) << 6);
      flags |= (ushort)(((Sed15kevPresent ? 1 : 0) & 0x01) << 7);
      // Masking before the shift keeps Reserved inside bits 8 to 14, so it can never spill into
      // bit 15.
      flags |= (ushort)(((Reserved & 0x7f)) << 8);
      // Turning on low power with the defaults gives 0x80FF.
      flags |= (ushort)(((ActivateMcuLowPowerMode ? 1 : 0) & 0x01) << 15);
      // BinaryWriter writes the ushort little-endian, so the byte holding the presence flags comes
      // first (FF then 00 for the defaults).
      writer.Write(flags);
    }
    /// <summary>
    /// Deserialize object from byte array;
    /// </summary>
    /// <param name="reader">BinaryReader that will be used to read;</param>
    public override void FromBinary(BinaryReader reader)
    {
      // ReadBytes returns fewer than 16 bytes if the stream ends early. The scan below then
      // indexes past the array and throws, and the following slots are misaligned.
      var manufacturerBytes = reader.ReadBytes(16);
      // Finds the first zero byte within the first 15 bytes. If none is found, j stops at 15 and
      // all 15 bytes are kept; the 16th byte is never examined. For "AccuRad PRD" the zero is at
      // index 11, so 11 characters are decoded.
      int j = 0;
      for(; j < 15;j++)
      {
        if(manufacturerBytes[j] == '\0')
        {
          break;
        }
      }
      // Bytes above 127 decode as '?' under ASCII, so this text may differ from what the device
      // stored.
      _DeviceManufacturer = System.Text.Encoding.ASCII.GetString(manufacturerBytes, 0, j);

      var nameBytes = reader.ReadBytes(16);
      // Same terminator scan as above, applied to the second slot.
      int k = 0;
      for(; k < 15;k++)
      {
        if(nameBytes[k] == '\0')
        {
          break;
        }
      }
      _DeviceName = System.Text.Encoding.ASCII.GetString(nameBytes, 0, k);

      // Third slot, read the same way.
      var partNumberBytes = reader.ReadBytes(16);
      int l = 0;
      for(; l < 15;l++)
      {
        if(partNumberBytes[l] == '\0')
        {
          break;
        }
      }
      _DevicePartNumber = System.Text.Encoding.ASCII.GetString(partNumberBytes, 0, l);

      // Fourth slot, read the same way.
      var serialNumberBytes = reader.ReadBytes(16);
      int m = 0;
      for(; m < 15;m++)
      {
        if(serialNumberBytes[m] == '\0')
        {
          break;
        }
      }
      _DeviceSerialNumber = System.Text.Encoding.ASCII.GetString(serialNumberBytes, 0, m);

      // Fifth slot; after it the stream is positioned at the flag word.
      var hardwareIdBytes = reader.ReadBytes(16);
      int n = 0;
      for(; n < 15;n++)
      {
        if(hardwareIdBytes[n] == '\0')
        {
          break;
        }
      }
      _HardwareId = System.Text.Encoding.ASCII.GetString(hardwareIdBytes, 0, n);

      // Read little-endian, matching the byte order ToBinary writes.
      var flags = reader.ReadUInt16();
      _UsbPresent = (flags & 0x01) != 0;
      _BluetoothPresent = ((flags >> 1) & 0x01) != 0;
      _UartPresent = ((flags >> 2) & 0x01) != 0;
      _NfcPresent = ((flags >> 3) & 0x01) != 0;
      _FrontScreenPresent = ((flags >> 4) & 0x01) != 0;
      _SideScreenPresent = ((flags >> 5) & 0x01) != 0;
      _EarphonesPresent = ((flags >> 6) & 0x01) != 0;
      _Sed15kevPresent = ((flags >> 7) & 0x01) != 0;
      // The result is always in the range 0 to 127, whatever the word holds.
      _Reserved = (uint)((flags >> 8) & 0x7f);
      _ActivateMcuLowPowerMode = ((flags >> 15) & 0x01) != 0;
    }
    /// <summary>
    /// Serialize object to XML (will create and write new XML node);
    /// </summary>
    /// <param name="writer">XmlWriter that will be used to write the result;</param>
    public override void ToXml(XmlWriter writer)
    {
      // FromXml reads these children strictly in this order, so any change here must be mirrored
      // there.
      writer.WriteStartElement(@"FactorySettings");

      // Texts are written unchanged and with no length limit (the writer escapes markup
      // characters), so a text longer than 15 characters survives XML but is cut in the binary
      // form.
      writer.WriteElementString("DeviceManufacturer", _DeviceManufacturer);

      writer.WriteElementString("DeviceName", _DeviceName);

      writer.WriteElementString("DevicePartNumber", _DevicePartNumber);

      writer.WriteElementString("DeviceSerialNumber", _DeviceSerialNumber);

      writer.WriteElementString("HardwareId", _HardwareId);

      // bool.ToString produces "True" or "False", which FromXml accepts because it compares
      // case-insensitively.
      writer.WriteElementString("UsbPresent", _UsbPresent.ToString(System.Globalization.CultureInfo.InvariantCulture));

      writer.WriteElementString("BluetoothPresent", _BluetoothPresent.ToString(System.Globalization.CultureInfo.InvariantCulture));

      writer.WriteElementString("UartPresent", _UartPresent.ToString(System.Globalization.CultureInfo.InvariantCulture));

      writer.WriteElementString("NfcPresent", _NfcPresent.ToString(System.Globalization.CultureInfo.InvariantCulture));

      writer.WriteElementString("FrontScreenPresent", _FrontScreenPresent.ToString(System.Globalization.CultureInfo.InvariantCulture));

      writer.WriteElementString("SideScreenPresent", _SideScreenPresent.ToString(System.Globalization.CultureInfo.InvariantCulture));

      writer.WriteElementString("EarphonesPresent", _EarphonesPresent.ToString(System.Globalization.CultureInfo.InvariantCulture));

      writer.WriteElementString("Sed15kevPresent", _Sed15kevPresent.ToString(System.Globalization.CultureInfo.InvariantCulture));

      writer.WriteElementString("Reserved", _Reserved.ToString(System.Globalization.CultureInfo.InvariantCulture));

      writer.WriteElementString("ActivateMcuLowPowerMode", _ActivateMcuLowPowerMode.ToString(System.Globalization.CultureInfo.InvariantCulture));

      writer.WriteEndElement();
    }
    /// <summary>
    /// Serialize object from XML (will read XML node);
    /// </summary>
    /// <param name="reader">XmlReader that will be used to read;</param>
    public override void FromXml(XmlReader reader)
    {
      // The reader must be positioned on a FactorySettings element. Each child must then appear in
      // the written order with no namespace, otherwise ReadElementContentAsString throws
      // XmlException.
      reader.ReadStartElement(@"FactorySettings");

      // Assigned directly, so an empty element yields an empty string and the setter's null rule
      // is not involved.
      _DeviceManufacturer = reader.ReadElementContentAsString("DeviceManufacturer", "");

      _DeviceName = reader.ReadElementContentAsString("DeviceName", "");

      _DevicePartNumber = reader.ReadElementContentAsString("DevicePartNumber", "");

      _DeviceSerialNumber = reader.ReadElementContentAsString("DeviceSerialNumber", "");

      _HardwareId = reader.ReadElementContentAsString("HardwareId", "");

      // Only the text "true", in any letter case, gives true; "1", "yes" or an empty element give
      // false rather than an error.
      _UsbPresent = string.Equals(reader.ReadElementContentAsString("UsbPresent", ""), @"true", StringComparison.OrdinalIgnoreCase);

      _BluetoothPresent = string.Equals(reader.ReadElementContentAsString("BluetoothPresent", ""), @"true", StringComparison.OrdinalIgnoreCase);

      _UartPresent = string.Equals(reader.ReadElementContentAsString("UartPresent", ""), @"true", StringComparison.OrdinalIgnoreCase);

      _NfcPresent = string.Equals(reader.ReadElementContentAsString("NfcPresent", ""), @"true", StringComparison.OrdinalIgnoreCase);

      _FrontScreenPresent = string.Equals(reader.ReadElementContentAsString("FrontScreenPresent", ""), @"true", StringComparison.OrdinalIgnoreCase);

      _SideScreenPresent = string.Equals(reader.ReadElementContentAsString("SideScreenPresent", ""), @"true", StringComparison.OrdinalIgnoreCase);

      _EarphonesPresent = string.Equals(reader.ReadElementContentAsString("EarphonesPresent", ""), @"true", StringComparison.OrdinalIgnoreCase);

      _Sed15kevPresent = string.Equals(reader.ReadElementContentAsString("Sed15kevPresent", ""), @"true", StringComparison.OrdinalIgnoreCase);

      // Non-numeric text throws FormatException, and values above uint.MaxValue throw
      // OverflowException. Any value up to that limit is kept in full, beyond the 7 bits the
      // binary form holds.
      _Reserved = uint.Parse(reader.ReadElementContentAsString("Reserved", ""), System.Globalization.CultureInfo.InvariantCulture);

      _ActivateMcuLowPowerMode = string.Equals(reader.ReadElementContentAsString("ActivateMcuLowPowerMode", ""), @"true", StringComparison.OrdinalIgnoreCase);

      // Consumes the closing tag, leaving the reader just after this element for whatever comes
      // next.
      reader.ReadEndElement();
    }
    /// <summary>
    /// Return null;
    /// </summary>
    /// <returns>null</returns>
    public override uint?  GetBinaryByteSize()
    {
      // No byte count is reported here, although ToBinary always produces 82 bytes.
      return null;
    }
    #endregion
  }
}
