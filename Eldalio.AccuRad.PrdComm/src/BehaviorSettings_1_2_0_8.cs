using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Settings related to device behavior (as modified in settings menus).
    /// This version is valid from firmware version 1.2.0.8 
    /// </summary>
    public class BehaviorSettings_1_2_0_8 : BehaviorSettings
    {
        #region Fields

        /// <summary>
        /// <see cref="SaturationType"/>
        /// </summary>
        private SaturationType _SaturationType;

        /// <summary>
        /// <see cref="AutomaticScreenSwitchAfterTimeout"/>
        /// </summary>
        private bool _AutomaticScreenSwitchAfterTimeout;

        /// <summary>
        /// <see cref="ClipDoseRateValueToThresholdOnSaturation"/>
        /// </summary>
        private bool _ClipDoseRateValueToThresholdOnSaturation;

        /// <summary>
        /// <see cref="AutomaticBacklight"/>
        /// </summary>
        private bool _AutomaticBacklight;

        /// <summary>
        /// <see cref="DisplayModifiedSplashScreenUntilUserAction"/>
        /// </summary>
        private bool _DisplayModifiedSplashScreenUntilUserAction;

        /// <summary>
        /// <see cref="DisableExitSearchModeOnTimeout"/>
        /// </summary>
        private bool _DisableExitSearchModeOnTimeout;

        /// <summary>
        /// <see cref="InvertVideoOnFrontScreen"/>
        /// </summary>
        private bool _InvertVideoOnFrontScreen;

        /// <summary>
        /// <see cref="InvertVideoOnSideScreen"/>
        /// </summary>
        private bool _InvertVideoOnSideScreen;

        /// <summary>
        /// <see cref="BluetoothConnectionMode"/>
        /// </summary>
        private BluetoothConnectionMode _BluetoothConnectionMode;

        /// <summary>
        /// <see cref="KeyboardIsLocked"/>
        /// </summary>
        private bool _KeyboardIsLocked;

        /// <summary>
        /// <see cref="Reserved"/>
        /// </summary>
        private UInt32 _Reserved;

        /// <summary>
        /// <see cref="BatteryChemistry"/>
        /// </summary>
        private BatteryChemistry _BatteryChemistry;

        /// <summary>
        /// <see cref="ScreenSwitchOffTimeout"/>
        /// </summary>
        private UInt16 _ScreenSwitchOffTimeout;

        /// <summary>
        /// <see cref="SettingsMenuExitTimeout"/>
        /// </summary>
        private UInt16 _SettingsMenuExitTimeout;

        /// <summary>
        /// <see cref="AlarmLatchingDuration"/>
        /// </summary>
        private UInt16 _AlarmLatchingDuration;

        /// <summary>
        /// <see cref="ExitSearchModeTimeout"/>
        /// </summary>
        private UInt16 _ExitSearchModeTimeout;

        #endregion




        #region Events

        /// <summary>
        /// Raised when a property value changes.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        #endregion




        #region Properties



        /// <summary>
        /// Setting for the behavior on saturation (display source or threshold).
        /// </summary>
        public SaturationType SaturationType
        {
            get
            {
                return this._SaturationType;
            }
            set
            {
                // The equality check keeps PropertyChanged from firing when the same value is
                // assigned again. The other setters follow the same pattern.
                if (this._SaturationType != value)
                {
                    this._SaturationType = value;
                    // The null-conditional call skips raising the event when nothing is
                    // subscribed.
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SaturationType)));
                }
            }
        }

        /// <summary>
        /// Setting whether to automatically switch the display from Dose Rate / EDR Resp to Dose Rate / Resp after a timeout.
        /// </summary>
        public override bool AutomaticScreenSwitchAfterTimeout
        {
            get
            {
                return this._AutomaticScreenSwitchAfterTimeout;
            }
            set
            {
                if (this._AutomaticScreenSwitchAfterTimeout != value)
                {
                    this._AutomaticScreenSwitchAfterTimeout = value;
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AutomaticScreenSwitchAfterTimeout)));
                }
            }
        }

        /// <summary>
        /// Setting whether to display the corresponding alarm threshold for the ambient dose equivalent rate (High, Maximum, or
        /// Saturation) when the measuring range in the Microsievert-per-hour mode has been exceeded
        /// </summary>
        public override bool ClipDoseRateValueToThresholdOnSaturation
        {
            get
            {
                return this._ClipDoseRateValueToThresholdOnSaturation;
            }
            set
            {
                if (this._ClipDoseRateValueToThresholdOnSaturation != value)
                {
                    this._ClipDoseRateValueToThresholdOnSaturation = value;
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ClipDoseRateValueToThresholdOnSaturation)));
                }
            }
        }

        /// <summary>
        /// Setting to switch the color of the screen background from dark to bright depending on the ambient brightness.
        /// </summary>
        public override bool AutomaticBacklight
        {
            get
            {
                return this._AutomaticBacklight;
            }
            set
            {
                if (this._AutomaticBacklight != value)
                {
                    this._AutomaticBacklight = value;
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AutomaticBacklight)));
                }
            }
        }

        /// <summary>
        /// Setting for the “display modified splash screen until user action” function.
        /// </summary>
        public override bool DisplayModifiedSplashScreenUntilUserAction
        {
            get
            {
                return this._DisplayModifiedSplashScreenUntilUserAction;
            }
            set
            {
                if (this._DisplayModifiedSplashScreenUntilUserAction != value)
                {
                    this._DisplayModifiedSplashScreenUntilUserAction = value;
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DisplayModifiedSplashScreenUntilUserAction)));
                }
            }
        }

        /// <summary>
        /// Setting to exit search mode after timeout is elapsed or not.
        /// </summary>
        public override bool DisableExitSearchModeOnTimeout
        {
            get
            {
                return this._DisableExitSearchModeOnTimeout;
            }
            set
            {
                if (this._DisableExitSearchModeOnTimeout != value)
                {
                    this._DisableExitSearchModeOnTimeout = value;
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DisableExitSearchModeOnTimeout)));
                }
            }
        }

        /// <summary>
        /// Setting to Invert video on front display: Inverting video on front display is not available in Soft Key Mode
        /// </summary>
        public override bool InvertVideoOnFrontScreen
        {
            get
            {
                return this._InvertVideoOnFrontScreen;
            }
            set
            {
                if (this._InvertVideoOnFrontScreen != value)
                {
                    this._InvertVideoOnFrontScreen = value;
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(InvertVideoOnFrontScreen)));
                }
            }
        }

        /// <summary>
        /// Setting to Invert Video on Side Display.
        /// </summary>
        public override bool InvertVideoOnSideScreen
        {
            get
            {
                return this._InvertVideoOnSideScreen;
            }
            set
            {
                if (this._InvertVideoOnSideScreen != value)
                {
                    this._InvertVideoOnSideScreen = value;
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(InvertVideoOnSideScreen)));
                }
            }
        }

        /// <summary>
        /// BLUETOOTH® connection mode – CONNECT button must be pressed or NFC must be touched
        /// </summary>
        public BluetoothConnectionMode BluetoothConnectionMode
        {
            get
            {
                return this._BluetoothConnectionMode;
            }
            set
            {
                if (this._BluetoothConnectionMode != value)
                {
                    this._BluetoothConnectionMode = value;
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(BluetoothConnectionMode)));
                }
            }
        }

        /// <summary>
        /// Setting, whether the keyboard is unlocked (false) or locked (true)
        /// </summary>
        public bool KeyboardIsLocked
        {
            get
            {
                return this._KeyboardIsLocked;
            }
            set
            {
                if (this._KeyboardIsLocked != value)
                {
                    this._KeyboardIsLocked = value;
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(KeyboardIsLocked)));
                }
            }
        }

        /// <summary>
        /// Reserved for future use. Current value will always be 0
        /// </summary>
        public override UInt32 Reserved
        {
            get
            {
                return this._Reserved;
            }
            set
            {
                // Any UInt32 is accepted here, but ToBinary keeps only the low three bits.
                if (this._Reserved != value)
                {
                    this._Reserved = value;
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Reserved)));
                }
            }
        }

        /// <summary>
        /// Type of system’s powering battery (Alkaline, Lithium-Ion). More than one device configuration may be stored.
        /// </summary>
        public override BatteryChemistry BatteryChemistry
        {
            get
            {
                return this._BatteryChemistry;
            }
            set
            {
                if (this._BatteryChemistry != value)
                {
                    this._BatteryChemistry = value;
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(BatteryChemistry)));
                }
            }
        }

        /// <summary>
        /// Timeout in seconds after which the screen is switched off, if no user input.  More than one device configuration may be stored.
        /// </summary>
        public override UInt16 ScreenSwitchOffTimeout
        {
            get
            {
                return this._ScreenSwitchOffTimeout;
            }
            set
            {
                if (this._ScreenSwitchOffTimeout != value)
                {
                    this._ScreenSwitchOffTimeout = value;
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ScreenSwitchOffTimeout)));
                }
            }
        }

        /// <summary>
        /// Timeout in seconds after which settings menu is automatically exited, if no input. More than one device configuration may be stored.
        /// </summary>
        public override UInt16 SettingsMenuExitTimeout
        {
            get
            {
                return this._SettingsMenuExitTimeout;
            }
            set
            {
                if (this._SettingsMenuExitTimeout != value)
                {
                    this._SettingsMenuExitTimeout = value;
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SettingsMenuExitTimeout)));
                }
            }
        }

        /// <summary>
        /// Time in seconds for the alarm flag to remain on the radiation value following an alarm condition. More than one device configuration may be stored.
        /// </summary>
        public override UInt16 AlarmLatchingDuration
        {
            get
            {
                return this._AlarmLatchingDuration;
            }
            set
            {
                if (this._AlarmLatchingDuration != value)
                {
                    this._AlarmLatchingDuration = value;
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AlarmLatchingDuration)));
                }
            }
        }

        /// <summary>
        /// Time in seconds before the device exits search mode when no additional key is pressed or no search movement is initiated.  More than one device configuration may be stored.
        /// </summary>
        public override UInt16 ExitSearchModeTimeout
        {
            get
            {
                return this._ExitSearchModeTimeout;
            }
            set
            {
                if (this._ExitSearchModeTimeout != value)
                {
                    this._ExitSearchModeTimeout = value;
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ExitSearchModeTimeout)));
                }
            }
        }


        #endregion




        #region Constructors


        /// <summary>
        /// Constructor with default values from spec.
        /// </summary>
        public BehaviorSettings_1_2_0_8() : base()
        {
            // Timeouts are in seconds: the screen switches off after 30, the settings menu exits
            // after 10, the alarm stays latched for 2, and search mode exits after 120. Fields are
            // set directly, so construction raises no PropertyChanged.
            this._SaturationType = SaturationType.Extrem;
            this._AutomaticScreenSwitchAfterTimeout = true;
            this._ClipDoseRateValueToThresholdOnSaturation = true;
            this._AutomaticBacklight = true;
            this._DisplayModifiedSplashScreenUntilUserAction = false;
            this._DisableExitSearchModeOnTimeout = false;
            this._InvertVideoOnFrontScreen = false;
            this._InvertVideoOnSideScreen = false;
            this._BluetoothConnectionMode = BluetoothConnectionMode.ManualNfc;
            this._KeyboardIsLocked = false;
            this._Reserved = 0;
            this._BatteryChemistry = BatteryChemistry.Alkaline;
            this._ScreenSwitchOffTimeout = 30;
            this._SettingsMenuExitTimeout = 10;
            this._AlarmLatchingDuration = 2;
            this._ExitSearchModeTimeout = 120;
        }

        #endregion




        #region Methods

        /// <summary>
        /// Write the object binary representation using the provided writer.
        /// Multibyte fields are little endian.
        /// <param name="writer">Where the binary representation will be written to</param>
        /// </summary>
        public override void ToBinary(BinaryWriter writer)
        {
            // Packs twelve settings into one 16-bit word: bit 0 saturation type, bits 1 to 7 the
            // seven on/off display and timeout flags, bit 8 Bluetooth mode, bit 9 keyboard lock,
            // bits 10 to 12 Reserved, bits 13 to 15 battery chemistry. FromBinary must use the
            // same positions. With only AutomaticScreenSwitchAfterTimeout,
            // ClipDoseRateValueToThresholdOnSaturation and AutomaticBacklight set, the word is
            // 0x000E.
            UInt16 flags = 0;
            // Only the lowest bit of the enum value is kept, so just the values 0 and 1 can be
            // told apart in the binary form.
            flags |= (UInt16)((byte)this.SaturationType & 0x01);
            flags |= (UInt16)(((this.AutomaticScreenSwitchAfterTimeout ? 1 : 0) & 0x01) << 1);
            flags |= (UInt16)(((this.ClipDoseRateValueToThresholdOnSaturation ? 1 : 0) & 0x01) << 2);
            flags |= (UInt16)(((this.AutomaticBacklight ? 1 : 0) & 0x01) << 3);
            flags |= (UInt16)(((this.DisplayModifiedSplashScreenUntilUserAction ? 1 : 0) & 0x01) << 4);
            flags |= (UInt16)(((this.DisableExitSearchModeOnTimeout ? 1 : 0) & 0x01) << 5);
            flags |= (UInt16)(((this.InvertVideoOnFrontScreen ? 1 : 0) & 0x01) << 6);
            flags |= (UInt16)(((this.InvertVideoOnSideScreen ? 1 : 0) & 0x01) << 7);
            // Same one-bit limit as SaturationType: an enum value of 2 is written as 0.
            flags |= (UInt16)(((byte)this.BluetoothConnectionMode & 0x01) << 8);
            flags |= (UInt16)(((this.KeyboardIsLocked ? 1 : 0) & 0x01) << 9);
            // Reserved holds a UInt32 but only three bits fit here. A value of 9 (binary 1001) is
            // written as 1 and reads back as 1.
            flags |= (UInt16)((this.Reserved & 0x07) << 10);
            // Three bits allow chemistry values 0 to 7. A value of 2 lands in the word as 0x4000.
            flags |= (UInt16)(((byte)this.BatteryChemistry & 0x07) << 13);

            // BinaryWriter writes each UInt16 little endian, so the record is always 10 bytes: the
            // flag word, then the four timeouts in this order.
            writer.Write(flags);
            // Written from the backing fields. The order must match the reads in FromBinary.
            writer.Write(this._ScreenSwitchOffTimeout);
            writer.Write(this._SettingsMenuExitTimeout);
            writer.Write(this._AlarmLatchingDuration);
            writer.Write(this._ExitSearchModeTimeout);
        }

        /// <summary>
        /// Fills the Properties of the object with the information stored into binary data provided by the reader.
        /// <param name="reader">Binary reader containing binary data of the object</param>
        /// </summary>
        public override void FromBinary(BinaryReader reader)
        {
            // Reads exactly the 10 bytes ToBinary writes, in the same order. A shorter stream
            // makes BinaryReader throw EndOfStreamException after the fields read so far have
            // already been overwritten. Fields are set directly, so no PropertyChanged is raised.
            UInt16 flags = reader.ReadUInt16();
            this._SaturationType = (SaturationType)(flags & 0x01);
            this._AutomaticScreenSwitchAfterTimeout = ((flags >> 1 & 0x01) != 0);
            this._ClipDoseRateValueToThresholdOnSaturation = ((flags >> 2 & 0x01) != 0);
            this._AutomaticBacklight = ((flags >> 3 & 0x01) != 0);
            this._DisplayModifiedSplashScreenUntilUserAction = ((flags >> 4 & 0x01) != 0);
            this._DisableExitSearchModeOnTimeout = ((flags >> 5 & 0x01) != 0);
            this._InvertVideoOnFrontScreen = ((flags >> 6 & 0x01) != 0);
            this._InvertVideoOnSideScreen = ((flags >> 7 & 0x01) != 0);
            this._BluetoothConnectionMode = (BluetoothConnectionMode)(flags >> 8 & 0x01);
            this._KeyboardIsLocked = ((flags >> 9 & 0x01) != 0);
            this._Reserved = (UInt32)(flags >> 10 & 0x07);
            // The casts do not check for defined enum members. BatteryChemistry can come back as
            // any number from 0 to 7.
            this._BatteryChemistry = (BatteryChemistry)(flags >> 13 & 0x07);
            this._ScreenSwitchOffTimeout = reader.ReadUInt16();
            this._SettingsMenuExitTimeout = reader.ReadUInt16();
            this._AlarmLatchingDuration = reader.ReadUInt16();
            this._ExitSearchModeTimeout = reader.ReadUInt16();
        }

        /// <summary>
        /// Serializes the object into XML format using the provided XmlWriter.
        /// <param name="writer">Where the XML representation will be written to</param>
        /// </summary>
        public override void ToXml(XmlWriter writer)
        {
            // The element is named after the base class, not this versioned type, so the XML does
            // not record which layout wrote it.
            writer.WriteStartElement(nameof(BehaviorSettings));

            // Enums are written by member name. A value with no defined name is written as its
            // number, which Enum.Parse also accepts.
            writer.WriteElementString(nameof(this.SaturationType), this._SaturationType.ToString());
            // bool.ToString gives "True" or "False". FromXml compares against "true" ignoring
            // case, so these round-trip.
            writer.WriteElementString(nameof(this.AutomaticScreenSwitchAfterTimeout), this._AutomaticScreenSwitchAfterTimeout.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(nameof(this.ClipDoseRateValueToThresholdOnSaturation), this._ClipDoseRateValueToThresholdOnSaturation.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(nameof(this.AutomaticBacklight), this._AutomaticBacklight.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(nameof(this.DisplayModifiedSplashScreenUntilUserAction), this._DisplayModifiedSplashScreenUntilUserAction.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(nameof(this.DisableExitSearchModeOnTimeout), this._DisableExitSearchModeOnTimeout.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(nameof(this.InvertVideoOnFrontScreen), this._InvertVideoOnFrontScreen.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(nameof(this.InvertVideoOnSideScreen), this._InvertVideoOnSideScreen.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(nameof(this.BluetoothConnectionMode), this._BluetoothConnectionMode.ToString());
            writer.WriteElementString(nameof(this.KeyboardIsLocked), this._KeyboardIsLocked.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(nameof(this.Reserved), this._Reserved.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(nameof(this.BatteryChemistry), this._BatteryChemistry.ToString());
            writer.WriteElementString(nameof(this.ScreenSwitchOffTimeout), this._ScreenSwitchOffTimeout.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(nameof(this.SettingsMenuExitTimeout), this._SettingsMenuExitTimeout.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(nameof(this.AlarmLatchingDuration), this._AlarmLatchingDuration.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(nameof(this.ExitSearchModeTimeout), this._ExitSearchModeTimeout.ToString(CultureInfo.InvariantCulture));

            writer.WriteEndElement();
        }

        /// <summary>
        /// Fills the Properties of the object with the information stored into XML format provided by the reader.
        /// <param name="reader">XML reader containing XML representation of the object</param>
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            // Elements must appear in exactly this order, with these names and in the empty
            // namespace. ReadElementContentAsString throws XmlException on a mismatched or missing
            // element.
            reader.ReadStartElement(nameof(BehaviorSettings));

            // Enum.Parse here is case sensitive and throws ArgumentException for an unknown name
            // or empty text.
            this._SaturationType = (SaturationType)Enum.Parse(typeof(SaturationType), reader.ReadElementContentAsString(nameof(this.SaturationType), ""));
            // Any text other than "true" in some casing, including "1" or an empty element, reads
            // as false rather than failing.
            this._AutomaticScreenSwitchAfterTimeout = string.Equals(reader.ReadElementContentAsString(nameof(this.AutomaticScreenSwitchAfterTimeout), ""), "true", StringComparison.OrdinalIgnoreCase);
            this._ClipDoseRateValueToThresholdOnSaturation = string.Equals(reader.ReadElementContentAsString(nameof(this.ClipDoseRateValueToThresholdOnSaturation), ""), "true", StringComparison.OrdinalIgnoreCase);
            this._AutomaticBacklight = string.Equals(reader.ReadElementContentAsString(nameof(this.AutomaticBacklight), ""), "true", StringComparison.OrdinalIgnoreCase);
            this._DisplayModifiedSplashScreenUntilUserAction = string.Equals(reader.ReadElementContentAsString(nameof(this.DisplayModifiedSplashScreenUntilUserAction), ""), "true", StringComparison.OrdinalIgnoreCase);
            this._DisableExitSearchModeOnTimeout = string.Equals(reader.ReadElementContentAsString(nameof(this.DisableExitSearchModeOnTimeout), ""), "true", StringComparison.OrdinalIgnoreCase);
            this._InvertVideoOnFrontScreen = string.Equals(reader.ReadElementContentAsString(nameof(this.InvertVideoOnFrontScreen), ""), "true", StringComparison.OrdinalIgnoreCase);
            this._InvertVideoOnSideScreen = string.Equals(reader.ReadElementContentAsString(nameof(this.InvertVideoOnSideScreen), ""), "true", StringComparison.OrdinalIgnoreCase);
            this._BluetoothConnectionMode = (BluetoothConnectionMode)Enum.Parse(typeof(BluetoothConnectionMode), reader.ReadElementContentAsString(nameof(this.BluetoothConnectionMode), ""));
            this._KeyboardIsLocked = string.Equals(reader.ReadElementContentAsString(nameof(this.KeyboardIsLocked), ""), "true", StringComparison.OrdinalIgnoreCase);
            // The XML form keeps the full Reserved value. A value above 7 survives a round trip
            // through XML but not through ToBinary.
            this._Reserved = UInt32.Parse(reader.ReadElementContentAsString(nameof(this.Reserved), ""), CultureInfo.InvariantCulture);
            this._BatteryChemistry = (BatteryChemistry)Enum.Parse(typeof(BatteryChemistry), reader.ReadElementContentAsString(nameof(this.BatteryChemistry), ""));
            // UInt16.Parse throws OverflowException above 65535 and FormatException on empty or
            // non-numeric text.
            this._ScreenSwitchOffTimeout = UInt16.Parse(reader.ReadElementContentAsString(nameof(this.ScreenSwitchOffTimeout), ""), CultureInfo.InvariantCulture);
            this._SettingsMenuExitTimeout = UInt16.Parse(reader.ReadElementContentAsString(nameof(this.SettingsMenuExitTimeout), ""), CultureInfo.InvariantCulture);
            this._AlarmLatchingDuration = UInt16.Parse(reader.ReadElementContentAsString(nameof(this.AlarmLatchingDuration), ""), CultureInfo.InvariantCulture);
            this._ExitSearchModeTimeout = UInt16.Parse(reader.ReadElementContentAsString(nameof(this.ExitSearchModeTimeout), ""), CultureInfo.InvariantCulture);

            reader.ReadEndElement();
        }

        /// <summary>
        /// Gets the byte length of binary representation.
        /// <returns>Byte length</returns>
        /// </summary>
        public override uint? GetBinaryByteSize() => null;
        #endregion
    }
}
