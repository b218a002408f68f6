/*
 * Holds one set of device behaviour settings and converts it to and from a packed binary layout
 * and an XML element. The constructor fills every field with a default. FromBinary or FromXml then
 * overwrite all fields from a stream, and ToBinary or ToXml write them back out in the same fixed
 * order. In the binary form, eight flags and three small enum or number fields share one 16-bit
 * word, followed by four 16-bit timeouts. Property setters raise PropertyChanged only when a value
 * really changes, while the constructor and both readers assign fields directly and raise no
 * events.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Overrides the BehaviorSettings serialization methods. The binary form is ten bytes: one
    /// packed flag word followed by four timeout words.
    /// </summary>
    public class BehaviorSettings_1_1_0_2 : BehaviorSettings
    {
        // --- fields
        private SaturationType _SaturationType;
        private bool _AutomaticScreenSwitchAfterTimeout;
        private bool _ClipDoseRateValueToThresholdOnSaturation;
        private bool _AutomaticBacklight;
        private bool _DisplayModifiedSplashScreenUntilUserAction;
        private bool _DisableExitSearchModeOnTimeout;
        private bool _InvertVideoOnFrontScreen;
        private bool _InvertVideoOnSideScreen;
        /// <summary>
        /// Only its lowest bit is written, at bit 8 of the packed word; bit 9 is left zero on write
        /// and is not read back.
        /// </summary>
        private BluetoothConnectionMode _BluetoothConnectionMode;                 /// 2 Bit, Reserved: 0
        /// <summary>
        /// Occupies bits 10 to 12 of the packed word, so only values 0 to 7 survive a binary round
        /// trip, while XML keeps the full uint.
        /// </summary>
        private uint _Reserved;                                              /// 3 Bit
        /// <summary>
        /// Occupies bits 13 to 15 of the packed word; its numeric value is masked to three bits on
        /// write.
        /// </summary>
        private BatteryChemistry _BatteryChemistry;                                   /// 3 Bit
        /// <summary>
        /// The four timeouts follow the flag word in the binary form, each as a two-byte value from
        /// 0 to 65535.
        /// </summary>
        private UInt16 _ScreenSwitchOffTimeout;                              /// [s]
        private UInt16 _SettingsMenuExitTimeout;                             /// [s]
        private UInt16 _AlarmLatchingDuration;                               /// [s]
        private UInt16 _ExitSearchModeTimeout;                               /// [s]


        // --- events
        public override event PropertyChangedEventHandler PropertyChanged;

        // --- PUBLIC

        public SaturationType SaturationType 
        { 
            get { return _SaturationType; }
            // The setter compares first and raises PropertyChanged with the property name only on
            // a real change, so assigning the current value is silent; every setter below follows
            // the same pattern.
            set { if (_SaturationType != value) { _SaturationType = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SaturationType")); } } 
        }
        public override bool AutomaticScreenSwitchAfterTimeout 
        { 
            get { return _AutomaticScreenSwitchAfterTimeout; }
            set { if (_AutomaticScreenSwitchAfterTimeout != value) { _AutomaticScreenSwitchAfterTimeout = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AutomaticScreenSwitchAfterTimeout")); } } 
        }
        public override bool ClipDoseRateValueToThresholdOnSaturation 
        { 
            get { return _ClipDoseRateValueToThresholdOnSaturation; }
            set { if (_ClipDoseRateValueToThresholdOnSaturation != value) { _ClipDoseRateValueToThresholdOnSaturation = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ClipDoseRateValueToThresholdOnSaturation")); } } 
        }
        public override bool AutomaticBacklight 
        { 
            get { return _AutomaticBacklight; }
            set { if (_AutomaticBacklight != value) { _AutomaticBacklight = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AutomaticBacklight")); } } 
        }
        public override bool DisplayModifiedSplashScreenUntilUserAction 
        { 
            get { return _DisplayModifiedSplashScreenUntilUserAction; }
            set { if (_DisplayModifiedSplashScreenUntilUserAction != value) { _DisplayModifiedSplashScreenUntilUserAction = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DisplayModifiedSplashScreenUntilUserAction")); } } 
        }
        public override bool DisableExitSearchModeOnTimeout 
        { 
            get { return _DisableExitSearchModeOnTimeout; }
            set { if (_DisableExitSearchModeOnTimeout != value) { _DisableExitSearchModeOnTimeout = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DisableExitSearchModeOnTimeout")); } } 
        }
        public override bool InvertVideoOnFrontScreen 
        { 
            get { return _InvertVideoOnFrontScreen; }
            set { if (_InvertVideoOnFrontScreen != value) { _InvertVideoOnFrontScreen = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("InvertVideoOnFrontScreen")); } } 
        }
        public override bool InvertVideoOnSideScreen 
        { 
            get { return _InvertVideoOnSideScreen; }
            set { if (_InvertVideoOnSideScreen != value) { _InvertVideoOnSideScreen = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("InvertVideoOnSideScreen")); } } 
        }
        public BluetoothConnectionMode BluetoothConnectionMode 
        { 
            get { return _BluetoothConnectionMode; }
            set { if (_BluetoothConnectionMode != value) { _BluetoothConnectionMode = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BluetoothConnectionMode")); } } 
        }
        public override uint Reserved 
        { 
            get { return _Reserved; }
            set { if (_Reserved != value) { _Reserved = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Reserved")); } } 
        }
        public override BatteryChemistry BatteryChemistry 
        { 
            get { return _BatteryChemistry; }
            set { if (_BatteryChemistry != value) { _BatteryChemistry = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BatteryChemistry")); } } 
        }
        public override ushort ScreenSwitchOffTimeout 
        { 
            get { return _ScreenSwitchOffTimeout; }
            set { if (_ScreenSwitchOffTimeout != value) { _ScreenSwitchOffTimeout = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ScreenSwitchOffTimeout")); } } 
        }
        public override ushort SettingsMenuExitTimeout 
        { 
            get { return _SettingsMenuExitTimeout; }
            set { if (_SettingsMenuExitTimeout != value) { _SettingsMenuExitTimeout = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SettingsMenuExitTimeout")); } } 
        }
        public override ushort AlarmLatchingDuration 
        { 
            get { return _AlarmLatchingDuration; }
            set { if (_AlarmLatchingDuration != value) { _AlarmLatchingDuration = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AlarmLatchingDuration")); } } 
        }
        public override ushort ExitSearchModeTimeout 
        { 
            get { return _ExitSearchModeTimeout; }
            set { if (_ExitSearchModeTimeout != value) { _ExitSearchModeTimeout = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ExitSearchModeTimeout")); } } 
        }


        /// <summary>
        /// Fills defaults by writing fields rather than properties, so no PropertyChanged fires
        /// during construction.
        /// </summary>
        public BehaviorSettings_1_1_0_2()
        {
            _SaturationType = SaturationType.Extrem;
            _AutomaticScreenSwitchAfterTimeout = true;
            _ClipDoseRateValueToThresholdOnSaturation = true;
            _AutomaticBacklight = true;
            _DisplayModifiedSplashScreenUntilUserAction = false;
            _DisableExitSearchModeOnTimeout = false;
            _InvertVideoOnFrontScreen = false;
            _InvertVideoOnSideScreen = false;
            _BluetoothConnectionMode = BluetoothConnectionMode.ManualNfc;
            _Reserved = 0;
            _BatteryChemistry = BatteryChemistry.Alkaline;
            _ScreenSwitchOffTimeout = 30;
            _SettingsMenuExitTimeout = 10;
            _AlarmLatchingDuration = 2;
            _ExitSearchModeTimeout = 120;
        }

        /// <summary>
        /// Reads the flags through properties and the timeouts through fields; both give the same
        /// values, since each getter returns its field unchanged.
        /// </summary>
        public override void ToBinary(BinaryWriter writer)
        {
            // Packs the flags into one word: bit 0 is the saturation type, bits 1 to 7 are the
            // seven booleans in declaration order, bit 8 is the Bluetooth mode, bit 9 is zero,
            // bits 10 to 12 are Reserved and bits 13 to 15 are the battery chemistry. Each part is
            // masked before shifting, so it cannot spill into its neighbour. For example, with
            // every enum value and Reserved at 0 and only the first three booleans true, the word
            // is 2 + 4 + 8 = 14 (0x000E); a battery chemistry value of 2 would add 2 << 13 =
            // 0x4000.
            UInt16 b1 = (UInt16)(
                (UInt16)((byte)SaturationType & 0x01) << 0 |
                (UInt16)((AutomaticScreenSwitchAfterTimeout ? 1 : 0) & 0x01) << 1 |
                (UInt16)((ClipDoseRateValueToThresholdOnSaturation ? 1 : 0) & 0x01) << 2 |
                (UInt16)((AutomaticBacklight ? 1 : 0) & 0x01) << 3 |
                (UInt16)((DisplayModifiedSplashScreenUntilUserAction ? 1 : 0) & 0x01) << 4 |
                (UInt16)((DisableExitSearchModeOnTimeout ? 1 : 0) & 0x01) << 5 |
                (UInt16)((InvertVideoOnFrontScreen ? 1 : 0) & 0x01) << 6 |
                (UInt16)((InvertVideoOnSideScreen ? 1 : 0) & 0x01) << 7 |
                (UInt16)((byte)BluetoothConnectionMode & 0x01) << 8 |
                (UInt16)((Reserved & 0x07)) << 10 |
                (UInt16)((byte)BatteryChemistry & 0x07) << 13);

            // BinaryWriter writes each UInt16 as two little-endian bytes, so the flag word fills
            // the first two bytes and the timeouts follow in this fixed order, which FromBinary
            // must mirror.
            writer.Write(b1);
            writer.Write(_ScreenSwitchOffTimeout);
            writer.Write(_SettingsMenuExitTimeout);
            writer.Write(_AlarmLatchingDuration);
            writer.Write(_ExitSearchModeTimeout);
        }

        /// <summary>
        /// Reads exactly ten bytes in the order ToBinary writes them. A short stream makes
        /// ReadUInt16 throw EndOfStreamException, leaving any fields already assigned changed.
        /// Fields are set directly, so no PropertyChanged events fire.
        /// </summary>
        public override void FromBinary(BinaryReader reader)
        {
            UInt16 b1 = reader.ReadUInt16();

            // Each field is recovered by shifting its bits down and applying the same mask used
            // when writing. The enum casts accept any number without checking that it names a
            // defined member.
            _SaturationType = (SaturationType)((b1) & 0x01);
            _AutomaticScreenSwitchAfterTimeout = (((b1 >> 1) & 0x01) != 0);
            _ClipDoseRateValueToThresholdOnSaturation = (((b1 >> 2) & 0x01) != 0);
            _AutomaticBacklight = (((b1 >> 3) & 0x01) != 0);
            _DisplayModifiedSplashScreenUntilUserAction = (((b1 >> 4) & 0x01) != 0);
            _DisableExitSearchModeOnTimeout = (((b1 >> 5) & 0x01) != 0);
            _InvertVideoOnFrontScreen = (((b1 >> 6) & 0x01) != 0);
            _InvertVideoOnSideScreen = (((b1 >> 7) & 0x01) != 0);
            _BluetoothConnectionMode = (BluetoothConnectionMode)((b1 >> 8) & 0x01);
            // A value read here is at most 7, since only three bits are taken.
            _Reserved = (uint)((b1 >> 10) & 0x07);
            _BatteryChemistry = (BatteryChemistry)((b1 >> 13) & 0x07);

            // The timeouts are read in the same order ToBinary wrote them; swapping any two reads
            // here or writes there would silently exchange values.
            _ScreenSwitchOffTimeout = reader.ReadUInt16();
            _SettingsMenuExitTimeout = reader.ReadUInt16();
            _AlarmLatchingDuration = reader.ReadUInt16();
            _ExitSearchModeTimeout = reader.ReadUInt16();
        }

        /// <summary>
        /// Writes one BehaviorSettings element with fifteen child elements, in a fixed order that
        /// FromXml expects exactly.
        /// </summary>
        public override void ToXml(XmlWriter writer)
        {
            writer.WriteStartElement("BehaviorSettings");
            // Enums are written by name through ToString; a value with no matching name is written
            // as its number, which Enum.Parse in FromXml still accepts.
            writer.WriteElementString("SaturationType", _SaturationType.ToString());
            // bool.ToString yields True or False, which FromXml compares against true ignoring
            // case.
            writer.WriteElementString("AutomaticScreenSwitchAfterTimeout", _AutomaticScreenSwitchAfterTimeout.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("ClipDoseRateValueToThresholdOnSaturation", _ClipDoseRateValueToThresholdOnSaturation.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("AutomaticBacklight", _AutomaticBacklight.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayModifiedSplashScreenUntilUserAction", _DisplayModifiedSplashScreenUntilUserAction.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("DisableExitSearchModeOnTimeout", _DisableExitSearchModeOnTimeout.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("InvertVideoOnFrontScreen", _InvertVideoOnFrontScreen.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("InvertVideoOnSideScreen", _InvertVideoOnSideScreen.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("BluetoothConnectionMode", _BluetoothConnectionMode.ToString());
            // Unlike the binary form, the full uint is written here, not just its low three bits.
            writer.WriteElementString("Reserved", _Reserved.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("BatteryChemistry", _BatteryChemistry.ToString());
            writer.WriteElementString("ScreenSwitchOffTimeout", _ScreenSwitchOffTimeout.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("SettingsMenuExitTimeout", _SettingsMenuExitTimeout.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("AlarmLatchingDuration", _AlarmLatchingDuration.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("ExitSearchModeTimeout", _ExitSearchModeTimeout.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the elements strictly in the order ToXml writes them. ReadElementContentAsString
        /// with an empty namespace throws XmlException if the next element has another name or a
        /// namespace, so reordered or missing elements fail. An exception part way through leaves
        /// earlier fields already overwritten, and no PropertyChanged events fire.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            // Requires the reader to be at a BehaviorSettings start element, after skipping any
            // whitespace or comments, and moves into its children.
            reader.ReadStartElement("BehaviorSettings");
            // Enum.Parse here is case-sensitive and accepts a member name or a numeric string; an
            // unknown name throws ArgumentException.
            _SaturationType = (SaturationType)Enum.Parse(typeof(SaturationType), reader.ReadElementContentAsString("SaturationType", ""));
            // Any text other than true in any letter case, including 1 or an empty element, sets
            // the flag to false.
            _AutomaticScreenSwitchAfterTimeout = string.Equals(reader.ReadElementContentAsString("AutomaticScreenSwitchAfterTimeout", ""), "true", StringComparison.OrdinalIgnoreCase);
            _ClipDoseRateValueToThresholdOnSaturation = string.Equals(reader.ReadElementContentAsString("ClipDoseRateValueToThresholdOnSaturation", ""), "true", StringComparison.OrdinalIgnoreCase);
            _AutomaticBacklight = string.Equals(reader.ReadElementContentAsString("AutomaticBacklight", ""), "true", StringComparison.OrdinalIgnoreCase);
            _DisplayModifiedSplashScreenUntilUserAction = string.Equals(reader.ReadElementContentAsString("DisplayModifiedSplashScreenUntilUserAction", ""), "true", StringComparison.OrdinalIgnoreCase);
            _DisableExitSearchModeOnTimeout = string.Equals(reader.ReadElementContentAsString("DisableExitSearchModeOnTimeout", ""), "true", StringComparison.OrdinalIgnoreCase);
            _InvertVideoOnFrontScreen = string.Equals(reader.ReadElementContentAsString("InvertVideoOnFrontScreen", ""), "true", StringComparison.OrdinalIgnoreCase);
            _InvertVideoOnSideScreen = string.Equals(reader.ReadElementContentAsString("InvertVideoOnSideScreen", ""), "true", StringComparison.OrdinalIgnoreCase);
            _BluetoothConnectionMode = (BluetoothConnectionMode)Enum.Parse(typeof(BluetoothConnectionMode), reader.ReadElementContentAsString("BluetoothConnectionMode", ""));
            // uint.Parse with the invariant culture throws FormatException on non-numeric text and
            // OverflowException beyond the type's range.
            _Reserved = uint.Parse(reader.ReadElementContentAsString("Reserved", ""), System.Globalization.CultureInfo.InvariantCulture);
            _BatteryChemistry = (BatteryChemistry)Enum.Parse(typeof(BatteryChemistry), reader.ReadElementContentAsString("BatteryChemistry", ""));
            // A timeout above 65535, for example 70000, raises OverflowException.
            _ScreenSwitchOffTimeout = UInt16.Parse(reader.ReadElementContentAsString("ScreenSwitchOffTimeout", ""), System.Globalization.CultureInfo.InvariantCulture);
            _SettingsMenuExitTimeout = UInt16.Parse(reader.ReadElementContentAsString("SettingsMenuExitTimeout", ""), System.Globalization.CultureInfo.InvariantCulture);
            _AlarmLatchingDuration = UInt16.Parse(reader.ReadElementContentAsString("AlarmLatchingDuration", ""), System.Globalization.CultureInfo.InvariantCulture);
            _ExitSearchModeTimeout = UInt16.Parse(reader.ReadElementContentAsString("ExitSearchModeTimeout", ""), System.Globalization.CultureInfo.InvariantCulture);
            // Consumes the closing BehaviorSettings tag, so the caller's reader is positioned just
            // after this element.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Returns null, so this settings type reports no byte count.
        /// </summary>
        public override uint? GetBinaryByteSize()
        {
            return null;
        }
    }
}
