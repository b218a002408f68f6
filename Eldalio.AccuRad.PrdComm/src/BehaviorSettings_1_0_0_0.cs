/*
 * Holds the behaviour settings as thirteen fields behind change-notifying properties, and converts
 * them to and from two forms: a packed binary record and a BehaviorSettings XML element. In the
 * binary record the seven flags, Reserved and BatteryChemistry share one 16-bit word, followed by
 * the four 16-bit timeouts and durations, ten bytes in all. FromBinary and FromXml each assign all
 * thirteen fields directly. Each expects its items in exactly the order its matching writer
 * produced them, so a change to one side of a pair must be mirrored on the other. The constructor
 * only supplies defaults until one of the readers overwrites them.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Xml;
using System.Globalization;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// This class realizes a part of the packed set of behavioral configuration parameters that is part of
    /// the device configuration data of probe head devices. It mainly includes miscellaneous settings
    /// in the context of PRD firmware behavior.
    /// </summary>
    public class BehaviorSettings_1_0_0_0 : BehaviorSettings
    {
        // private storage for properties
        private bool _AutomaticScreenSwitchAfterTimeout;
        private bool _ClipDoseRateValueToThresholdOnSaturation;
        private bool _AutomaticBacklight;
        private bool _DisplayModifiedSplashScreenUntilUserAction;
        private bool _DisableExitSearchModeOnTimeout;
        private bool _InvertVideoOnFrontScreen;
        private bool _InvertVideoOnSideScreen;
        /// <summary>
        /// Stored as a full uint, but only its low three bits fit into the packed binary word; the
        /// XML form keeps the whole value.
        /// </summary>
        private uint _Reserved;
        /// <summary>
        /// Packed into three bits of the binary word, so only members whose numeric value lies in 0
        /// to 7 survive a binary round trip.
        /// </summary>
        private BatteryChemistry _BatteryChemistry;
        /// <summary>
        /// The four ushort settings are written to the binary record as whole 16-bit values after
        /// the packed word, in the same order they are declared here.
        /// </summary>
        private ushort _ScreenSwitchOffTimeout;
        private ushort _SettingsMenuExitTimeout;
        private ushort _AlarmLatchingDuration;
        private ushort _ExitSearchModeTimeout;


        // interface implementation

        public override event PropertyChangedEventHandler PropertyChanged;

        public override bool AutomaticScreenSwitchAfterTimeout
        {
            get
            {
                return _AutomaticScreenSwitchAfterTimeout;
            }
            set
            {
                // PropertyChanged is raised only when the value actually differs, so assigning the
                // current value again notifies nobody; every setter in this class follows this
                // pattern.
                if (_AutomaticScreenSwitchAfterTimeout != value)
                {
                    _AutomaticScreenSwitchAfterTimeout = value;
                    // The string must match the property name exactly, because listeners identify
                    // the changed property by it.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AutomaticScreenSwitchAfterTimeout"));
                }
            }
        }

        public override bool ClipDoseRateValueToThresholdOnSaturation
        {
            get
            {
                return _ClipDoseRateValueToThresholdOnSaturation;
            }
            set
            {
                if (_ClipDoseRateValueToThresholdOnSaturation != value)
                {
                    _ClipDoseRateValueToThresholdOnSaturation = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ClipDoseRateValueToThresholdOnSaturation"));
                }
            }
        }

        public override bool AutomaticBacklight
        {
            get
            {
                return _AutomaticBacklight;
            }
            set
            {
                if (_AutomaticBacklight != value)
                {
                    _AutomaticBacklight = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AutomaticBacklight"));
                }
            }
        }

        public override bool DisplayModifiedSplashScreenUntilUserAction
        {
            get
            {
                return _DisplayModifiedSplashScreenUntilUserAction;
            }
            set
            {
                if (_DisplayModifiedSplashScreenUntilUserAction != value)
                {
                    _DisplayModifiedSplashScreenUntilUserAction = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DisplayModifiedSplashScreenUntilUserAction"));
                }
            }
        }

        public override bool DisableExitSearchModeOnTimeout
        {
            get
            {
                return _DisableExitSearchModeOnTimeout;
            }
            set
            {
                if (_DisableExitSearchModeOnTimeout != value)
                {
                    _DisableExitSearchModeOnTimeout = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DisableExitSearchModeOnTimeout"));
                }
            }
        }

        public override bool InvertVideoOnFrontScreen
        {
            get
            {
                return _InvertVideoOnFrontScreen;
            }
            set
            {
                if (_InvertVideoOnFrontScreen != value)
                {
                    _InvertVideoOnFrontScreen = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("InvertVideoOnFrontScreen"));
                }
            }
        }

        public override bool InvertVideoOnSideScreen
        {
            get
            {
                return _InvertVideoOnSideScreen;
            }
            set
            {
                if (_InvertVideoOnSideScreen != value)
                {
                    _InvertVideoOnSideScreen = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("InvertVideoOnSideScreen"));
                }
            }
        }

        /// <summary>
        /// Any uint is accepted here, though ToBinary keeps only bits 0 to 2: a value of 9 is
        /// packed as 1 and reads back from binary as 1.
        /// </summary>
        public override uint Reserved
        {
            get
            {
                return _Reserved;
            }
            set
            {
                if (_Reserved != value)
                {
                    _Reserved = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Reserved"));
                }
            }
        }

        /// <summary>
        /// No range check is made on assignment; ToBinary later masks the numeric value to three
        /// bits.
        /// </summary>
        public override BatteryChemistry BatteryChemistry
        {
            get
            {
                return _BatteryChemistry;
            }
            set
            {
                if (_BatteryChemistry != value)
                {
                    _BatteryChemistry = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("BatteryChemistry"));
                }
            }
        }

        /// <summary>
        /// Kept as a raw 16-bit count and passed unchanged to and from the binary record and the
        /// XML text.
        /// </summary>
        public override ushort ScreenSwitchOffTimeout
        {
            get
            {
                return _ScreenSwitchOffTimeout;
            }
            set
            {
                if (_ScreenSwitchOffTimeout != value)
                {
                    _ScreenSwitchOffTimeout = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ScreenSwitchOffTimeout"));
                }
            }
        }

        public override ushort SettingsMenuExitTimeout
        {
            get
            {
                return _SettingsMenuExitTimeout;
            }
            set
            {
                if (_SettingsMenuExitTimeout != value)
                {
                    _SettingsMenuExitTimeout = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SettingsMenuExitTimeout"));
                }
            }
        }

        public override ushort AlarmLatchingDuration
        {
            get
            {
                return _AlarmLatchingDuration;
            }
            set
            {
                if (_AlarmLatchingDuration != value)
                {
                    _AlarmLatchingDuration = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AlarmLatchingDuration"));
                }
            }
        }

        public override ushort ExitSearchModeTimeout
        {
            get
            {
                return _ExitSearchModeTimeout;
            }
            set
            {
                if (_ExitSearchModeTimeout != value)
                {
                    _ExitSearchModeTimeout = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ExitSearchModeTimeout"));
                }
            }
        }


        // implementation of interface BehaviorSettings

        /// <summary>
        /// Instantiates a new object of type BehaviorSettings_1_0_0_0 with default values.
        /// </summary>
        public BehaviorSettings_1_0_0_0() : base()
        {
            // Defaults are assigned to the fields rather than through the properties, so
            // constructing an object raises no PropertyChanged events.
            _AutomaticScreenSwitchAfterTimeout = true;
            _ClipDoseRateValueToThresholdOnSaturation = true;
            _AutomaticBacklight = true;
            _DisplayModifiedSplashScreenUntilUserAction = false;
            _DisableExitSearchModeOnTimeout = false;
            _InvertVideoOnFrontScreen = false;
            _InvertVideoOnSideScreen = false;
            _Reserved = 0;
            _BatteryChemistry = BatteryChemistry.Alkaline;
            _ScreenSwitchOffTimeout = 30;
            _SettingsMenuExitTimeout = 10;
            _AlarmLatchingDuration = 2;
            _ExitSearchModeTimeout = 120;
        }

        /// <summary>
        /// Writes the behavioral configuration parameters to a binary stream.
        /// </summary>
        /// <param name="writer">The stream for writing.</param>
        public override void ToBinary(BinaryWriter writer)
        {
            // Bits 1 to 7 carry the seven flags, bits 10 to 12 Reserved and bits 13 to 15
            // BatteryChemistry, while bit 0 and bits 8 to 9 stay zero. With the constructor
            // defaults, the three true flags alone give 0x000E before Reserved and
            // BatteryChemistry are added.
            UInt16 val = 0;
            // Each flag becomes 0 or 1 and is shifted to its own bit; the & 1 keeps the term to a
            // single bit.
            val |= (UInt16)(((AutomaticScreenSwitchAfterTimeout ? 1 : 0) & 1) << 1);
            val |= (UInt16)(((ClipDoseRateValueToThresholdOnSaturation ? 1 : 0) & 1) << 2);
            val |= (UInt16)(((AutomaticBacklight ? 1 : 0) & 1) << 3);
            val |= (UInt16)(((DisplayModifiedSplashScreenUntilUserAction ? 1 : 0) & 1) << 4);
            val |= (UInt16)(((DisableExitSearchModeOnTimeout ? 1 : 0) & 1) << 5);
            val |= (UInt16)(((InvertVideoOnFrontScreen ? 1 : 0) & 1) << 6);
            val |= (UInt16)(((InvertVideoOnSideScreen ? 1 : 0) & 1) << 7);
            // Masking with 7 before shifting keeps Reserved from spilling into the
            // BatteryChemistry bits; a Reserved of 5 adds 5 << 10 = 0x1400.
            val |= (UInt16)((Reserved & 7u) << 10);
            // The enum is narrowed to a byte and masked to three bits, which a shift of 13 places
            // in the top of the word; a numeric value of 3 adds 3 << 13 = 0x6000.
            val |= (UInt16)(((byte)BatteryChemistry & 7) << 13);
            // BinaryWriter writes the word, and each ushort that follows, as two little-endian
            // bytes, which gives the ten-byte record.
            writer.Write(val);
            // These four follow the packed word in this fixed order, which FromBinary reads back
            // identically.
            writer.Write(_ScreenSwitchOffTimeout);
            writer.Write(_SettingsMenuExitTimeout);
            writer.Write(_AlarmLatchingDuration);
            writer.Write(_ExitSearchModeTimeout);
        }

        /// <summary>
        /// Reads the behavioral configuration parameters from a binary stream.
        /// </summary>
        /// <param name="reader">The stream for reading.</param>
        public override void FromBinary(BinaryReader reader)
        {
            // Consumes the same ten bytes in the order ToBinary wrote them. If fewer bytes remain,
            // BinaryReader throws EndOfStreamException, and the fields assigned before that point
            // keep their new values.
            UInt16 val = reader.ReadUInt16();
            // Each flag is shifted down to bit 0 and tested on its own; bit 0 and bits 8 to 9 of
            // the word are ignored.
            _AutomaticScreenSwitchAfterTimeout = (((val >> 1) & 1) != 0);
            _ClipDoseRateValueToThresholdOnSaturation = (((val >> 2) & 1) != 0);
            _AutomaticBacklight = (((val >> 3) & 1) != 0);
            _DisplayModifiedSplashScreenUntilUserAction = (((val >> 4) & 1) != 0);
            _DisableExitSearchModeOnTimeout = (((val >> 5) & 1) != 0);
            _InvertVideoOnFrontScreen = (((val >> 6) & 1) != 0);
            _InvertVideoOnSideScreen = (((val >> 7) & 1) != 0);
            // Only three bits come back, so a Reserved read from binary always lies in 0 to 7.
            _Reserved = (UInt32)((val >> 10) & 7);
            // The three-bit number is cast without checking that it names a defined
            // BatteryChemistry member.
            _BatteryChemistry = (BatteryChemistry)(byte)((val >> 13) & 7);
            // Fields are set directly, so reading from binary raises no PropertyChanged events.
            _ScreenSwitchOffTimeout = reader.ReadUInt16();
            _SettingsMenuExitTimeout = reader.ReadUInt16();
            _AlarmLatchingDuration = reader.ReadUInt16();
            _ExitSearchModeTimeout = reader.ReadUInt16();
        }

        /// <summary>
        /// Writes the behavioral configuration parameters to an XML stream.
        /// </summary>
        /// <param name="writer">The XML stream for writing.</param>
        public override void ToXml(XmlWriter writer)
        {
            // Writes one BehaviorSettings element with a child element per setting, in the exact
            // order FromXml reads them.
            writer.WriteStartElement("BehaviorSettings");
            // bool.ToString yields "True" or "False", which FromXml compares without regard to
            // letter case.
            writer.WriteElementString("AutomaticScreenSwitchAfterTimeout", _AutomaticScreenSwitchAfterTimeout.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("ClipDoseRateValueToThresholdOnSaturation", _ClipDoseRateValueToThresholdOnSaturation.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AutomaticBacklight", _AutomaticBacklight.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayModifiedSplashScreenUntilUserAction", _DisplayModifiedSplashScreenUntilUserAction.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DisableExitSearchModeOnTimeout", _DisableExitSearchModeOnTimeout.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("InvertVideoOnFrontScreen", _InvertVideoOnFrontScreen.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("InvertVideoOnSideScreen", _InvertVideoOnSideScreen.ToString(CultureInfo.InvariantCulture));
            // Reserved is written in full here, unlike in the binary word, where only three bits
            // are kept.
            writer.WriteElementString("Reserved", _Reserved.ToString(CultureInfo.InvariantCulture));
            // The enum is written by member name for FromXml to turn back with Enum.Parse; a value
            // with no defined name is written as its number, which Enum.Parse also accepts.
            writer.WriteElementString("BatteryChemistry", _BatteryChemistry.ToString());
            writer.WriteElementString("ScreenSwitchOffTimeout", _ScreenSwitchOffTimeout.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("SettingsMenuExitTimeout", _SettingsMenuExitTimeout.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AlarmLatchingDuration", _AlarmLatchingDuration.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("ExitSearchModeTimeout", _ExitSearchModeTimeout.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the behavioral configuration parameters from an XML stream.
        /// </summary>
        /// <param name="reader">The XML stream for reading.</param>
        public override void FromXml(XmlReader reader)
        {
            // ReadStartElement throws XmlException unless the reader is on a BehaviorSettings
            // element. Each later ReadElementContentAsString call likewise requires the next
            // element to carry exactly the given name in no namespace, so missing, extra or
            // reordered elements make the read fail.
            reader.ReadStartElement("BehaviorSettings");
            // Any text other than "true" in some letter case, such as "1" or "yes", reads as false
            // rather than failing.
            _AutomaticScreenSwitchAfterTimeout = String.Equals(reader.ReadElementContentAsString("AutomaticScreenSwitchAfterTimeout", ""), "true", StringComparison.OrdinalIgnoreCase);
            _ClipDoseRateValueToThresholdOnSaturation = String.Equals(reader.ReadElementContentAsString("ClipDoseRateValueToThresholdOnSaturation", ""), "true", StringComparison.OrdinalIgnoreCase);
            _AutomaticBacklight = String.Equals(reader.ReadElementContentAsString("AutomaticBacklight", ""), "true", StringComparison.OrdinalIgnoreCase);
            _DisplayModifiedSplashScreenUntilUserAction = String.Equals(reader.ReadElementContentAsString("DisplayModifiedSplashScreenUntilUserAction", ""), "true", StringComparison.OrdinalIgnoreCase);
            _DisableExitSearchModeOnTimeout = String.Equals(reader.ReadElementContentAsString("DisableExitSearchModeOnTimeout", ""), "true", StringComparison.OrdinalIgnoreCase);
            _InvertVideoOnFrontScreen = String.Equals(reader.ReadElementContentAsString("InvertVideoOnFrontScreen", ""), "true", StringComparison.OrdinalIgnoreCase);
            _InvertVideoOnSideScreen = String.Equals(reader.ReadElementContentAsString("InvertVideoOnSideScreen", ""), "true", StringComparison.OrdinalIgnoreCase);
            // UInt32.Parse throws FormatException for non-numeric text and OverflowException for
            // values outside the uint range.
            _Reserved = UInt32.Parse(reader.ReadElementContentAsString("Reserved", ""), CultureInfo.InvariantCulture);
            // Enum.Parse here is case-sensitive and throws ArgumentException for an unknown name.
            _BatteryChemistry = (BatteryChemistry)Enum.Parse(typeof(BatteryChemistry), reader.ReadElementContentAsString("BatteryChemistry", ""));
            // Text above 65535 makes UInt16.Parse throw OverflowException, so values read from XML
            // always fit the 16-bit binary fields.
            _ScreenSwitchOffTimeout = UInt16.Parse(reader.ReadElementContentAsString("ScreenSwitchOffTimeout", ""), CultureInfo.InvariantCulture);
            _SettingsMenuExitTimeout = UInt16.Parse(reader.ReadElementContentAsString("SettingsMenuExitTimeout", ""), CultureInfo.InvariantCulture);
            _AlarmLatchingDuration = UInt16.Parse(reader.ReadElementContentAsString("AlarmLatchingDuration", ""), CultureInfo.InvariantCulture);
            _ExitSearchModeTimeout = UInt16.Parse(reader.ReadElementContentAsString("ExitSearchModeTimeout", ""), CultureInfo.InvariantCulture);
            // Consumes the closing BehaviorSettings tag, which leaves the reader positioned after
            // this element.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Returns the amount of bytes that a settings structure has when being serialized into a binary stream (including reserved areas).
        /// </summary>
        public override UInt32? GetBinaryByteSize()
        {
            // No size is reported: the result is null rather than a byte count.
            return null;
        }
    }
}
