/*
 * Holds one device's user-interface settings: unit multipliers, date and time formats, indicator
 * switches for each mode, volume and backlight levels, a PIN code and the PIN-protection flags. It
 * converts these settings to and from a packed binary record and an XML element. Each public
 * property wraps one private field and raises PropertyChanged only when the new value differs from
 * the stored one. The constructor, FromBinary and FromXml assign the fields directly and raise no
 * events. ToBinary and FromBinary must walk the same 29-byte little-endian layout, and ToXml and
 * FromXml must share one fixed order of 70 child elements. The formats differ in one way: the
 * binary form keeps only the low bit of SearchModeUnit and the low six bits of Reserved0, while
 * the XML form keeps the full values.
 */
using System;
using System.Linq;
using System.IO;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using System.Xml;
using System.Globalization;
using System.ComponentModel;

namespace Eldalio.AccuRad.PrdComm {
    /// <summary>
    /// Settings related to User Interface of the device
    /// </summary>
    public class HmiSettings_1_0_0_9 : HmiSettings {

        /// <summary>
        /// Low alarm unit multiplier
        /// </summary>
        private UnitMultiplier _LowAlarmUnitMultiplier;
        /// <summary>
        /// High alarm unit multiplier
        /// </summary>
        private UnitMultiplier _HighAlarmUnitMultiplier;
        /// <summary>
        /// Danger unit multiplier
        /// </summary>
        private UnitMultiplier _DangerUnitMultiplier;
        /// <summary>
        /// Dose alarm unit multiplier
        /// </summary>
        private UnitMultiplier _DoseAlarmUnitMultiplier;
        /// <summary>
        /// Dose danger unit multiplier
        /// </summary>
        private UnitMultiplier _DoseDangerUnitMultiplier;
        /// <summary>
        /// Date format
        /// </summary>
        private DateFormat _DateFormat;
        /// <summary>
        /// Time format
        /// </summary>
        private TimeFormat _TimeFormat;
        /// <summary>
        /// Time zone
        /// </summary>
        private TimeZone _TimeZone;
        /// <summary>
        /// Units system
        /// </summary>
        private SystemUnit _SystemUnit;
        /// <summary>
        /// Auto-switch to search mode
        /// </summary>
        private bool _AutoSwitchToSearchModeOnAlarmAcknowledgement;
        /// <summary>
        /// Search mode units
        /// </summary>
        private SearchModeUnit _SearchModeUnit;
        /// <summary>
        /// Unitless mode
        /// </summary>
        private bool _UnitlessMode;
        /// <summary>
        /// Display radar icon
        /// </summary>
        private bool _DisplayRadar;
        /// <summary>
        /// Display settings submenu
        /// </summary>
        private bool _DisplaySettingsMenu;
        /// <summary>
        /// Display alarm history submenu
        /// </summary>
        private bool _DisplayAlarmHistoryMenu;
        /// <summary>
        /// Display failure history submenu
        /// </summary>
        private bool _DisplayFailureHistoryMenu;
        /// <summary>
        /// Display information history submenu
        /// </summary>
        private bool _DisplayInformationHistoryMenu;
        /// <summary>
        /// Display dose history submenu
        /// </summary>
        private bool _DisplayDoseHistoryMenu;
        /// <summary>
        /// Display saturation submenu
        /// </summary>
        private bool _DisplaySaturationMenu;
        /// <summary>
        /// Reserved0
        /// </summary>
        private uint _Reserved0; // 6 bits, MSB part, reserved
        /// <summary>
        /// Display trend curve
        /// </summary>
        private TrendCurveDisplay _TrendCurveDisplay;
        /// <summary>
        /// Language
        /// </summary>
        private Language_1_0_0_0 _Language;
        /// <summary>
        /// Enable vibration on alarm in Discreet Mode
        /// </summary>
        private bool _AllowAlarmVibrationInDiscreetMode;
        /// <summary>
        /// Enable alarm sound in Discreet Mode
        /// </summary>
        private bool _AllowAlarmSoundInDiscreetMode;
        /// <summary>
        /// Enable alarm LED on alarm in Discreet Mode
        /// </summary>
        private bool _AllowAlarmLedInDiscreetMode;
        /// <summary>
        /// Enable vibration on chirp in Discreet Mode
        /// </summary>
        private bool _AllowChirpVibrationInDiscreetMode;
        /// <summary>
        /// Enable beep on chirp in Discreet Mode
        /// </summary>
        private bool _AllowChirpSoundInDiscreetMode;
        /// <summary>
        /// Enable LED on chirp in Discreet Mode
        /// </summary>
        private bool _AllowChirpLedInDiscreetMode;
        /// <summary>
        /// Enable alarm sound in earphones in Discreet Mode
        /// </summary>
        private bool _AllowAlarmSoundInEarphonesInDiscreetMode;
        /// <summary>
        /// Enable beep on chirp in earphones in Discreet Mode
        /// </summary>
        private bool _AllowChirpSoundInEarphonesInDiscreetMode;
        /// <summary>
        /// Enable alarm vibration on alarm in Normal Mode
        /// </summary>
        private bool _UseAlarmVibrationInNormalMode;
        /// <summary>
        /// Enable alarm sound on alarm in Normal Mode
        /// </summary>
        private bool _UseAlarmSoundInNormalMode;
        /// <summary>
        /// Enable alarm LED on alarm in Normal Mode
        /// </summary>
        private bool _UseAlarmLedInNormalMode;
        /// <summary>
        /// Enable vibration on chirp in Normal Mode
        /// </summary>
        private bool _UseChirpVibrationInNormalMode;
        /// <summary>
        /// Enable sound on chirp in Normal Mode
        /// </summary>
        private bool _UseChirpSoundInNormalMode;
        /// <summary>
        /// Enable LED on chirp in Normal Mode
        /// </summary>
        private bool _UseChirpLedInNormalMode;
        /// <summary>
        /// Enable alarm sound in earphones on alarm in Normal Mode
        /// </summary>
        private bool _UseAlarmSoundInEarphonesInNormalMode;
        /// <summary>
        /// Enable beep on chirp in earphones in Normal Mode
        /// </summary>
        private bool _UseChirpSoundInEarphonesInNormalMode;
        /// <summary>
        /// Enable vibration on alarm in Search Mode
        /// </summary>
        private bool _UseAlarmVibrationInSearchMode;
        /// <summary>
        /// Enable sound on alarm in Search Mode
        /// </summary>
        private bool _UseAlarmSoundInSearchMode;
        /// <summary>
        /// Enable LED on alarm in Search Mode
        /// </summary>
        private bool _UseAlarmLedInSearchMode;
        /// <summary>
        /// Enable vibration on chirp in Search Mode
        /// </summary>
        private bool _UseChirpVibrationInSearchMode;
        /// <summary>
        /// Enable sound on chirp in Search Mode
        /// </summary>
        private bool _UseChirpSoundInSearchMode;
        /// <summary>
        /// Enable LED on chirp in Search Mode
        /// </summary>
        private bool _UseChirpLedInSearchMode;
        /// <summary>
        /// Enable sound in earphones on alarm in Search Mode
        /// </summary>
        private bool _UseAlarmSoundInEarphonesInSearchMode;
        /// <summary>
        /// Enable beep on chirp in earphones in Search Mode
        /// </summary>
        private bool _UseChirpSoundInEarphonesInSearchMode;
        /// <summary>
        /// Volume level for buzzer, percentage (0..100)
        /// </summary>
        private byte _SpeakerVolumeLevel;
        /// <summary>
        /// Volume level for earphones, percentage (0..100)
        /// </summary>
        private byte _EarphonesVolumeLevel;
        /// <summary>
        /// Backlight level for front screen, percentage (0..100)
        /// </summary>
        private byte _FrontScreenBacklightLevel;
        /// <summary>
        /// Backlight level for side screen, percentage (0..100)
        /// </summary>
        private byte _SideScreenBacklightLevel;

        /// <summary>
        /// PIN code
        /// </summary>
        private uint _PinCode;
        /// <summary>
        /// Pin protect Dose Alarm Thresholds
        /// </summary>
        private bool _PinProtectDoseAlarmThresholds;
        /// <summary>
        /// Pin protect High And Danger Alarm Thresholds
        /// </summary>
        private bool _PinProtectHighDangerAlarmThresholds;
        /// <summary>
        /// Pin protect Low Alarm Thresholds
        /// </summary>
        private bool _PinProtectLowAlarmThresholds;
        /// <summary>
        /// Pin protect Bluetooth Connection
        /// </summary>
        private bool _PinProtectBluetoothConnection;
        /// <summary>
        /// Pin protect Device Calibration DateTime
        /// </summary>
        private bool _PinProtectDeviceCalibrationDateTime;
        /// <summary>
        /// Pin protect DateTime
        /// </summary>
        private bool _PinProtectDateTime;
        /// <summary>
        /// Pin protect Display Behavior
        /// </summary>
        private bool _PinProtectDisplayBehavior;
        /// <summary>
        /// Pin protect Display Units
        /// </summary>
        private bool _PinProtectDisplayUnits;
        /// <summary>
        /// Pin protect Reset Dose
        /// </summary>
        private bool _PinProtectResetDose;
        /// <summary>
        /// Pin protect Indicators In Discreet Mode
        /// </summary>
        private bool _PinProtectIndicatorsInDiscreetMode;
        /// <summary>
        /// Pin protect Indicators For Earphones
        /// </summary>
        private bool _PinProtectIndicatorsForEarphones;
        /// <summary>
        /// Pin protect Indicators In Normal Mode
        /// </summary>
        private bool _PinProtectIndicatorsInNormalMode;
        /// <summary>
        /// Pin protect Indicators In Search Mode
        /// </summary>
        private bool _PinProtectIndicatorsInSearchMode;
        /// <summary>
        /// Pin protect Clear All Histories
        /// </summary>
        private bool _PinProtectClearAllHistories;
        /// <summary>
        /// Pin protect Settings
        /// </summary>
        private bool _PinProtectSettings;
        /// <summary>
        /// Pin protect Language
        /// </summary>
        private bool _PinProtectLanguage;
        /// <summary>
        /// Pin protect Battery Chemistry
        /// </summary>
        private bool _PinProtectBatteryChemistry;
        /// <summary>
        /// Pin protect Saturation
        /// </summary>
        private bool _PinProtectSaturation;

        /// <summary>
        /// Chirp divider
        /// </summary>
        private byte _ChirpDivider;

        /// <summary>
        /// Occurs when a property has been modified
        /// </summary>
        public override event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Low alarm unit multiplier
        /// </summary>
        public override UnitMultiplier LowAlarmUnitMultiplier {
            // Travels as byte 0 of the binary record, with the enum value cast to a single byte.
            // In XML it is the first of the 70 child elements under HmiSettings and is written by
            // enum name.
            get {
                return this._LowAlarmUnitMultiplier;
            }
            set {
                // Comparing before assigning means that setting the value the field already holds
                // changes nothing and raises no event. Every setter in this class follows this
                // pattern, so listeners hear only about real changes, and only about changes made
                // through properties, never about values loaded by FromBinary or FromXml.
                if ((this._LowAlarmUnitMultiplier != value)) {
                    this._LowAlarmUnitMultiplier = value;
                    // The null-conditional call reads the event delegate once, so nothing happens
                    // when there are no subscribers. The property name is passed as a string
                    // literal, so it has to be kept in step by hand if the property is ever
                    // renamed.
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("LowAlarmUnitMultiplier"));
                }
            }
        }
        
        /// <summary>
        /// High alarm unit multiplier
        /// </summary>
        public override UnitMultiplier HighAlarmUnitMultiplier {
            // Byte 1 of the binary record and XML element 2. Like every enum field here, it is
            // cast to byte on the way out and cast back from one raw byte on the way in.
            get {
                return this._HighAlarmUnitMultiplier;
            }
            set {
                if ((this._HighAlarmUnitMultiplier != value)) {
                    this._HighAlarmUnitMultiplier = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("HighAlarmUnitMultiplier"));
                }
            }
        }
        
        /// <summary>
        /// Danger unit multiplier
        /// </summary>
        public override UnitMultiplier DangerUnitMultiplier {
            // Byte 2 of the binary record and XML element 3. The constructor gives it Micro, while
            // the low and high alarm multipliers start at Nano.
            get {
                return this._DangerUnitMultiplier;
            }
            set {
                if ((this._DangerUnitMultiplier != value)) {
                    this._DangerUnitMultiplier = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DangerUnitMultiplier"));
                }
            }
        }
        
        /// <summary>
        /// Dose alarm unit multiplier
        /// </summary>
        public override UnitMultiplier DoseAlarmUnitMultiplier {
            // Byte 3 of the binary record and XML element 4. When read back, the raw byte is cast
            // with no check that it matches a defined UnitMultiplier member.
            get {
                return this._DoseAlarmUnitMultiplier;
            }
            set {
                if ((this._DoseAlarmUnitMultiplier != value)) {
                    this._DoseAlarmUnitMultiplier = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DoseAlarmUnitMultiplier"));
                }
            }
        }
        
        /// <summary>
        /// Dose danger unit multiplier
        /// </summary>
        public override UnitMultiplier DoseDangerUnitMultiplier {
            // Byte 4, the last of the five unit-multiplier bytes, and XML element 5. It is the
            // only multiplier whose default is Base rather than a prefix.
            get {
                return this._DoseDangerUnitMultiplier;
            }
            set {
                if ((this._DoseDangerUnitMultiplier != value)) {
                    this._DoseDangerUnitMultiplier = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DoseDangerUnitMultiplier"));
                }
            }
        }
        
        /// <summary>
        /// Date format
        /// </summary>
        public override DateFormat DateFormat {
            // Byte 5 of the binary record and XML element 6. In XML it goes out by name through
            // ToString and comes back through Enum.Parse, which accepts that name or a numeric
            // string and throws for anything else.
            get {
                return this._DateFormat;
            }
            set {
                if ((this._DateFormat != value)) {
                    this._DateFormat = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DateFormat"));
                }
            }
        }
        
        /// <summary>
        /// Time format
        /// </summary>
        public override TimeFormat TimeFormat {
            // Byte 6 of the binary record and XML element 7. It sits between DateFormat and
            // TimeZone in both formats, so moving it in one writer or reader means moving it in
            // all four methods.
            get {
                return this._TimeFormat;
            }
            set {
                if ((this._TimeFormat != value)) {
                    this._TimeFormat = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("TimeFormat"));
                }
            }
        }
        
        /// <summary>
        /// Time zone
        /// </summary>
        public override TimeZone TimeZone {
            // Byte 7 of the binary record and XML element 8. This TimeZone is an enum with members
            // such as Utc0000 that is cast to and from one byte; it is not the System.TimeZone
            // class.
            get {
                return this._TimeZone;
            }
            set {
                if ((this._TimeZone != value)) {
                    this._TimeZone = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("TimeZone"));
                }
            }
        }
        
        /// <summary>
        /// Units system
        /// </summary>
        public override SystemUnit SystemUnit {
            // Byte 8, the last single-byte enum before the packed 16-bit flag word that starts at
            // byte 9, and XML element 9.
            get {
                return this._SystemUnit;
            }
            set {
                if ((this._SystemUnit != value)) {
                    this._SystemUnit = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("SystemUnit"));
                }
            }
        }
        
        /// <summary>
        /// Auto-switch to search mode
        /// </summary>
        public override bool AutoSwitchToSearchModeOnAlarmAcknowledgement {
            // Bit 0 of the 16-bit flag word at bytes 9 and 10 (value 1 when true). It is XML
            // element 10 and is false in a freshly constructed object.
            get {
                return this._AutoSwitchToSearchModeOnAlarmAcknowledgement;
            }
            set {
                if ((this._AutoSwitchToSearchModeOnAlarmAcknowledgement != value)) {
                    this._AutoSwitchToSearchModeOnAlarmAcknowledgement = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("AutoSwitchToSearchModeOnAlarmAcknowledgement"));
                }
            }
        }
        
        /// <summary>
        /// Search mode units
        /// </summary>
        public override SearchModeUnit SearchModeUnit {
            // Packed into bit 1 of the flag word, so only the lowest bit of the enum's numeric
            // value survives the binary form. For example, a numeric value of 2 is written as 0
            // and read back as 0. XML element 11 stores the full name or number instead.
            get {
                return this._SearchModeUnit;
            }
            set {
                if ((this._SearchModeUnit != value)) {
                    this._SearchModeUnit = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("SearchModeUnit"));
                }
            }
        }
        
        /// <summary>
        /// Unitless mode
        /// </summary>
        public override bool UnitlessMode {
            // Bit 2 of the flag word (value 4 when set). XML element 12 holds True or False, and
            // FromXml treats only the text "true", in any letter case, as set.
            get {
                return this._UnitlessMode;
            }
            set {
                if ((this._UnitlessMode != value)) {
                    this._UnitlessMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UnitlessMode"));
                }
            }
        }
        
        /// <summary>
        /// Display radar icon
        /// </summary>
        public override bool DisplayRadar {
            // Bit 3 of the flag word (value 8). The constructor sets this flag and the six
            // display-menu flags after it to true, which alone makes the word 1016, with bits 3
            // through 9 set.
            get {
                return this._DisplayRadar;
            }
            set {
                if ((this._DisplayRadar != value)) {
                    this._DisplayRadar = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DisplayRadar"));
                }
            }
        }
        
        /// <summary>
        /// Display settings submenu
        /// </summary>
        public override bool DisplaySettingsMenu {
            // Bit 4 of the flag word (value 16). It still lands in byte 9 of the record, because
            // BinaryWriter writes the low-order byte of the word first.
            get {
                return this._DisplaySettingsMenu;
            }
            set {
                if ((this._DisplaySettingsMenu != value)) {
                    this._DisplaySettingsMenu = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DisplaySettingsMenu"));
                }
            }
        }
        
        /// <summary>
        /// Display alarm history submenu
        /// </summary>
        public override bool DisplayAlarmHistoryMenu {
            // Bit 5 of the flag word (value 32) and XML element 15. FromXml throws an XmlException
            // if this element does not come right after DisplaySettingsMenu.
            get {
                return this._DisplayAlarmHistoryMenu;
            }
            set {
                if ((this._DisplayAlarmHistoryMenu != value)) {
                    this._DisplayAlarmHistoryMenu = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DisplayAlarmHistoryMenu"));
                }
            }
        }
        
        /// <summary>
        /// Display failure history submenu
        /// </summary>
        public override bool DisplayFailureHistoryMenu {
            // Bit 6 of the flag word (value 64). The setter takes any bool, and the binary form
            // spends exactly one bit on it.
            get {
                return this._DisplayFailureHistoryMenu;
            }
            set {
                if ((this._DisplayFailureHistoryMenu != value)) {
                    this._DisplayFailureHistoryMenu = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DisplayFailureHistoryMenu"));
                }
            }
        }
        
        /// <summary>
        /// Display information history submenu
        /// </summary>
        public override bool DisplayInformationHistoryMenu {
            // Bit 7 of the flag word (value 128), the highest bit that lands in byte 9 of the
            // record.
            get {
                return this._DisplayInformationHistoryMenu;
            }
            set {
                if ((this._DisplayInformationHistoryMenu != value)) {
                    this._DisplayInformationHistoryMenu = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DisplayInformationHistoryMenu"));
                }
            }
        }
        
        /// <summary>
        /// Display dose history submenu
        /// </summary>
        public override bool DisplayDoseHistoryMenu {
            // Bit 8 of the flag word (value 256). It lands in bit 0 of byte 10, because the
            // low-order byte of the word is written first.
            get {
                return this._DisplayDoseHistoryMenu;
            }
            set {
                if ((this._DisplayDoseHistoryMenu != value)) {
                    this._DisplayDoseHistoryMenu = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DisplayDoseHistoryMenu"));
                }
            }
        }
        
        /// <summary>
        /// Display saturation submenu
        /// </summary>
        public override bool DisplaySaturationMenu {
            // Bit 9 of the flag word (value 512), which is bit 1 of byte 10. It is the last named
            // flag before the six Reserved0 bits and is XML element 19.
            get {
                return this._DisplaySaturationMenu;
            }
            set {
                if ((this._DisplaySaturationMenu != value)) {
                    this._DisplaySaturationMenu = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DisplaySaturationMenu"));
                }
            }
        }
        
        /// <summary>
        /// Reserved0
        /// </summary>
        public override uint Reserved0 {
            // Occupies bits 10 to 15 of the flag word. ToBinary keeps only Reserved0 & 63, so a
            // value of 100 (binary 1100100) is written as 36 and read back as 36. XML element 20
            // writes and reads the whole uint, so 100 survives there. The setter itself accepts,
            // and reports a change to, any uint.
            get {
                return this._Reserved0;
            }
            set {
                if ((this._Reserved0 != value)) {
                    this._Reserved0 = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Reserved0"));
                }
            }
        }
        
        /// <summary>
        /// Display trend curve
        /// </summary>
        public override TrendCurveDisplay TrendCurveDisplay {
            // Byte 11, the first single byte after the 16-bit flag word. Its XML element, number
            // 21, follows Reserved0.
            get {
                return this._TrendCurveDisplay;
            }
            set {
                if ((this._TrendCurveDisplay != value)) {
                    this._TrendCurveDisplay = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("TrendCurveDisplay"));
                }
            }
        }
        
        /// <summary>
        /// Language
        /// </summary>
        public Language_1_0_0_0 Language {
            // Byte 12 of the binary record and XML element 22. Unlike most properties here it is
            // not marked override, so code holding only an HmiSettings reference does not reach
            // it, although it raises the same PropertyChanged event.
            get {
                return this._Language;
            }
            set {
                if ((this._Language != value)) {
                    this._Language = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Language"));
                }
            }
        }
        
        /// <summary>
        /// Enable vibration on alarm in Discreet Mode
        /// </summary>
        public override bool AllowAlarmVibrationInDiscreetMode {
            // Bit 0 of the discreet-mode byte at offset 13, which packs eight switches. The
            // constructor's defaults make that byte 193 (0xC1): this flag at bit 0 plus the two
            // earphone flags at bits 6 and 7.
            get {
                return this._AllowAlarmVibrationInDiscreetMode;
            }
            set {
                if ((this._AllowAlarmVibrationInDiscreetMode != value)) {
                    this._AllowAlarmVibrationInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("AllowAlarmVibrationInDiscreetMode"));
                }
            }
        }
        
        /// <summary>
        /// Enable alarm sound in Discreet Mode
        /// </summary>
        public override bool AllowAlarmSoundInDiscreetMode {
            // Bit 1 of byte 13 (value 2) and XML element 24. It is false by default, so this bit
            // is clear in the default byte.
            get {
                return this._AllowAlarmSoundInDiscreetMode;
            }
            set {
                if ((this._AllowAlarmSoundInDiscreetMode != value)) {
                    this._AllowAlarmSoundInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("AllowAlarmSoundInDiscreetMode"));
                }
            }
        }
        
        /// <summary>
        /// Enable alarm LED on alarm in Discreet Mode
        /// </summary>
        public override bool AllowAlarmLedInDiscreetMode {
            // Bit 2 of byte 13 (value 4), which completes the three alarm indicators (vibration,
            // sound, LED) in bits 0 to 2.
            get {
                return this._AllowAlarmLedInDiscreetMode;
            }
            set {
                if ((this._AllowAlarmLedInDiscreetMode != value)) {
                    this._AllowAlarmLedInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("AllowAlarmLedInDiscreetMode"));
                }
            }
        }
        
        /// <summary>
        /// Enable vibration on chirp in Discreet Mode
        /// </summary>
        public override bool AllowChirpVibrationInDiscreetMode {
            // Bit 3 of byte 13 (value 8), the first of the three chirp indicators that fill bits 3
            // to 5.
            get {
                return this._AllowChirpVibrationInDiscreetMode;
            }
            set {
                if ((this._AllowChirpVibrationInDiscreetMode != value)) {
                    this._AllowChirpVibrationInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("AllowChirpVibrationInDiscreetMode"));
                }
            }
        }
        
        /// <summary>
        /// Enable beep on chirp in Discreet Mode
        /// </summary>
        public override bool AllowChirpSoundInDiscreetMode {
            // Bit 4 of byte 13 (value 16) and XML element 27. It is false by default.
            get {
                return this._AllowChirpSoundInDiscreetMode;
            }
            set {
                if ((this._AllowChirpSoundInDiscreetMode != value)) {
                    this._AllowChirpSoundInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("AllowChirpSoundInDiscreetMode"));
                }
            }
        }
        
        /// <summary>
        /// Enable LED on chirp in Discreet Mode
        /// </summary>
        public override bool AllowChirpLedInDiscreetMode {
            // Bit 5 of byte 13 (value 32), the last chirp indicator before the two earphone bits.
            get {
                return this._AllowChirpLedInDiscreetMode;
            }
            set {
                if ((this._AllowChirpLedInDiscreetMode != value)) {
                    this._AllowChirpLedInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("AllowChirpLedInDiscreetMode"));
                }
            }
        }
        
        /// <summary>
        /// Enable alarm sound in earphones in Discreet Mode
        /// </summary>
        public override bool AllowAlarmSoundInEarphonesInDiscreetMode {
            // Bit 6 of byte 13 (value 64). It is true by default and contributes 64 of the default
            // value 193.
            get {
                return this._AllowAlarmSoundInEarphonesInDiscreetMode;
            }
            set {
                if ((this._AllowAlarmSoundInEarphonesInDiscreetMode != value)) {
                    this._AllowAlarmSoundInEarphonesInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("AllowAlarmSoundInEarphonesInDiscreetMode"));
                }
            }
        }
        
        /// <summary>
        /// Enable beep on chirp in earphones in Discreet Mode
        /// </summary>
        public override bool AllowChirpSoundInEarphonesInDiscreetMode {
            // Bit 7 of byte 13 (value 128), the top bit. All eight bits of this byte carry a flag
            // and none is left reserved, so one more discreet-mode switch would need another byte
            // and a shift of every later offset.
            get {
                return this._AllowChirpSoundInEarphonesInDiscreetMode;
            }
            set {
                if ((this._AllowChirpSoundInEarphonesInDiscreetMode != value)) {
                    this._AllowChirpSoundInEarphonesInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("AllowChirpSoundInEarphonesInDiscreetMode"));
                }
            }
        }
        
        /// <summary>
        /// Enable alarm vibration on alarm in Normal Mode
        /// </summary>
        public override bool UseAlarmVibrationInNormalMode {
            // Bit 0 of the normal-mode byte at offset 14. The three indicator bytes use the same
            // bit order: alarm vibration, sound and LED, then chirp vibration, sound and LED, then
            // alarm and chirp earphones. The defaults set bits 0, 1, 2 and 6 here, giving 71
            // (0x47).
            get {
                return this._UseAlarmVibrationInNormalMode;
            }
            set {
                if ((this._UseAlarmVibrationInNormalMode != value)) {
                    this._UseAlarmVibrationInNormalMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseAlarmVibrationInNormalMode"));
                }
            }
        }
        
        /// <summary>
        /// Enable alarm sound on alarm in Normal Mode
        /// </summary>
        public override bool UseAlarmSoundInNormalMode {
            // Bit 1 of byte 14 (value 2) and XML element 32. It is true by default.
            get {
                return this._UseAlarmSoundInNormalMode;
            }
            set {
                if ((this._UseAlarmSoundInNormalMode != value)) {
                    this._UseAlarmSoundInNormalMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseAlarmSoundInNormalMode"));
                }
            }
        }
        
        /// <summary>
        /// Enable alarm LED on alarm in Normal Mode
        /// </summary>
        public override bool UseAlarmLedInNormalMode {
            // Bit 2 of byte 14 (value 4). It is true by default, completing the low three bits
            // (value 7) of the default byte.
            get {
                return this._UseAlarmLedInNormalMode;
            }
            set {
                if ((this._UseAlarmLedInNormalMode != value)) {
                    this._UseAlarmLedInNormalMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseAlarmLedInNormalMode"));
                }
            }
        }
        
        /// <summary>
        /// Enable vibration on chirp in Normal Mode
        /// </summary>
        public override bool UseChirpVibrationInNormalMode {
            // Bit 3 of byte 14 (value 8), the first chirp indicator for normal mode. It is false
            // by default.
            get {
                return this._UseChirpVibrationInNormalMode;
            }
            set {
                if ((this._UseChirpVibrationInNormalMode != value)) {
                    this._UseChirpVibrationInNormalMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseChirpVibrationInNormalMode"));
                }
            }
        }
        
        /// <summary>
        /// Enable sound on chirp in Normal Mode
        /// </summary>
        public override bool UseChirpSoundInNormalMode {
            // Bit 4 of byte 14 (value 16) and XML element 35. It is false by default.
            get {
                return this._UseChirpSoundInNormalMode;
            }
            set {
                if ((this._UseChirpSoundInNormalMode != value)) {
                    this._UseChirpSoundInNormalMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseChirpSoundInNormalMode"));
                }
            }
        }
        
        /// <summary>
        /// Enable LED on chirp in Normal Mode
        /// </summary>
        public override bool UseChirpLedInNormalMode {
            // Bit 5 of byte 14 (value 32). It is false by default.
            get {
                return this._UseChirpLedInNormalMode;
            }
            set {
                if ((this._UseChirpLedInNormalMode != value)) {
                    this._UseChirpLedInNormalMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseChirpLedInNormalMode"));
                }
            }
        }
        
        /// <summary>
        /// Enable alarm sound in earphones on alarm in Normal Mode
        /// </summary>
        public override bool UseAlarmSoundInEarphonesInNormalMode {
            // Bit 6 of byte 14 (value 64). It is the only earphone flag in this byte that defaults
            // to true.
            get {
                return this._UseAlarmSoundInEarphonesInNormalMode;
            }
            set {
                if ((this._UseAlarmSoundInEarphonesInNormalMode != value)) {
                    this._UseAlarmSoundInEarphonesInNormalMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseAlarmSoundInEarphonesInNormalMode"));
                }
            }
        }
        
        /// <summary>
        /// Enable beep on chirp in earphones in Normal Mode
        /// </summary>
        public override bool UseChirpSoundInEarphonesInNormalMode {
            // Bit 7 of byte 14 (value 128), the top bit of the normal-mode byte, and XML element
            // 38.
            get {
                return this._UseChirpSoundInEarphonesInNormalMode;
            }
            set {
                if ((this._UseChirpSoundInEarphonesInNormalMode != value)) {
                    this._UseChirpSoundInEarphonesInNormalMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseChirpSoundInEarphonesInNormalMode"));
                }
            }
        }
        
        /// <summary>
        /// Enable vibration on alarm in Search Mode
        /// </summary>
        public override bool UseAlarmVibrationInSearchMode {
            // Bit 0 of the search-mode byte at offset 15, using the same bit order as bytes 13 and
            // 14. The defaults set bits 0, 3, 4, 5 and 7, giving 185 (0xB9).
            get {
                return this._UseAlarmVibrationInSearchMode;
            }
            set {
                if ((this._UseAlarmVibrationInSearchMode != value)) {
                    this._UseAlarmVibrationInSearchMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseAlarmVibrationInSearchMode"));
                }
            }
        }
        
        /// <summary>
        /// Enable sound on alarm in Search Mode
        /// </summary>
        public override bool UseAlarmSoundInSearchMode {
            // Bit 1 of byte 15 (value 2). It is false by default, unlike its normal-mode
            // counterpart.
            get {
                return this._UseAlarmSoundInSearchMode;
            }
            set {
                if ((this._UseAlarmSoundInSearchMode != value)) {
                    this._UseAlarmSoundInSearchMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseAlarmSoundInSearchMode"));
                }
            }
        }
        
        /// <summary>
        /// Enable LED on alarm in Search Mode
        /// </summary>
        public override bool UseAlarmLedInSearchMode {
            // Bit 2 of byte 15 (value 4) and XML element 41. It is false by default.
            get {
                return this._UseAlarmLedInSearchMode;
            }
            set {
                if ((this._UseAlarmLedInSearchMode != value)) {
                    this._UseAlarmLedInSearchMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseAlarmLedInSearchMode"));
                }
            }
        }
        
        /// <summary>
        /// Enable vibration on chirp in Search Mode
        /// </summary>
        public override bool UseChirpVibrationInSearchMode {
            // Bit 3 of byte 15 (value 8). It is true by default, as are the other two search-mode
            // chirp indicators.
            get {
                return this._UseChirpVibrationInSearchMode;
            }
            set {
                if ((this._UseChirpVibrationInSearchMode != value)) {
                    this._UseChirpVibrationInSearchMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseChirpVibrationInSearchMode"));
                }
            }
        }
        
        /// <summary>
        /// Enable sound on chirp in Search Mode
        /// </summary>
        public override bool UseChirpSoundInSearchMode {
            // Bit 4 of byte 15 (value 16). It is true by default.
            get {
                return this._UseChirpSoundInSearchMode;
            }
            set {
                if ((this._UseChirpSoundInSearchMode != value)) {
                    this._UseChirpSoundInSearchMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseChirpSoundInSearchMode"));
                }
            }
        }
        
        /// <summary>
        /// Enable LED on chirp in Search Mode
        /// </summary>
        public override bool UseChirpLedInSearchMode {
            // Bit 5 of byte 15 (value 32) and XML element 44. It is true by default.
            get {
                return this._UseChirpLedInSearchMode;
            }
            set {
                if ((this._UseChirpLedInSearchMode != value)) {
                    this._UseChirpLedInSearchMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseChirpLedInSearchMode"));
                }
            }
        }
        
        /// <summary>
        /// Enable sound in earphones on alarm in Search Mode
        /// </summary>
        public override bool UseAlarmSoundInEarphonesInSearchMode {
            // Bit 6 of byte 15 (value 64). It is false by default, so the default byte leaves this
            // bit clear.
            get {
                return this._UseAlarmSoundInEarphonesInSearchMode;
            }
            set {
                if ((this._UseAlarmSoundInEarphonesInSearchMode != value)) {
                    this._UseAlarmSoundInEarphonesInSearchMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseAlarmSoundInEarphonesInSearchMode"));
                }
            }
        }
        
        /// <summary>
        /// Enable beep on chirp in earphones in Search Mode
        /// </summary>
        public override bool UseChirpSoundInEarphonesInSearchMode {
            // Bit 7 of byte 15 (value 128) and XML element 46, the last of the 24 indicator
            // switches.
            get {
                return this._UseChirpSoundInEarphonesInSearchMode;
            }
            set {
                if ((this._UseChirpSoundInEarphonesInSearchMode != value)) {
                    this._UseChirpSoundInEarphonesInSearchMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseChirpSoundInEarphonesInSearchMode"));
                }
            }
        }
        
        /// <summary>
        /// Volume level for buzzer, percentage (0..100)
        /// </summary>
        public override byte SpeakerVolumeLevel {
            // Byte 16 of the binary record. Neither the setter nor FromBinary nor FromXml limits
            // it to 0..100, so a value such as 200 is stored and written back unchanged. FromXml
            // throws an OverflowException for text above 255, such as "300".
            get {
                return this._SpeakerVolumeLevel;
            }
            set {
                if ((this._SpeakerVolumeLevel != value)) {
                    this._SpeakerVolumeLevel = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("SpeakerVolumeLevel"));
                }
            }
        }
        
        /// <summary>
        /// Volume level for earphones, percentage (0..100)
        /// </summary>
        public override byte EarphonesVolumeLevel {
            // Byte 17, written straight from the field as a single byte. It defaults to 50 and is
            // XML element 48.
            get {
                return this._EarphonesVolumeLevel;
            }
            set {
                if ((this._EarphonesVolumeLevel != value)) {
                    this._EarphonesVolumeLevel = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("EarphonesVolumeLevel"));
                }
            }
        }
        
        /// <summary>
        /// Backlight level for front screen, percentage (0..100)
        /// </summary>
        public override byte FrontScreenBacklightLevel {
            // Byte 18, with no range check on any path. It defaults to 10.
            get {
                return this._FrontScreenBacklightLevel;
            }
            set {
                if ((this._FrontScreenBacklightLevel != value)) {
                    this._FrontScreenBacklightLevel = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("FrontScreenBacklightLevel"));
                }
            }
        }
        
        /// <summary>
        /// Backlight level for side screen, percentage (0..100)
        /// </summary>
        public override byte SideScreenBacklightLevel {
            // Byte 19, the last single byte before the four-byte PIN code, and XML element 50.
            get {
                return this._SideScreenBacklightLevel;
            }
            set {
                if ((this._SideScreenBacklightLevel != value)) {
                    this._SideScreenBacklightLevel = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("SideScreenBacklightLevel"));
                }
            }
        }

        /// <summary>
        /// PIN code
        /// </summary>
        public override uint PinCode {
            // Bytes 20 to 23, written by BinaryWriter as a little-endian uint, so 1234 (0x04D2)
            // becomes D2 04 00 00. In XML element 51 it is plain decimal text. The constructor
            // starts it at 0.
            get {
                return this._PinCode;
            }
            set {
                if ((this._PinCode != value)) {
                    this._PinCode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinCode"));
                }
            }
        }
        
        /// <summary>
        /// Pin protect Dose Alarm Thresholds
        /// </summary>
        public override bool PinProtectDoseAlarmThresholds {
            // Bit 0 of the protection word at bytes 24 to 27. That word carries eighteen flags in
            // bits 0 to 17. Bits 18 to 31 are always written as 0 and are ignored when read.
            get {
                return this._PinProtectDoseAlarmThresholds;
            }
            set {
                if ((this._PinProtectDoseAlarmThresholds != value)) {
                    this._PinProtectDoseAlarmThresholds = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectDoseAlarmThresholds"));
                }
            }
        }
        
        /// <summary>
        /// Pin protect High And Danger Alarm Thresholds
        /// </summary>
        public override bool PinProtectHighDangerAlarmThresholds {
            // Bit 1 of the protection word (value 2) and XML element 53. It is true by default.
            get {
                return this._PinProtectHighDangerAlarmThresholds;
            }
            set {
                if ((this._PinProtectHighDangerAlarmThresholds != value)) {
                    this._PinProtectHighDangerAlarmThresholds = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectHighDangerAlarmThresholds"));
                }
            }
        }
        
        /// <summary>
        /// Pin protect Low Alarm Thresholds
        /// </summary>
        public override bool PinProtectLowAlarmThresholds {
            // Bit 2 of the protection word (value 4). It is true by default.
            get {
                return this._PinProtectLowAlarmThresholds;
            }
            set {
                if ((this._PinProtectLowAlarmThresholds != value)) {
                    this._PinProtectLowAlarmThresholds = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectLowAlarmThresholds"));
                }
            }
        }
        
        /// <summary>
        /// Pin protect Bluetooth Connection
        /// </summary>
        public override bool PinProtectBluetoothConnection {
            // Bit 3 of the protection word (value 8). It is true by default.
            get {
                return this._PinProtectBluetoothConnection;
            }
            set {
                if ((this._PinProtectBluetoothConnection != value)) {
                    this._PinProtectBluetoothConnection = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectBluetoothConnection"));
                }
            }
        }
        
        /// <summary>
        /// Pin protect Device Calibration DateTime
        /// </summary>
        public override bool PinProtectDeviceCalibrationDateTime {
            // Bit 4 of the protection word (value 16). It is true by default, so bits 0 to 4 of
            // the default word are all set.
            get {
                return this._PinProtectDeviceCalibrationDateTime;
            }
            set {
                if ((this._PinProtectDeviceCalibrationDateTime != value)) {
                    this._PinProtectDeviceCalibrationDateTime = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectDeviceCalibrationDateTime"));
                }
            }
        }
        
        /// <summary>
        /// Pin protect DateTime
        /// </summary>
        public override bool PinProtectDateTime {
            // Bit 5 of the protection word (value 32). It is false by default, which leaves the
            // first gap in the default word.
            get {
                return this._PinProtectDateTime;
            }
            set {
                if ((this._PinProtectDateTime != value)) {
                    this._PinProtectDateTime = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectDateTime"));
                }
            }
        }
        
        /// <summary>
        /// Pin protect Display Behavior
        /// </summary>
        public override bool PinProtectDisplayBehavior {
            // Bit 6 of the protection word (value 64) and XML element 58. It is true by default.
            get {
                return this._PinProtectDisplayBehavior;
            }
            set {
                if ((this._PinProtectDisplayBehavior != value)) {
                    this._PinProtectDisplayBehavior = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectDisplayBehavior"));
                }
            }
        }
        
        /// <summary>
        /// Pin protect Display Units
        /// </summary>
        public override bool PinProtectDisplayUnits {
            // Bit 7 of the protection word (value 128), the highest bit that lands in byte 24.
            get {
                return this._PinProtectDisplayUnits;
            }
            set {
                if ((this._PinProtectDisplayUnits != value)) {
                    this._PinProtectDisplayUnits = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectDisplayUnits"));
                }
            }
        }
        
        /// <summary>
        /// Pin protect Reset Dose
        /// </summary>
        public override bool PinProtectResetDose {
            // Bit 8 of the protection word (value 256), which is bit 0 of byte 25 in the
            // little-endian layout.
            get {
                return this._PinProtectResetDose;
            }
            set {
                if ((this._PinProtectResetDose != value)) {
                    this._PinProtectResetDose = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectResetDose"));
                }
            }
        }
        
        /// <summary>
        /// Pin protect Indicators In Discreet Mode
        /// </summary>
        public override bool PinProtectIndicatorsInDiscreetMode {
            // Bit 9 of the protection word (value 512) and XML element 61. It is true by default.
            get {
                return this._PinProtectIndicatorsInDiscreetMode;
            }
            set {
                if ((this._PinProtectIndicatorsInDiscreetMode != value)) {
                    this._PinProtectIndicatorsInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectIndicatorsInDiscreetMode"));
                }
            }
        }
        
        /// <summary>
        /// Pin protect Indicators For Earphones
        /// </summary>
        public override bool PinProtectIndicatorsForEarphones {
            // Bit 10 of the protection word (value 1024). It is false by default.
            get {
                return this._PinProtectIndicatorsForEarphones;
            }
            set {
                if ((this._PinProtectIndicatorsForEarphones != value)) {
                    this._PinProtectIndicatorsForEarphones = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectIndicatorsForEarphones"));
                }
            }
        }
        
        /// <summary>
        /// Pin protect Indicators In Normal Mode
        /// </summary>
        public override bool PinProtectIndicatorsInNormalMode {
            // Bit 11 of the protection word (value 2048). It is true by default.
            get {
                return this._PinProtectIndicatorsInNormalMode;
            }
            set {
                if ((this._PinProtectIndicatorsInNormalMode != value)) {
                    this._PinProtectIndicatorsInNormalMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectIndicatorsInNormalMode"));
                }
            }
        }
        
        /// <summary>
        /// Pin protect Indicators In Search Mode
        /// </summary>
        public override bool PinProtectIndicatorsInSearchMode {
            // Bit 12 of the protection word (value 4096) and XML element 64.
            get {
                return this._PinProtectIndicatorsInSearchMode;
            }
            set {
                if ((this._PinProtectIndicatorsInSearchMode != value)) {
                    this._PinProtectIndicatorsInSearchMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectIndicatorsInSearchMode"));
                }
            }
        }
        
        /// <summary>
        /// Pin protect Clear All Histories
        /// </summary>
        public override bool PinProtectClearAllHistories {
            // Bit 13 of the protection word (value 8192). It is true by default.
            get {
                return this._PinProtectClearAllHistories;
            }
            set {
                if ((this._PinProtectClearAllHistories != value)) {
                    this._PinProtectClearAllHistories = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectClearAllHistories"));
                }
            }
        }
        
        /// <summary>
        /// Pin protect Settings
        /// </summary>
        public override bool PinProtectSettings {
            // Bit 14 of the protection word (value 16384). It is false by default.
            get {
                return this._PinProtectSettings;
            }
            set {
                if ((this._PinProtectSettings != value)) {
                    this._PinProtectSettings = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectSettings"));
                }
            }
        }
        
        /// <summary>
        /// Pin protect Language
        /// </summary>
        public override bool PinProtectLanguage {
            // Bit 15 of the protection word (value 32768), the top bit of byte 25. It is true by
            // default.
            get {
                return this._PinProtectLanguage;
            }
            set {
                if ((this._PinProtectLanguage != value)) {
                    this._PinProtectLanguage = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectLanguage"));
                }
            }
        }
        
        /// <summary>
        /// Pin protect Battery Chemistry
        /// </summary>
        public override bool PinProtectBatteryChemistry {
            // Bit 16 of the protection word (value 65536), bit 0 of byte 26. It is false by
            // default.
            get {
                return this._PinProtectBatteryChemistry;
            }
            set {
                if ((this._PinProtectBatteryChemistry != value)) {
                    this._PinProtectBatteryChemistry = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectBatteryChemistry"));
                }
            }
        }
        
        /// <summary>
        /// Pin protect Saturation
        /// </summary>
        public bool PinProtectSaturation {
            // Bit 17 of the protection word (value 131072), the highest bit used. Like Language,
            // it is not marked override, so it is reachable only through this type or a subclass,
            // not through an HmiSettings reference.
            get {
                return this._PinProtectSaturation;
            }
            set {
                if ((this._PinProtectSaturation != value)) {
                    this._PinProtectSaturation = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectSaturation"));
                }
            }
        }

        /// <summary>
        /// Chirp divider
        /// </summary>
        public override byte ChirpDivider {
            // Byte 28, the final byte of the binary record, and XML element 70, the last child. It
            // defaults to 6.
            get {
                return this._ChirpDivider;
            }
            set {
                if ((this._ChirpDivider != value)) {
                    this._ChirpDivider = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("ChirpDivider"));
                }
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public HmiSettings_1_0_0_9() : 
                base() {
            // After base() runs, the constructor assigns the fields directly instead of going
            // through the setters, so construction fires no PropertyChanged events. These values
            // are what ToBinary and ToXml produce for an object nobody has changed.
            this._LowAlarmUnitMultiplier = UnitMultiplier.Nano;
            this._HighAlarmUnitMultiplier = UnitMultiplier.Nano;
            this._DangerUnitMultiplier = UnitMultiplier.Micro;
            this._DoseAlarmUnitMultiplier = UnitMultiplier.Micro;
            this._DoseDangerUnitMultiplier = UnitMultiplier.Base;
            this._DateFormat = DateFormat.MmDdYyyy;
            this._TimeFormat = TimeFormat.H12;
            this._TimeZone = TimeZone.Utc0000;
            this._SystemUnit = SystemUnit.RoentgenEquivalentMan;
            this._AutoSwitchToSearchModeOnAlarmAcknowledgement = false;
            this._SearchModeUnit = SearchModeUnit.CountsPerSecond;
            this._UnitlessMode = false;
            this._DisplayRadar = true;
            this._DisplaySettingsMenu = true;
            this._DisplayAlarmHistoryMenu = true;
            this._DisplayFailureHistoryMenu = true;
            this._DisplayInformationHistoryMenu = true;
            this._DisplayDoseHistoryMenu = true;
            this._DisplaySaturationMenu = true;
            // Reserved0 starts at 0, so bits 10 to 15 of the default flag word are clear.
            this._Reserved0 = 0;
            this._TrendCurveDisplay = TrendCurveDisplay.BothMode;
            this._Language = Language_1_0_0_0.English;
            this._AllowAlarmVibrationInDiscreetMode = true;
            this._AllowAlarmSoundInDiscreetMode = false;
            this._AllowAlarmLedInDiscreetMode = false;
            this._AllowChirpVibrationInDiscreetMode = false;
            this._AllowChirpSoundInDiscreetMode = false;
            this._AllowChirpLedInDiscreetMode = false;
            this._AllowAlarmSoundInEarphonesInDiscreetMode = true;
            this._AllowChirpSoundInEarphonesInDiscreetMode = true;
            this._UseAlarmVibrationInNormalMode = true;
            this._UseAlarmSoundInNormalMode = true;
            this._UseAlarmLedInNormalMode = true;
            this._UseChirpVibrationInNormalMode = false;
            this._UseChirpSoundInNormalMode = false;
            this._UseChirpLedInNormalMode = false;
            this._UseAlarmSoundInEarphonesInNormalMode = true;
            this._UseChirpSoundInEarphonesInNormalMode = false;
            this._UseAlarmVibrationInSearchMode = true;
            this._UseAlarmSoundInSearchMode = false;
            this._UseAlarmLedInSearchMode = false;
            this._UseChirpVibrationInSearchMode = true;
            this._UseChirpSoundInSearchMode = true;
            this._UseChirpLedInSearchMode = true;
            this._UseAlarmSoundInEarphonesInSearchMode = false;
            this._UseChirpSoundInEarphonesInSearchMode = true;
            // The four level defaults (85, 50, 10 and 15) fall inside the 0..100 percentage range
            // named in the property summaries.
            this._SpeakerVolumeLevel = 85;
            this._EarphonesVolumeLevel = 50;
            this._FrontScreenBacklightLevel = 10;
            this._SideScreenBacklightLevel = 15;
            // A PIN code of 0 is written as four zero bytes at offsets 20 to 23.
            this._PinCode = 0;
            // With these eighteen protection defaults, the packed word at offsets 24 to 27 is
            // 179167 (0x0002BBDF): every bit from 0 to 17 is set except bits 5, 10, 14 and 16.
            this._PinProtectDoseAlarmThresholds = true;
            this._PinProtectHighDangerAlarmThresholds = true;
            this._PinProtectLowAlarmThresholds = true;
            this._PinProtectBluetoothConnection = true;
            this._PinProtectDeviceCalibrationDateTime = true;
            this._PinProtectDateTime = false;
            this._PinProtectDisplayBehavior = true;
            this._PinProtectDisplayUnits = true;
            this._PinProtectResetDose = true;
            this._PinProtectIndicatorsInDiscreetMode = true;
            this._PinProtectIndicatorsForEarphones = false;
            this._PinProtectIndicatorsInNormalMode = true;
            this._PinProtectIndicatorsInSearchMode = true;
            this._PinProtectClearAllHistories = true;
            this._PinProtectSettings = false;
            this._PinProtectLanguage = true;
            this._PinProtectBatteryChemistry = false;
            this._PinProtectSaturation = true;
            // ChirpDivider is the last field set here, mirroring its place as the last byte in
            // both serializers.
            this._ChirpDivider = 6;
        }

        /// <summary>
        /// Builds binary representation of HmiSettings in BinaryWriter object
        /// </summary>
        /// <param name="writer">BinaryWriter object</param>
        public override void ToBinary(System.IO.BinaryWriter writer) {
            // The record starts with nine single bytes, one per enum, in this order: the five unit
            // multipliers, then DateFormat, TimeFormat, TimeZone and SystemUnit. FromBinary reads
            // them in the same order, so reordering either method alone shifts every later field.
            writer.Write(((byte)(this._LowAlarmUnitMultiplier)));
            writer.Write(((byte)(this._HighAlarmUnitMultiplier)));
            writer.Write(((byte)(this._DangerUnitMultiplier)));
            writer.Write(((byte)(this._DoseAlarmUnitMultiplier)));
            writer.Write(((byte)(this._DoseDangerUnitMultiplier)));
            writer.Write(((byte)(this._DateFormat)));
            writer.Write(((byte)(this._TimeFormat)));
            writer.Write(((byte)(this._TimeZone)));
            writer.Write(((byte)(this._SystemUnit)));
	        // Builds bytes 9 and 10 as one word. Each flag becomes 0 or 1 and is shifted to its
	        // own bit, and because no two terms share a bit, ORing them together never mixes
	        // values.
	        UInt16 val_UInt16 = 0;
	        // Reads the flag through its property, whereas the single-byte writes above read
	        // fields. With the getters as written, both give the same value.
	        val_UInt16 |= (UInt16)((((AutoSwitchToSearchModeOnAlarmAcknowledgement) ? 1 : 0) & 1));
	        // Casts the enum to byte and keeps bit 0 only, so SearchModeUnit costs a single bit
	        // here.
	        val_UInt16 |= (UInt16)(((((byte)(this.SearchModeUnit)) & 1) << 1));
	        val_UInt16 |= (UInt16)(((((UnitlessMode) ? 1 : 0) & 1) << 2));
	        val_UInt16 |= (UInt16)(((((DisplayRadar) ? 1 : 0) & 1) << 3));
	        val_UInt16 |= (UInt16)(((((DisplaySettingsMenu) ? 1 : 0) & 1) << 4));
	        val_UInt16 |= (UInt16)(((((DisplayAlarmHistoryMenu) ? 1 : 0) & 1) << 5));
	        val_UInt16 |= (UInt16)(((((DisplayFailureHistoryMenu) ? 1 : 0) & 1) << 6));
	        val_UInt16 |= (UInt16)(((((DisplayInformationHistoryMenu) ? 1 : 0) & 1) << 7));
	        val_UInt16 |= (UInt16)(((((DisplayDoseHistoryMenu) ? 1 : 0) & 1) << 8));
	        val_UInt16 |= (UInt16)(((((DisplaySaturationMenu) ? 1 : 0) & 1) << 9));
	        // Keeps six bits (0 to 63) and shifts them into bits 10 to 15. For example, Reserved0
	        // = 5 adds 5120 (5 << 10) to the word, and the largest possible term, 63 << 10 =
	        // 64512, still fits the UInt16.
	        val_UInt16 |= (UInt16)((((Reserved0) & 63) << 10));
            // BinaryWriter writes the low byte first, so bits 0 to 7 land at offset 9 and bits 8
            // to 15 at offset 10.
            writer.Write(val_UInt16);
            // Offsets 11 and 12 hold the trend curve setting and the language, one byte each.
            writer.Write(((byte)(this._TrendCurveDisplay)));
            writer.Write(((byte)(this._Language)));
	        // Offset 13 packs the eight discreet-mode switches: alarm vibration, sound and LED in
	        // bits 0 to 2; chirp vibration, sound and LED in bits 3 to 5; alarm and chirp
	        // earphones in bits 6 and 7.
	        byte val_byte = 0;
	        val_byte |= (byte)((((AllowAlarmVibrationInDiscreetMode) ? 1 : 0) & 1));
	        val_byte |= (byte)(((((AllowAlarmSoundInDiscreetMode) ? 1 : 0) & 1) << 1));
	        val_byte |= (byte)(((((AllowAlarmLedInDiscreetMode) ? 1 : 0) & 1) << 2));
	        val_byte |= (byte)(((((AllowChirpVibrationInDiscreetMode) ? 1 : 0) & 1) << 3));
	        val_byte |= (byte)(((((AllowChirpSoundInDiscreetMode) ? 1 : 0) & 1) << 4));
	        val_byte |= (byte)(((((AllowChirpLedInDiscreetMode) ? 1 : 0) & 1) << 5));
	        val_byte |= (byte)(((((AllowAlarmSoundInEarphonesInDiscreetMode) ? 1 : 0) & 1) << 6));
	        val_byte |= (byte)(((((AllowChirpSoundInEarphonesInDiscreetMode) ? 1 : 0) & 1) << 7));
            writer.Write(val_byte);
            // Offset 14 uses the same bit order for the normal-mode switches, so bit n names the
            // same kind of indicator in bytes 13, 14 and 15.
            byte val_byte2 = 0;
            val_byte2 |= (byte)((((UseAlarmVibrationInNormalMode) ? 1 : 0) & 1));
            val_byte2 |= (byte)(((((UseAlarmSoundInNormalMode) ? 1 : 0) & 1) << 1));
            val_byte2 |= (byte)(((((UseAlarmLedInNormalMode) ? 1 : 0) & 1) << 2));
            val_byte2 |= (byte)(((((UseChirpVibrationInNormalMode) ? 1 : 0) & 1) << 3));
            val_byte2 |= (byte)(((((UseChirpSoundInNormalMode) ? 1 : 0) & 1) << 4));
            val_byte2 |= (byte)(((((UseChirpLedInNormalMode) ? 1 : 0) & 1) << 5));
            val_byte2 |= (byte)(((((UseAlarmSoundInEarphonesInNormalMode) ? 1 : 0) & 1) << 6));
            val_byte2 |= (byte)(((((UseChirpSoundInEarphonesInNormalMode) ? 1 : 0) & 1) << 7));
            writer.Write(val_byte2);
            // Offset 15 repeats that order for search mode. The defaults produce 185 here.
            byte val_byte3 = 0;
            val_byte3 |= (byte)((((UseAlarmVibrationInSearchMode) ? 1 : 0) & 1));
            val_byte3 |= (byte)(((((UseAlarmSoundInSearchMode) ? 1 : 0) & 1) << 1));
            val_byte3 |= (byte)(((((UseAlarmLedInSearchMode) ? 1 : 0) & 1) << 2));
            val_byte3 |= (byte)(((((UseChirpVibrationInSearchMode) ? 1 : 0) & 1) << 3));
            val_byte3 |= (byte)(((((UseChirpSoundInSearchMode) ? 1 : 0) & 1) << 4));
            val_byte3 |= (byte)(((((UseChirpLedInSearchMode) ? 1 : 0) & 1) << 5));
            val_byte3 |= (byte)(((((UseAlarmSoundInEarphonesInSearchMode) ? 1 : 0) & 1) << 6));
            val_byte3 |= (byte)(((((UseChirpSoundInEarphonesInSearchMode) ? 1 : 0) & 1) << 7));
            writer.Write(val_byte3);
            // Offsets 16 to 19 are the four level bytes, written as stored with no clamping to
            // 0..100.
            writer.Write(this._SpeakerVolumeLevel);
            writer.Write(this._EarphonesVolumeLevel);
            writer.Write(this._FrontScreenBacklightLevel);
            writer.Write(this._SideScreenBacklightLevel);
            // Write(uint) emits four little-endian bytes at offsets 20 to 23.
            writer.Write(this._PinCode);
            
            // Offsets 24 to 27 hold the eighteen protection flags as one uint. This code only ever
            // sets bits 0 to 17, so the top byte of the word is always 0.
            UInt32 val_Uint32 = 0;
            val_Uint32 |= (uint)((((PinProtectDoseAlarmThresholds) ? 1 : 0) & 1));
            val_Uint32 |= (uint)(((((PinProtectHighDangerAlarmThresholds) ? 1 : 0) & 1) << 1));
            val_Uint32 |= (uint)(((((PinProtectLowAlarmThresholds) ? 1 : 0) & 1) << 2));
            val_Uint32 |= (uint)(((((PinProtectBluetoothConnection) ? 1 : 0) & 1) << 3));
            val_Uint32 |= (uint)(((((PinProtectDeviceCalibrationDateTime) ? 1 : 0) & 1) << 4));
            val_Uint32 |= (uint)(((((PinProtectDateTime) ? 1 : 0) & 1) << 5));
            val_Uint32 |= (uint)(((((PinProtectDisplayBehavior) ? 1 : 0) & 1) << 6));
            val_Uint32 |= (uint)(((((PinProtectDisplayUnits) ? 1 : 0) & 1) << 7));
            val_Uint32 |= (uint)(((((PinProtectResetDose) ? 1 : 0) & 1) << 8));
            val_Uint32 |= (uint)(((((PinProtectIndicatorsInDiscreetMode) ? 1 : 0) & 1) << 9));
            val_Uint32 |= (uint)(((((PinProtectIndicatorsForEarphones) ? 1 : 0) & 1) << 10));
            val_Uint32 |= (uint)(((((PinProtectIndicatorsInNormalMode) ? 1 : 0) & 1) << 11));
            val_Uint32 |= (uint)(((((PinProtectIndicatorsInSearchMode) ? 1 : 0) & 1) << 12));
            val_Uint32 |= (uint)(((((PinProtectClearAllHistories) ? 1 : 0) & 1) << 13));
            val_Uint32 |= (uint)(((((PinProtectSettings) ? 1 : 0) & 1) << 14));
            val_Uint32 |= (uint)(((((PinProtectLanguage) ? 1 : 0) & 1) << 15));
            val_Uint32 |= (uint)(((((PinProtectBatteryChemistry) ? 1 : 0) & 1) << 16));
            // Bit 17, value 131072, is the highest protection bit, and it lands in bit 1 of byte
            // 26.
            val_Uint32 |= (uint)(((((PinProtectSaturation) ? 1 : 0) & 1) << 17));
            writer.Write(val_Uint32);

            // This final byte at offset 28 brings the record to 29 bytes. Nothing marks the end,
            // so a reader must know the layout to stop here.
            writer.Write(this._ChirpDivider);
        }
        
        /// <summary>
        /// Reads and sets the state of HmiSettings object from binary representation in BinaryReader
        /// </summary>
        /// <param name="reader">BinaryReader object</param>
        public override void FromBinary(System.IO.BinaryReader reader) {
            // Reads the record in exactly the order ToBinary writes it. Each enum byte is cast
            // without checking that it names a member, so an unknown byte yields an unnamed enum
            // value rather than an error. If the stream ends early, BinaryReader throws
            // EndOfStreamException, and the fields already read keep their new values.
            this._LowAlarmUnitMultiplier = (UnitMultiplier)reader.ReadByte();
            this._HighAlarmUnitMultiplier = (UnitMultiplier)reader.ReadByte();
            this._DangerUnitMultiplier = (UnitMultiplier)reader.ReadByte();
            this._DoseAlarmUnitMultiplier = (UnitMultiplier)reader.ReadByte();
            this._DoseDangerUnitMultiplier = (UnitMultiplier)reader.ReadByte();
            this._DateFormat = (DateFormat)reader.ReadByte();
            this._TimeFormat = (TimeFormat)reader.ReadByte();
            this._TimeZone = (TimeZone)reader.ReadByte();
            this._SystemUnit = (SystemUnit)reader.ReadByte();
	        // ReadUInt16 rebuilds the word from offsets 9 and 10 in little-endian order. Each flag
	        // is then recovered by shifting its bit down to position 0 and testing it.
	        UInt16 val_UInt16 = reader.ReadUInt16();
	        this._AutoSwitchToSearchModeOnAlarmAcknowledgement = ((val_UInt16 & 1) != 0);
	        // Only 0 or 1 can come back for SearchModeUnit, because only one bit was stored.
	        this._SearchModeUnit = ((SearchModeUnit)((byte)(((val_UInt16 >> 1) & 1))));
	        this._UnitlessMode = (((val_UInt16 >> 2) & 1) != 0);
	        this._DisplayRadar = (((val_UInt16 >> 3) & 1) != 0);
	        this._DisplaySettingsMenu = (((val_UInt16 >> 4) & 1) != 0);
	        this._DisplayAlarmHistoryMenu = (((val_UInt16 >> 5) & 1) != 0);
	        this._DisplayFailureHistoryMenu = (((val_UInt16 >> 6) & 1) != 0);
	        this._DisplayInformationHistoryMenu = (((val_UInt16 >> 7) & 1) != 0);
	        this._DisplayDoseHistoryMenu = (((val_UInt16 >> 8) & 1) != 0);
	        this._DisplaySaturationMenu = (((val_UInt16 >> 9) & 1) != 0);
	        // Shifting right by 10 and keeping six bits gives a Reserved0 in the range 0..63. A
	        // word of 5120 yields 5.
	        this._Reserved0 = ((uint)(((val_UInt16 >> 10) & 63)));
            // Offsets 11 and 12 are read as single enum bytes, unchecked like the first nine.
            this._TrendCurveDisplay = (TrendCurveDisplay)reader.ReadByte();
            this._Language = (Language_1_0_0_0)reader.ReadByte();
	        // At offset 13, each discreet-mode flag is true exactly when its bit is set. For the
	        // value 193, that means bits 0, 6 and 7.
	        byte val_byte = reader.ReadByte();
	        this._AllowAlarmVibrationInDiscreetMode = ((val_byte & 1) != 0);
	        this._AllowAlarmSoundInDiscreetMode = (((val_byte >> 1) & 1) != 0);
	        this._AllowAlarmLedInDiscreetMode = (((val_byte >> 2) & 1) != 0);
	        this._AllowChirpVibrationInDiscreetMode = (((val_byte >> 3) & 1) != 0);
	        this._AllowChirpSoundInDiscreetMode = (((val_byte >> 4) & 1) != 0);
	        this._AllowChirpLedInDiscreetMode = (((val_byte >> 5) & 1) != 0);
	        this._AllowAlarmSoundInEarphonesInDiscreetMode = (((val_byte >> 6) & 1) != 0);
	        this._AllowChirpSoundInEarphonesInDiscreetMode = (((val_byte >> 7) & 1) != 0);

            // Offset 14 is decoded with the same bit order. The value 71 gives true for alarm
            // vibration, sound, LED and alarm earphones.
            byte val_byte2 = reader.ReadByte();
            this._UseAlarmVibrationInNormalMode = ((val_byte2 & 1) != 0);
            this._UseAlarmSoundInNormalMode = (((val_byte2 >> 1) & 1) != 0);
            this._UseAlarmLedInNormalMode = (((val_byte2 >> 2) & 1) != 0);
            this._UseChirpVibrationInNormalMode = (((val_byte2 >> 3) & 1) != 0);
            this._UseChirpSoundInNormalMode = (((val_byte2 >> 4) & 1) != 0);
            this._UseChirpLedInNormalMode = (((val_byte2 >> 5) & 1) != 0);
            this._UseAlarmSoundInEarphonesInNormalMode = (((val_byte2 >> 6) & 1) != 0);
            this._UseChirpSoundInEarphonesInNormalMode = (((val_byte2 >> 7) & 1) != 0);

            // At offset 15, the value 185 gives true for alarm vibration, the three chirp
            // indicators and chirp earphones.
            byte val_byte3 = reader.ReadByte();
            this._UseAlarmVibrationInSearchMode = ((val_byte3 & 1) != 0);
            this._UseAlarmSoundInSearchMode = (((val_byte3 >> 1) & 1) != 0);
            this._UseAlarmLedInSearchMode = (((val_byte3 >> 2) & 1) != 0);
            this._UseChirpVibrationInSearchMode = (((val_byte3 >> 3) & 1) != 0);
            this._UseChirpSoundInSearchMode = (((val_byte3 >> 4) & 1) != 0);
            this._UseChirpLedInSearchMode = (((val_byte3 >> 5) & 1) != 0);
            this._UseAlarmSoundInEarphonesInSearchMode = (((val_byte3 >> 6) & 1) != 0);
            this._UseChirpSoundInEarphonesInSearchMode = (((val_byte3 >> 7) & 1) != 0);
            // Offsets 16 to 19 are taken as raw bytes with no range check.
            this._SpeakerVolumeLevel = reader.ReadByte();
            this._EarphonesVolumeLevel = reader.ReadByte();
            this._FrontScreenBacklightLevel = reader.ReadByte();
            this._SideScreenBacklightLevel = reader.ReadByte();

            // Offsets 20 to 23 become the PIN code, and offsets 24 to 27 the protection word. Bits
            // 18 to 31 of that word are read but never used.
            this._PinCode = reader.ReadUInt32();
            UInt32 val_UInt32 = reader.ReadUInt32();
            // The shift by 0 keeps every decode line in the same form. For the word 179167, this
            // bit and bits 1 to 4 come out true, and bit 5 comes out false.
            this._PinProtectDoseAlarmThresholds = (((val_UInt32 >> 0) & 1) != 0);
            this._PinProtectHighDangerAlarmThresholds = (((val_UInt32 >> 1) & 1) != 0);
            this._PinProtectLowAlarmThresholds = (((val_UInt32 >> 2) & 1) != 0);
            this._PinProtectBluetoothConnection = (((val_UInt32 >> 3) & 1) != 0);
            this._PinProtectDeviceCalibrationDateTime = (((val_UInt32 >> 4) & 1) != 0);
            this._PinProtectDateTime = (((val_UInt32 >> 5) & 1) != 0);
            this._PinProtectDisplayBehavior = (((val_UInt32 >> 6) & 1) != 0);
            this._PinProtectDisplayUnits = (((val_UInt32 >> 7) & 1) != 0);
            this._PinProtectResetDose = (((val_UInt32 >> 8) & 1) != 0);
            this._PinProtectIndicatorsInDiscreetMode = (((val_UInt32 >> 9) & 1) != 0);
            this._PinProtectIndicatorsForEarphones = (((val_UInt32 >> 10) & 1) != 0);
            this._PinProtectIndicatorsInNormalMode = (((val_UInt32 >> 11) & 1) != 0);
            this._PinProtectIndicatorsInSearchMode = (((val_UInt32 >> 12) & 1) != 0);
            this._PinProtectClearAllHistories = (((val_UInt32 >> 13) & 1) != 0);
            this._PinProtectSettings = (((val_UInt32 >> 14) & 1) != 0);
            this._PinProtectLanguage = (((val_UInt32 >> 15) & 1) != 0);
            this._PinProtectBatteryChemistry = (((val_UInt32 >> 16) & 1) != 0);
            this._PinProtectSaturation = (((val_UInt32 >> 17) & 1) != 0);

            // Offset 28 is the last byte taken. Anything after it in the stream is left unread for
            // the caller.
            this._ChirpDivider = reader.ReadByte();
        }
        
        /// <summary>
        /// Writes HmiSettings object to XmlWriter
        /// </summary>
        /// <param name="writer">XmlWriter object</param>
        public override void ToXml(System.Xml.XmlWriter writer) {
            // Writes one HmiSettings element whose 70 children appear in the fixed order that
            // FromXml depends on. Enums are written by name through ToString, which falls back to
            // the number for a value that has no name.
            writer.WriteStartElement("HmiSettings");
            writer.WriteElementString("LowAlarmUnitMultiplier", this._LowAlarmUnitMultiplier.ToString());
            writer.WriteElementString("HighAlarmUnitMultiplier", this._HighAlarmUnitMultiplier.ToString());
            writer.WriteElementString("DangerUnitMultiplier", this._DangerUnitMultiplier.ToString());
            writer.WriteElementString("DoseAlarmUnitMultiplier", this._DoseAlarmUnitMultiplier.ToString());
            writer.WriteElementString("DoseDangerUnitMultiplier", this._DoseDangerUnitMultiplier.ToString());
            writer.WriteElementString("DateFormat", this._DateFormat.ToString());
            writer.WriteElementString("TimeFormat", this._TimeFormat.ToString());
            writer.WriteElementString("TimeZone", this._TimeZone.ToString());
            writer.WriteElementString("SystemUnit", this._SystemUnit.ToString());
            // Bool.ToString gives True or False regardless of the culture argument. FromXml
            // compares against "true" ignoring case, so these values round-trip.
            writer.WriteElementString("AutoSwitchToSearchModeOnAlarmAcknowledgement", this._AutoSwitchToSearchModeOnAlarmAcknowledgement.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("SearchModeUnit", this._SearchModeUnit.ToString());
            writer.WriteElementString("UnitlessMode", this._UnitlessMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayRadar", this._DisplayRadar.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplaySettingsMenu", this._DisplaySettingsMenu.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayAlarmHistoryMenu", this._DisplayAlarmHistoryMenu.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayFailureHistoryMenu", this._DisplayFailureHistoryMenu.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayInformationHistoryMenu", this._DisplayInformationHistoryMenu.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayDoseHistoryMenu", this._DisplayDoseHistoryMenu.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplaySaturationMenu", this._DisplaySaturationMenu.ToString(System.Globalization.CultureInfo.InvariantCulture));
            // Reserved0 is written in full as decimal text, without the six-bit limit of the
            // binary form.
            writer.WriteElementString("Reserved0", this._Reserved0.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("TrendCurveDisplay", this._TrendCurveDisplay.ToString());
            writer.WriteElementString("Language", this._Language.ToString());
            writer.WriteElementString("AllowAlarmVibrationInDiscreetMode", this._AllowAlarmVibrationInDiscreetMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("AllowAlarmSoundInDiscreetMode", this._AllowAlarmSoundInDiscreetMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("AllowAlarmLedInDiscreetMode", this._AllowAlarmLedInDiscreetMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("AllowChirpVibrationInDiscreetMode", this._AllowChirpVibrationInDiscreetMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("AllowChirpSoundInDiscreetMode", this._AllowChirpSoundInDiscreetMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("AllowChirpLedInDiscreetMode", this._AllowChirpLedInDiscreetMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("AllowAlarmSoundInEarphonesInDiscreetMode", this._AllowAlarmSoundInEarphonesInDiscreetMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("AllowChirpSoundInEarphonesInDiscreetMode", this._AllowChirpSoundInEarphonesInDiscreetMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseAlarmVibrationInNormalMode", this._UseAlarmVibrationInNormalMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseAlarmSoundInNormalMode", this._UseAlarmSoundInNormalMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseAlarmLedInNormalMode", this._UseAlarmLedInNormalMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseChirpVibrationInNormalMode", this._UseChirpVibrationInNormalMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseChirpSoundInNormalMode", this._UseChirpSoundInNormalMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseChirpLedInNormalMode", this._UseChirpLedInNormalMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseAlarmSoundInEarphonesInNormalMode", this._UseAlarmSoundInEarphonesInNormalMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseChirpSoundInEarphonesInNormalMode", this._UseChirpSoundInEarphonesInNormalMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseAlarmVibrationInSearchMode", this._UseAlarmVibrationInSearchMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseAlarmSoundInSearchMode", this._UseAlarmSoundInSearchMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseAlarmLedInSearchMode", this._UseAlarmLedInSearchMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseChirpVibrationInSearchMode", this._UseChirpVibrationInSearchMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseChirpSoundInSearchMode", this._UseChirpSoundInSearchMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseChirpLedInSearchMode", this._UseChirpLedInSearchMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseAlarmSoundInEarphonesInSearchMode", this._UseAlarmSoundInEarphonesInSearchMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseChirpSoundInEarphonesInSearchMode", this._UseChirpSoundInEarphonesInSearchMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            // Numbers use the invariant culture, so the digits read back the same under any
            // current culture.
            writer.WriteElementString("SpeakerVolumeLevel", this._SpeakerVolumeLevel.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("EarphonesVolumeLevel", this._EarphonesVolumeLevel.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("FrontScreenBacklightLevel", this._FrontScreenBacklightLevel.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("SideScreenBacklightLevel", this._SideScreenBacklightLevel.ToString(System.Globalization.CultureInfo.InvariantCulture));

            // The PIN code appears as plain decimal text, so 1234 is written as "1234".
            writer.WriteElementString("PinCode", this._PinCode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectDoseAlarmThresholds", this._PinProtectDoseAlarmThresholds.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectHighDangerAlarmThresholds", this._PinProtectHighDangerAlarmThresholds.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectLowAlarmThresholds", this._PinProtectLowAlarmThresholds.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectBluetoothConnection", this._PinProtectBluetoothConnection.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectDeviceCalibrationDateTime", this._PinProtectDeviceCalibrationDateTime.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectDateTime", this._PinProtectDateTime.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectDisplayBehavior", this._PinProtectDisplayBehavior.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectDisplayUnits", this._PinProtectDisplayUnits.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectResetDose", this._PinProtectResetDose.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectIndicatorsInDiscreetMode", this._PinProtectIndicatorsInDiscreetMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectIndicatorsForEarphones", this._PinProtectIndicatorsForEarphones.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectIndicatorsInNormalMode", this._PinProtectIndicatorsInNormalMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectIndicatorsInSearchMode", this._PinProtectIndicatorsInSearchMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectClearAllHistories", this._PinProtectClearAllHistories.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectSettings", this._PinProtectSettings.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectLanguage", this._PinProtectLanguage.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectBatteryChemistry", this._PinProtectBatteryChemistry.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectSaturation", this._PinProtectSaturation.ToString(System.Globalization.CultureInfo.InvariantCulture));

            writer.WriteElementString("ChirpDivider", this._ChirpDivider.ToString(System.Globalization.CultureInfo.InvariantCulture));
            // Closes the root element, so the method's output is one complete HmiSettings element.
            writer.WriteEndElement();
        }
        
        /// <summary>
        /// Reads the state of HmiSettings object from XmlReader
        /// </summary>
        /// <param name="reader">XmlReader object</param>
        public override void FromXml(System.Xml.XmlReader reader) {
            // Expects the reader to be on the HmiSettings start element; ReadStartElement checks
            // the name and throws an XmlException otherwise. It then consumes the children
            // strictly in ToXml's order. ReadElementContentAsString with an empty namespace throws
            // if the next element has a different name, so a missing, extra or reordered element
            // stops the read, with the fields up to that point already replaced.
            reader.ReadStartElement("HmiSettings");
            // Enum.Parse takes the name ToXml wrote, or a number. It is case-sensitive here, so
            // "nano" instead of "Nano" throws an ArgumentException.
            this._LowAlarmUnitMultiplier = ((UnitMultiplier)(System.Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("LowAlarmUnitMultiplier", ""))));
            this._HighAlarmUnitMultiplier = ((UnitMultiplier)(System.Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("HighAlarmUnitMultiplier", ""))));
            this._DangerUnitMultiplier = ((UnitMultiplier)(System.Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("DangerUnitMultiplier", ""))));
            this._DoseAlarmUnitMultiplier = ((UnitMultiplier)(System.Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("DoseAlarmUnitMultiplier", ""))));
            this._DoseDangerUnitMultiplier = ((UnitMultiplier)(System.Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("DoseDangerUnitMultiplier", ""))));
            this._DateFormat = ((DateFormat)(System.Enum.Parse(typeof(DateFormat), reader.ReadElementContentAsString("DateFormat", ""))));
            this._TimeFormat = ((TimeFormat)(System.Enum.Parse(typeof(TimeFormat), reader.ReadElementContentAsString("TimeFormat", ""))));
            this._TimeZone = ((TimeZone)(System.Enum.Parse(typeof(TimeZone), reader.ReadElementContentAsString("TimeZone", ""))));
            this._SystemUnit = ((SystemUnit)(System.Enum.Parse(typeof(SystemUnit), reader.ReadElementContentAsString("SystemUnit", ""))));
            // Any text other than "true" in some letter case, including an empty element or "1",
            // gives false rather than an error.
            this._AutoSwitchToSearchModeOnAlarmAcknowledgement = (reader.ReadElementContentAsString("AutoSwitchToSearchModeOnAlarmAcknowledgement", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._SearchModeUnit = ((SearchModeUnit)(System.Enum.Parse(typeof(SearchModeUnit), reader.ReadElementContentAsString("SearchModeUnit", ""))));
            this._UnitlessMode = (reader.ReadElementContentAsString("UnitlessMode", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._DisplayRadar = (reader.ReadElementContentAsString("DisplayRadar", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._DisplaySettingsMenu = (reader.ReadElementContentAsString("DisplaySettingsMenu", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._DisplayAlarmHistoryMenu = (reader.ReadElementContentAsString("DisplayAlarmHistoryMenu", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._DisplayFailureHistoryMenu = (reader.ReadElementContentAsString("DisplayFailureHistoryMenu", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._DisplayInformationHistoryMenu = (reader.ReadElementContentAsString("DisplayInformationHistoryMenu", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._DisplayDoseHistoryMenu = (reader.ReadElementContentAsString("DisplayDoseHistoryMenu", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._DisplaySaturationMenu = (reader.ReadElementContentAsString("DisplaySaturationMenu", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            // Convert.ChangeType parses decimal text with the invariant culture. Text outside the
            // uint range throws an OverflowException, and non-numeric or empty text throws a
            // FormatException. The whole uint is kept, with no six-bit limit.
            this._Reserved0 = (uint)System.Convert.ChangeType(reader.ReadElementContentAsString("Reserved0", ""), typeof(uint), System.Globalization.CultureInfo.InvariantCulture);
            this._TrendCurveDisplay = ((TrendCurveDisplay)(System.Enum.Parse(typeof(TrendCurveDisplay), reader.ReadElementContentAsString("TrendCurveDisplay", ""))));
            this._Language = ((Language_1_0_0_0)(System.Enum.Parse(typeof(Language_1_0_0_0), reader.ReadElementContentAsString("Language", ""))));
            this._AllowAlarmVibrationInDiscreetMode = (reader.ReadElementContentAsString("AllowAlarmVibrationInDiscreetMode", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._AllowAlarmSoundInDiscreetMode = (reader.ReadElementContentAsString("AllowAlarmSoundInDiscreetMode", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._AllowAlarmLedInDiscreetMode = (reader.ReadElementContentAsString("AllowAlarmLedInDiscreetMode", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._AllowChirpVibrationInDiscreetMode = (reader.ReadElementContentAsString("AllowChirpVibrationInDiscreetMode", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._AllowChirpSoundInDiscreetMode = (reader.ReadElementContentAsString("AllowChirpSoundInDiscreetMode", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._AllowChirpLedInDiscreetMode = (reader.ReadElementContentAsString("AllowChirpLedInDiscreetMode", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._AllowAlarmSoundInEarphonesInDiscreetMode = (reader.ReadElementContentAsString("AllowAlarmSoundInEarphonesInDiscreetMode", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._AllowChirpSoundInEarphonesInDiscreetMode = (reader.ReadElementContentAsString("AllowChirpSoundInEarphonesInDiscreetMode", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._UseAlarmVibrationInNormalMode = (reader.ReadElementContentAsString("UseAlarmVibrationInNormalMode", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._UseAlarmSoundInNormalMode = (reader.ReadElementContentAsString("UseAlarmSoundInNormalMode", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._UseAlarmLedInNormalMode = (reader.ReadElementContentAsString("UseAlarmLedInNormalMode", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._UseChirpVibrationInNormalMode = (reader.ReadElementContentAsString("UseChirpVibrationInNormalMode", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._UseChirpSoundInNormalMode = (reader.ReadElementContentAsString("UseChirpSoundInNormalMode", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._UseChirpLedInNormalMode = (reader.ReadElementContentAsString("UseChirpLedInNormalMode", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._UseAlarmSoundInEarphonesInNormalMode = (reader.ReadElementContentAsString("UseAlarmSoundInEarphonesInNormalMode", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._UseChirpSoundInEarphonesInNormalMode = (reader.ReadElementContentAsString("UseChirpSoundInEarphonesInNormalMode", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._UseAlarmVibrationInSearchMode = (reader.ReadElementContentAsString("UseAlarmVibrationInSearchMode", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._UseAlarmSoundInSearchMode = (reader.ReadElementContentAsString("UseAlarmSoundInSearchMode", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._UseAlarmLedInSearchMode = (reader.ReadElementContentAsString("UseAlarmLedInSearchMode", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._UseChirpVibrationInSearchMode = (reader.ReadElementContentAsString("UseChirpVibrationInSearchMode", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._UseChirpSoundInSearchMode = (reader.ReadElementContentAsString("UseChirpSoundInSearchMode", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._UseChirpLedInSearchMode = (reader.ReadElementContentAsString("UseChirpLedInSearchMode", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._UseAlarmSoundInEarphonesInSearchMode = (reader.ReadElementContentAsString("UseAlarmSoundInEarphonesInSearchMode", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._UseChirpSoundInEarphonesInSearchMode = (reader.ReadElementContentAsString("UseChirpSoundInEarphonesInSearchMode", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            // The byte-sized levels are parsed the same way. "300" throws an OverflowException,
            // while an in-range value above 100, such as "150", is accepted unchanged.
            this._SpeakerVolumeLevel = (byte)System.Convert.ChangeType(reader.ReadElementContentAsString("SpeakerVolumeLevel", ""), typeof(byte), System.Globalization.CultureInfo.InvariantCulture);
            this._EarphonesVolumeLevel = (byte)System.Convert.ChangeType(reader.ReadElementContentAsString("EarphonesVolumeLevel", ""), typeof(byte), System.Globalization.CultureInfo.InvariantCulture);
            this._FrontScreenBacklightLevel = (byte)System.Convert.ChangeType(reader.ReadElementContentAsString("FrontScreenBacklightLevel", ""), typeof(byte), System.Globalization.CultureInfo.InvariantCulture);
            this._SideScreenBacklightLevel = (byte)System.Convert.ChangeType(reader.ReadElementContentAsString("SideScreenBacklightLevel", ""), typeof(byte), System.Globalization.CultureInfo.InvariantCulture);
            // The PIN code is parsed as a full uint, anywhere from 0 to 4294967295.
            this._PinCode = (uint)System.Convert.ChangeType(reader.ReadElementContentAsString("PinCode", ""), typeof(uint), System.Globalization.CultureInfo.InvariantCulture);
            this._PinProtectDoseAlarmThresholds = (reader.ReadElementContentAsString("PinProtectDoseAlarmThresholds", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._PinProtectHighDangerAlarmThresholds = (reader.ReadElementContentAsString("PinProtectHighDangerAlarmThresholds", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._PinProtectLowAlarmThresholds = (reader.ReadElementContentAsString("PinProtectLowAlarmThresholds", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._PinProtectBluetoothConnection = (reader.ReadElementContentAsString("PinProtectBluetoothConnection", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._PinProtectDeviceCalibrationDateTime = (reader.ReadElementContentAsString("PinProtectDeviceCalibrationDateTime", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._PinProtectDateTime = (reader.ReadElementContentAsString("PinProtectDateTime", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._PinProtectDisplayBehavior = (reader.ReadElementContentAsString("PinProtectDisplayBehavior", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._PinProtectDisplayUnits = (reader.ReadElementContentAsString("PinProtectDisplayUnits", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._PinProtectResetDose = (reader.ReadElementContentAsString("PinProtectResetDose", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._PinProtectIndicatorsInDiscreetMode = (reader.ReadElementContentAsString("PinProtectIndicatorsInDiscreetMode", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._PinProtectIndicatorsForEarphones = (reader.ReadElementContentAsString("PinProtectIndicatorsForEarphones", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._PinProtectIndicatorsInNormalMode = (reader.ReadElementContentAsString("PinProtectIndicatorsInNormalMode", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._PinProtectIndicatorsInSearchMode = (reader.ReadElementContentAsString("PinProtectIndicatorsInSearchMode", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._PinProtectClearAllHistories = (reader.ReadElementContentAsString("PinProtectClearAllHistories", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._PinProtectSettings = (reader.ReadElementContentAsString("PinProtectSettings", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._PinProtectLanguage = (reader.ReadElementContentAsString("PinProtectLanguage", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._PinProtectBatteryChemistry = (reader.ReadElementContentAsString("PinProtectBatteryChemistry", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            this._PinProtectSaturation = (reader.ReadElementContentAsString("PinProtectSaturation", "").Equals("true", System.StringComparison.OrdinalIgnoreCase));
            // ChirpDivider is the last child parsed and follows the same byte parsing as the
            // levels.
            this._ChirpDivider = (byte)System.Convert.ChangeType(reader.ReadElementContentAsString("ChirpDivider", ""), typeof(byte), System.Globalization.CultureInfo.InvariantCulture);
            // ReadEndElement requires the closing HmiSettings tag next, so any extra child after
            // ChirpDivider makes it throw.
            reader.ReadEndElement();
        }
        
        /// <summary>
        /// Returns byte size of an object
        /// </summary>
        /// <returns>Size in bytes</returns>
        public override System.Nullable<uint> GetBinaryByteSize() {
            // Always returns null, so callers of this method receive no byte count for this type.
            return null;
        }
    }
}
