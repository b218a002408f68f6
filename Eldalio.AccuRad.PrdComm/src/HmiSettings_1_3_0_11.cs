/*
 * Stores a set of settings values (unit multipliers, date, time and unit formats, display flags,
 * indicator flags for three modes, volume and backlight levels, a PIN code and PIN-protection
 * flags) and converts the whole set to and from a packed binary record and an XML element. Each
 * property setter stores a new value only when it differs from the current one, then raises
 * PropertyChanged with that property's name. The constructor, FromBinary and FromXml assign the
 * private fields directly, so they raise no events. ToBinary and FromBinary walk the fields in one
 * fixed order and pack the booleans into bit fields of a 16-bit word, three bytes and a 32-bit
 * word, so any change to one method must be mirrored in the other. ToXml and FromXml likewise
 * write and expect one child element per field, in a single fixed order, inside an HmiSettings
 * element.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// HMI Settings 1.3.0.11
    /// </summary>
    public class HmiSettings_1_3_0_11 : HmiSettings
    {
        /// <summary>
        /// Unit multiplier for low alarm
        /// Values are from enum UnitMultiplier
        /// </summary>
        private UnitMultiplier _LowAlarmUnitMultiplier;

        /// <summary>
        /// Unit multiplier for high alarm
        /// Values are from enum UnitMultiplier
        /// </summary>
        private UnitMultiplier _HighAlarmUnitMultiplier;

        /// <summary>
        /// Unit multiplier for danger
        /// Values are from enum UnitMultiplier
        /// </summary>
        private UnitMultiplier _DangerUnitMultiplier;

        /// <summary>
        /// Unit multiplier for dose alarm
        /// Values are from enum UnitMultiplier
        /// </summary>
        private UnitMultiplier _DoseAlarmUnitMultiplier;

        /// <summary>
        /// Unit multiplier for dose danger
        /// Values are from enum UnitMultiplier
        /// </summary>
        private UnitMultiplier _DoseDangerUnitMultiplier;

        /// <summary>
        /// Date Format
        /// Values are from enum DateFormat
        /// </summary>
        private DateFormat _DateFormat;

        /// <summary>
        /// Time Format
        /// Values are from enum TimeFormat
        /// </summary>
        private TimeFormat _TimeFormat;

        /// <summary>
        /// Time Zone
        /// Values are from enum TimeZone
        /// </summary>
        private TimeZone _TimeZone;

        /// <summary>
        /// System Unit
        /// Values are from enum SystemUnit
        /// </summary>
        private SystemUnit _SystemUnit;

        /// <summary>
        /// Auto Switch To Search Mode On Alarm Acknowledgement
        /// </summary>
        private bool _AutoSwitchToSearchModeOnAlarmAcknowledgement;

        /// <summary>
        /// Search Mode Unit
        /// Values are from enum SearchModeUnit
        /// </summary>
        private SearchModeUnit _SearchModeUnit;

        /// <summary>
        /// Unitless Mode
        /// </summary>
        private bool _UnitlessMode;

        /// <summary>
        /// Display Radar
        /// </summary>
        private bool _DisplayRadar;

        /// <summary>
        /// Display Settings Menu
        /// </summary>
        private bool _DisplaySettingsMenu;

        /// <summary>
        /// Display Alarm History Menu
        /// </summary>
        private bool _DisplayAlarmHistoryMenu;

        /// <summary>
        /// Display Failure History Menu
        /// </summary>
        private bool _DisplayFailureHistoryMenu;

        /// <summary>
        /// Display Information History Menu
        /// </summary>
        private bool _DisplayInformationHistoryMenu;

        /// <summary>
        /// Display Dose History Menu
        /// </summary>
        private bool _DisplayDoseHistoryMenu;

        /// <summary>
        /// Display Saturation Menu
        /// </summary>
        private bool _DisplaySaturationMenu;

        /// <summary>
        /// Reserved0
        /// Unused bits
        /// </summary>
        private uint _Reserved0;

        /// <summary>
        /// Trend Curve Display
        /// Values are from enum TrendCurveDisplay
        /// </summary>
        private TrendCurveDisplay _TrendCurveDisplay;
        /// <summary>
        /// Display language
        /// Value is from enum Language_1_3_0_11
        /// </summary>
        private Language_1_3_0_11 _Language;

        /// <summary>
        /// Allow Alarm Vibration In Discreet Mode
        /// </summary>
        private bool _AllowAlarmVibrationInDiscreetMode;

        /// <summary>
        /// Allow Alarm Sound In Discreet Mode
        /// </summary>
        private bool _AllowAlarmSoundInDiscreetMode;

        /// <summary>
        /// Allow Alarm LED In Discreet Mode
        /// </summary>
        private bool _AllowAlarmLedInDiscreetMode;

        /// <summary>
        /// Allow Chirp Vibration In Discreet Mode
        /// </summary>
        private bool _AllowChirpVibrationInDiscreetMode;

        /// <summary>
        /// Allow Chirp Sound In Discreet Mode
        /// </summary>
        private bool _AllowChirpSoundInDiscreetMode;

        /// <summary>
        /// Allow Chirp LED In Discreet Mode
        /// </summary>
        private bool _AllowChirpLedInDiscreetMode;

        /// <summary>
        /// Allow Alarm Sound In Earphones In Discreet Mode
        /// </summary>
        private bool _AllowAlarmSoundInEarphonesInDiscreetMode;

        /// <summary>
        /// Allow Chirp Sound In Earphones In Discreet Mode
        /// </summary>
        private bool _AllowChirpSoundInEarphonesInDiscreetMode;

        /// <summary>
        /// Use Alarm Vibration In Normal Mode
        /// </summary>
        private bool _UseAlarmVibrationInNormalMode;

        /// <summary>
        /// Use Alarm Sound In Normal Mode
        /// </summary>
        private bool _UseAlarmSoundInNormalMode;

        /// <summary>
        /// UseAlarm LED In Normal Mode
        /// </summary>
        private bool _UseAlarmLedInNormalMode;

        /// <summary>
        /// Use Chirp Vibration In Normal Mode
        /// </summary>
        private bool _UseChirpVibrationInNormalMode;

        /// <summary>
        /// Use Chirp Sound In Normal Mode
        /// </summary>
        private bool _UseChirpSoundInNormalMode;

        /// <summary>
        /// Use Chirp LED In Normal Mode
        /// </summary>
        private bool _UseChirpLedInNormalMode;

        /// <summary>
        /// Use Alarm Sound In Earphones In Normal Mode
        /// </summary>
        private bool _UseAlarmSoundInEarphonesInNormalMode;

        /// <summary>
        /// Use Chirp Sound In Earphones In Normal Mode
        /// </summary>
        private bool _UseChirpSoundInEarphonesInNormalMode;

        /// <summary>
        /// Use Alarm Vibration In Search Mode
        /// </summary>
        private bool _UseAlarmVibrationInSearchMode;

        /// <summary>
        /// Use Alarm Sound In Search Mode
        /// </summary>
        private bool _UseAlarmSoundInSearchMode;

        /// <summary>
        /// UseAlarm LED In Search Mode
        /// </summary>
        private bool _UseAlarmLedInSearchMode;

        /// <summary>
        /// Use Chirp Vibration In Search Mode
        /// </summary>
        private bool _UseChirpVibrationInSearchMode;

        /// <summary>
        /// Use Chirp Sound In Search Mode
        /// </summary>
        private bool _UseChirpSoundInSearchMode;

        /// <summary>
        /// Use Chirp LED In Search Mode
        /// </summary>
        private bool _UseChirpLedInSearchMode;

        /// <summary>
        /// Use Alarm Sound In Earphones In Search Mode
        /// </summary>
        private bool _UseAlarmSoundInEarphonesInSearchMode;

        /// <summary>
        /// Use Chirp Sound In Earphones In Search Mode
        /// </summary>
        private bool _UseChirpSoundInEarphonesInSearchMode;

        /// <summary>
        /// Speaker Volume Level
        /// </summary>
        private byte _SpeakerVolumeLevel;

        /// <summary>
        /// Earphones Volume Level
        /// </summary>
        private byte _EarphonesVolumeLevel;

        /// <summary>
        /// Front Screen Backlight Level
        /// </summary>
        private byte _FrontScreenBacklightLevel;

        /// <summary>
        /// Side Screen Backlight Level
        /// </summary>
        private byte _SideScreenBacklightLevel;

        /// <summary>
        /// Pin Code
        /// </summary>
        private uint _PinCode;

        /// <summary>
        /// Pin Protect Dose Alarm Thresholds
        /// </summary>
        private bool _PinProtectDoseAlarmThresholds;

        /// <summary>
        /// Pin Protect High-Danger Alarm Thresholds
        /// </summary>
        private bool _PinProtectHighDangerAlarmThresholds;

        /// <summary>
        /// Pin Protect Low Alarm Thresholds
        /// </summary>
        private bool _PinProtectLowAlarmThresholds;

        /// <summary>
        /// Pin Protect Bluetooth Connection
        /// </summary>
        private bool _PinProtectBluetoothConnection;

        /// <summary>
        /// Pin Protect Device Calibration Date/Time
        /// </summary>
        private bool _PinProtectDeviceCalibrationDateTime;

        /// <summary>
        /// Pin Protect Date/Time
        /// </summary>
        private bool _PinProtectDateTime;

        /// <summary>
        /// Pin Protect Display Behavior
        /// </summary>
        private bool _PinProtectDisplayBehavior;

        /// <summary>
        /// Pin Protect Display Units
        /// </summary>
        private bool _PinProtectDisplayUnits;

        /// <summary>
        /// Pin Protect Reset Dose
        /// </summary>
        private bool _PinProtectResetDose;

        /// <summary>
        /// Pin Protect Indicators In Discreet Mode
        /// </summary>
        private bool _PinProtectIndicatorsInDiscreetMode;

        /// <summary>
        /// Pin Protect Indicators For Earphones
        /// </summary>
        private bool _PinProtectIndicatorsForEarphones;

        /// <summary>
        /// Pin Protect Indicators In Normal Mode
        /// </summary>
        private bool _PinProtectIndicatorsInNormalMode;

        /// <summary>
        /// Pin Protect Indicators In Search Mode
        /// </summary>
        private bool _PinProtectIndicatorsInSearchMode;

        /// <summary>
        /// Pin Protect Clear All Histories
        /// </summary>
        private bool _PinProtectClearAllHistories;

        /// <summary>
        /// Pin Protect Settings
        /// </summary>
        private bool _PinProtectSettings;

        /// <summary>
        /// Pin Protect Language
        /// </summary>
        private bool _PinProtectLanguage;

        /// <summary>
        /// Pin Protect Battery Chemistry
        /// </summary>
        private bool _PinProtectBatteryChemistry;

        /// <summary>
        /// PinProtectSaturation
        /// </summary>
        private bool _PinProtectSaturation;

        /// <summary>
        /// PinProtectRadarCalibration
        /// </summary>
        private bool _PinProtectRadarCalibration;

        /// <summary>
        /// Chirp Divider
        /// </summary>
        private byte _ChirpDivider;

        /// <inheritdoc/>
        public override event PropertyChangedEventHandler PropertyChanged;

        /// <inheritdoc/>
        public override UnitMultiplier LowAlarmUnitMultiplier
        {
            // Stored at byte offset 0 of the binary record as the enum's value narrowed to one
            // byte. In XML it is the LowAlarmUnitMultiplier element, written as the enum name.
            get => _LowAlarmUnitMultiplier;
            set
            {
                // Enum equality compares the underlying values, so assigning the value already
                // held is a no-op and raises no notification. Listeners therefore see one event
                // per real change, never one per assignment.
                if (_LowAlarmUnitMultiplier != value)
                {
                    _LowAlarmUnitMultiplier = value;
                    // The null-conditional invoke skips the call when nothing is subscribed.
                    // nameof keeps the event's property name in step with a rename of the
                    // property.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(LowAlarmUnitMultiplier)));
                }
            }
        }

        /// <inheritdoc/>
        public override UnitMultiplier HighAlarmUnitMultiplier
        {
            // Stored at byte offset 1 of the binary record, narrowed to one byte. The setter
            // follows the same compare, store, notify pattern as every other property in this
            // class.
            get => _HighAlarmUnitMultiplier;
            set
            {
                if (_HighAlarmUnitMultiplier != value)
                {
                    _HighAlarmUnitMultiplier = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(HighAlarmUnitMultiplier)));
                }
            }
        }

        /// <inheritdoc/>
        public override UnitMultiplier DangerUnitMultiplier
        {
            // Stored at byte offset 2 of the binary record. As with the other enum fields,
            // FromBinary casts the raw byte back without checking that it is a defined member.
            get => _DangerUnitMultiplier;
            set
            {
                if (_DangerUnitMultiplier != value)
                {
                    _DangerUnitMultiplier = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DangerUnitMultiplier)));
                }
            }
        }

        /// <inheritdoc/>
        public override UnitMultiplier DoseAlarmUnitMultiplier
        {
            // Stored at byte offset 3 of the binary record, and in XML as the
            // DoseAlarmUnitMultiplier element.
            get => _DoseAlarmUnitMultiplier;
            set
            {
                if (_DoseAlarmUnitMultiplier != value)
                {
                    _DoseAlarmUnitMultiplier = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DoseAlarmUnitMultiplier)));
                }
            }
        }

        /// <inheritdoc/>
        public override UnitMultiplier DoseDangerUnitMultiplier
        {
            // Stored at byte offset 4 of the binary record. The constructor's default for this
            // field is UnitMultiplier.Base, unlike the Nano and Micro defaults of the other four
            // multipliers.
            get => _DoseDangerUnitMultiplier;
            set
            {
                if (_DoseDangerUnitMultiplier != value)
                {
                    _DoseDangerUnitMultiplier = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DoseDangerUnitMultiplier)));
                }
            }
        }

        /// <inheritdoc/>
        public override DateFormat DateFormat
        {
            // Stored at byte offset 5 of the binary record. The constructor's default is MmDdYyyy.
            get => _DateFormat;
            set
            {
                if (_DateFormat != value)
                {
                    _DateFormat = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DateFormat)));
                }
            }
        }

        /// <inheritdoc/>
        public override TimeFormat TimeFormat
        {
            // Stored at byte offset 6 of the binary record. The constructor's default is H12.
            get => _TimeFormat;
            set
            {
                if (_TimeFormat != value)
                {
                    _TimeFormat = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TimeFormat)));
                }
            }
        }

        /// <inheritdoc/>
        public override TimeZone TimeZone
        {
            // Stored at byte offset 7 of the binary record. The type is this namespace's TimeZone
            // enum, not System.TimeZone; the constructor qualifies it fully when assigning the
            // Utc0000 default.
            get => _TimeZone;
            set
            {
                if (_TimeZone != value)
                {
                    _TimeZone = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TimeZone)));
                }
            }
        }

        /// <inheritdoc/>
        public override SystemUnit SystemUnit
        {
            // Stored at byte offset 8, the last of the nine single-byte enum fields that open the
            // binary record.
            get => _SystemUnit;
            set
            {
                if (_SystemUnit != value)
                {
                    _SystemUnit = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SystemUnit)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool AutoSwitchToSearchModeOnAlarmAcknowledgement
        {
            // Stored as bit 0 of the 16-bit flags word at byte offsets 9 and 10. A set bit reads
            // back as true and a clear bit as false.
            get => _AutoSwitchToSearchModeOnAlarmAcknowledgement;
            set
            {
                if (_AutoSwitchToSearchModeOnAlarmAcknowledgement != value)
                {
                    _AutoSwitchToSearchModeOnAlarmAcknowledgement = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AutoSwitchToSearchModeOnAlarmAcknowledgement)));
                }
            }
        }

        /// <inheritdoc/>
        public override SearchModeUnit SearchModeUnit
        {
            // Stored as bit 1 of the 16-bit flags word, and only the lowest bit of the enum's
            // value is kept there. A value of 2, for example, is written as 0 and reads back as 0,
            // so the binary round trip holds only for values 0 and 1.
            get => _SearchModeUnit;
            set
            {
                // The setter accepts any enum value. The one-bit limit applies only when ToBinary
                // packs the value; XML keeps the full value.
                if (_SearchModeUnit != value)
                {
                    _SearchModeUnit = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SearchModeUnit)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool UnitlessMode
        {
            // Stored as bit 2 of the 16-bit flags word written by ToBinary.
            get => _UnitlessMode;
            set
            {
                if (_UnitlessMode != value)
                {
                    _UnitlessMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(UnitlessMode)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool DisplayRadar
        {
            // Stored as bit 3 of the 16-bit flags word. The constructor's default is true.
            get => _DisplayRadar;
            set
            {
                if (_DisplayRadar != value)
                {
                    _DisplayRadar = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DisplayRadar)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool DisplaySettingsMenu
        {
            // Stored as bit 4 of the 16-bit flags word.
            get => _DisplaySettingsMenu;
            set
            {
                if (_DisplaySettingsMenu != value)
                {
                    _DisplaySettingsMenu = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DisplaySettingsMenu)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool DisplayAlarmHistoryMenu
        {
            // Stored as bit 5 of the 16-bit flags word.
            get => _DisplayAlarmHistoryMenu;
            set
            {
                if (_DisplayAlarmHistoryMenu != value)
                {
                    _DisplayAlarmHistoryMenu = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DisplayAlarmHistoryMenu)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool DisplayFailureHistoryMenu
        {
            // Stored as bit 6 of the 16-bit flags word.
            get => _DisplayFailureHistoryMenu;
            set
            {
                if (_DisplayFailureHistoryMenu != value)
                {
                    _DisplayFailureHistoryMenu = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DisplayFailureHistoryMenu)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool DisplayInformationHistoryMenu
        {
            // Stored as bit 7 of the 16-bit flags word, the highest bit of its low byte at offset
            // 9.
            get => _DisplayInformationHistoryMenu;
            set
            {
                if (_DisplayInformationHistoryMenu != value)
                {
                    _DisplayInformationHistoryMenu = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DisplayInformationHistoryMenu)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool DisplayDoseHistoryMenu
        {
            // Stored as bit 8 of the 16-bit flags word. Because BinaryWriter writes the word low
            // byte first, this is bit 0 of the byte at offset 10.
            get => _DisplayDoseHistoryMenu;
            set
            {
                if (_DisplayDoseHistoryMenu != value)
                {
                    _DisplayDoseHistoryMenu = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DisplayDoseHistoryMenu)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool DisplaySaturationMenu
        {
            // Stored as bit 9 of the 16-bit flags word, the last named flag before the reserved
            // bits.
            get => _DisplaySaturationMenu;
            set
            {
                if (_DisplaySaturationMenu != value)
                {
                    _DisplaySaturationMenu = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DisplaySaturationMenu)));
                }
            }
        }

        /// <inheritdoc/>
        public override uint Reserved0
        {
            // Occupies bits 10 to 15 of the 16-bit flags word, so only its low six bits (0 to 63)
            // survive a binary round trip. For example, 0x45 is masked to 0x05 and reads back as
            // 5.
            get => _Reserved0;
            set
            {
                // The setter accepts the full uint range. The six-bit limit applies in ToBinary,
                // while ToXml writes and FromXml parses the whole value.
                if (_Reserved0 != value)
                {
                    _Reserved0 = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Reserved0)));
                }
            }
        }

        /// <inheritdoc/>
        public override TrendCurveDisplay TrendCurveDisplay
        {
            // Stored at byte offset 11 of the binary record, right after the 16-bit flags word.
            // The constructor's default is BothMode.
            get => _TrendCurveDisplay;
            set
            {
                if (_TrendCurveDisplay != value)
                {
                    _TrendCurveDisplay = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TrendCurveDisplay)));
                }
            }
        }

        /// <summary>
        /// Display Language
        /// </summary>
        public Language_1_3_0_11 Language
        {
            // Stored at byte offset 12 as the enum value narrowed to one byte. This property is
            // declared here without override, so code holding only the base type does not reach
            // this declaration without casting to this type.
            get => _Language;
            set
            {
                // Follows the same change-only notification as the overriding properties, raising
                // PropertyChanged with the name Language.
                if (_Language != value)
                {
                    _Language = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Language)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool AllowAlarmVibrationInDiscreetMode
        {
            // Bit 0 of the discreet-mode flags byte at offset 13. The constructor's default is
            // true.
            get => _AllowAlarmVibrationInDiscreetMode;
            set
            {
                if (_AllowAlarmVibrationInDiscreetMode != value)
                {
                    _AllowAlarmVibrationInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AllowAlarmVibrationInDiscreetMode)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool AllowAlarmSoundInDiscreetMode
        {
            // Bit 1 of the discreet-mode flags byte at offset 13.
            get => _AllowAlarmSoundInDiscreetMode;
            set
            {
                if (_AllowAlarmSoundInDiscreetMode != value)
                {
                    _AllowAlarmSoundInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AllowAlarmSoundInDiscreetMode)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool AllowAlarmLedInDiscreetMode
        {
            // Bit 2 of the discreet-mode flags byte at offset 13.
            get => _AllowAlarmLedInDiscreetMode;
            set
            {
                if (_AllowAlarmLedInDiscreetMode != value)
                {
                    _AllowAlarmLedInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AllowAlarmLedInDiscreetMode)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool AllowChirpVibrationInDiscreetMode
        {
            // Bit 3 of the discreet-mode flags byte at offset 13.
            get => _AllowChirpVibrationInDiscreetMode;
            set
            {
                if (_AllowChirpVibrationInDiscreetMode != value)
                {
                    _AllowChirpVibrationInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AllowChirpVibrationInDiscreetMode)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool AllowChirpSoundInDiscreetMode
        {
            // Bit 4 of the discreet-mode flags byte at offset 13.
            get => _AllowChirpSoundInDiscreetMode;
            set
            {
                if (_AllowChirpSoundInDiscreetMode != value)
                {
                    _AllowChirpSoundInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AllowChirpSoundInDiscreetMode)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool AllowChirpLedInDiscreetMode
        {
            // Bit 5 of the discreet-mode flags byte at offset 13.
            get => _AllowChirpLedInDiscreetMode;
            set
            {
                if (_AllowChirpLedInDiscreetMode != value)
                {
                    _AllowChirpLedInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AllowChirpLedInDiscreetMode)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool AllowAlarmSoundInEarphonesInDiscreetMode
        {
            // Bit 6 of the discreet-mode flags byte at offset 13. The constructor's default is
            // true.
            get => _AllowAlarmSoundInEarphonesInDiscreetMode;
            set
            {
                if (_AllowAlarmSoundInEarphonesInDiscreetMode != value)
                {
                    _AllowAlarmSoundInEarphonesInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AllowAlarmSoundInEarphonesInDiscreetMode)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool AllowChirpSoundInEarphonesInDiscreetMode
        {
            // Bit 7, the top bit, of the discreet-mode flags byte at offset 13. The constructor's
            // default is true.
            get => _AllowChirpSoundInEarphonesInDiscreetMode;
            set
            {
                if (_AllowChirpSoundInEarphonesInDiscreetMode != value)
                {
                    _AllowChirpSoundInEarphonesInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AllowChirpSoundInEarphonesInDiscreetMode)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool UseAlarmVibrationInNormalMode
        {
            // Bit 0 of the normal-mode flags byte at offset 14. The constructor's default is true.
            get => _UseAlarmVibrationInNormalMode;
            set
            {
                if (_UseAlarmVibrationInNormalMode != value)
                {
                    _UseAlarmVibrationInNormalMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(UseAlarmVibrationInNormalMode)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool UseAlarmSoundInNormalMode
        {
            // Bit 1 of the normal-mode flags byte at offset 14.
            get => _UseAlarmSoundInNormalMode;
            set
            {
                if (_UseAlarmSoundInNormalMode != value)
                {
                    _UseAlarmSoundInNormalMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(UseAlarmSoundInNormalMode)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool UseAlarmLedInNormalMode
        {
            // Bit 2 of the normal-mode flags byte at offset 14.
            get => _UseAlarmLedInNormalMode;
            set
            {
                if (_UseAlarmLedInNormalMode != value)
                {
                    _UseAlarmLedInNormalMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(UseAlarmLedInNormalMode)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool UseChirpVibrationInNormalMode
        {
            // Bit 3 of the normal-mode flags byte at offset 14.
            get => _UseChirpVibrationInNormalMode;
            set
            {
                if (_UseChirpVibrationInNormalMode != value)
                {
                    _UseChirpVibrationInNormalMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(UseChirpVibrationInNormalMode)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool UseChirpSoundInNormalMode
        {
            // Bit 4 of the normal-mode flags byte at offset 14.
            get => _UseChirpSoundInNormalMode;
            set
            {
                if (_UseChirpSoundInNormalMode != value)
                {
                    _UseChirpSoundInNormalMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(UseChirpSoundInNormalMode)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool UseChirpLedInNormalMode
        {
            // Bit 5 of the normal-mode flags byte at offset 14.
            get => _UseChirpLedInNormalMode;
            set
            {
                if (_UseChirpLedInNormalMode != value)
                {
                    _UseChirpLedInNormalMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(UseChirpLedInNormalMode)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool UseAlarmSoundInEarphonesInNormalMode
        {
            // Bit 6 of the normal-mode flags byte at offset 14. The constructor's default is true.
            get => _UseAlarmSoundInEarphonesInNormalMode;
            set
            {
                if (_UseAlarmSoundInEarphonesInNormalMode != value)
                {
                    _UseAlarmSoundInEarphonesInNormalMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(UseAlarmSoundInEarphonesInNormalMode)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool UseChirpSoundInEarphonesInNormalMode
        {
            // Bit 7 of the normal-mode flags byte at offset 14. The constructor's default is
            // false.
            get => _UseChirpSoundInEarphonesInNormalMode;
            set
            {
                if (_UseChirpSoundInEarphonesInNormalMode != value)
                {
                    _UseChirpSoundInEarphonesInNormalMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(UseChirpSoundInEarphonesInNormalMode)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool UseAlarmVibrationInSearchMode
        {
            // Bit 0 of the search-mode flags byte at offset 15. The constructor's default is true.
            get => _UseAlarmVibrationInSearchMode;
            set
            {
                if (_UseAlarmVibrationInSearchMode != value)
                {
                    _UseAlarmVibrationInSearchMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(UseAlarmVibrationInSearchMode)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool UseAlarmSoundInSearchMode
        {
            // Bit 1 of the search-mode flags byte at offset 15.
            get => _UseAlarmSoundInSearchMode;
            set
            {
                if (_UseAlarmSoundInSearchMode != value)
                {
                    _UseAlarmSoundInSearchMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(UseAlarmSoundInSearchMode)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool UseAlarmLedInSearchMode
        {
            // Bit 2 of the search-mode flags byte at offset 15.
            get => _UseAlarmLedInSearchMode;
            set
            {
                if (_UseAlarmLedInSearchMode != value)
                {
                    _UseAlarmLedInSearchMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(UseAlarmLedInSearchMode)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool UseChirpVibrationInSearchMode
        {
            // Bit 3 of the search-mode flags byte at offset 15. The constructor's default is true.
            get => _UseChirpVibrationInSearchMode;
            set
            {
                if (_UseChirpVibrationInSearchMode != value)
                {
                    _UseChirpVibrationInSearchMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(UseChirpVibrationInSearchMode)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool UseChirpSoundInSearchMode
        {
            // Bit 4 of the search-mode flags byte at offset 15.
            get => _UseChirpSoundInSearchMode;
            set
            {
                if (_UseChirpSoundInSearchMode != value)
                {
                    _UseChirpSoundInSearchMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(UseChirpSoundInSearchMode)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool UseChirpLedInSearchMode
        {
            // Bit 5 of the search-mode flags byte at offset 15.
            get => _UseChirpLedInSearchMode;
            set
            {
                if (_UseChirpLedInSearchMode != value)
                {
                    _UseChirpLedInSearchMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(UseChirpLedInSearchMode)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool UseAlarmSoundInEarphonesInSearchMode
        {
            // Bit 6 of the search-mode flags byte at offset 15. The constructor's default is
            // false.
            get => _UseAlarmSoundInEarphonesInSearchMode;
            set
            {
                if (_UseAlarmSoundInEarphonesInSearchMode != value)
                {
                    _UseAlarmSoundInEarphonesInSearchMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(UseAlarmSoundInEarphonesInSearchMode)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool UseChirpSoundInEarphonesInSearchMode
        {
            // Bit 7 of the search-mode flags byte at offset 15. The constructor's default is true.
            get => _UseChirpSoundInEarphonesInSearchMode;
            set
            {
                if (_UseChirpSoundInEarphonesInSearchMode != value)
                {
                    _UseChirpSoundInEarphonesInSearchMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(UseChirpSoundInEarphonesInSearchMode)));
                }
            }
        }

        /// <inheritdoc/>
        public override byte SpeakerVolumeLevel
        {
            // Written unchanged as the byte at offset 16. Neither the setter nor the serializers
            // limit it below the full byte range of 0 to 255.
            get => _SpeakerVolumeLevel;
            set
            {
                if (_SpeakerVolumeLevel != value)
                {
                    _SpeakerVolumeLevel = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SpeakerVolumeLevel)));
                }
            }
        }

        /// <inheritdoc/>
        public override byte EarphonesVolumeLevel
        {
            // Written unchanged as the byte at offset 17.
            get => _EarphonesVolumeLevel;
            set
            {
                if (_EarphonesVolumeLevel != value)
                {
                    _EarphonesVolumeLevel = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(EarphonesVolumeLevel)));
                }
            }
        }

        /// <inheritdoc/>
        public override byte FrontScreenBacklightLevel
        {
            // Written unchanged as the byte at offset 18.
            get => _FrontScreenBacklightLevel;
            set
            {
                if (_FrontScreenBacklightLevel != value)
                {
                    _FrontScreenBacklightLevel = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(FrontScreenBacklightLevel)));
                }
            }
        }

        /// <inheritdoc/>
        public override byte SideScreenBacklightLevel
        {
            // Written unchanged as the byte at offset 19, the last of the four single-byte levels.
            get => _SideScreenBacklightLevel;
            set
            {
                if (_SideScreenBacklightLevel != value)
                {
                    _SideScreenBacklightLevel = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SideScreenBacklightLevel)));
                }
            }
        }

        /// <inheritdoc/>
        public override uint PinCode
        {
            // Written as a four-byte little-endian uint at offsets 20 to 23 and, in XML, as
            // decimal text. The full uint range passes through both formats unchanged.
            get => _PinCode;
            set
            {
                if (_PinCode != value)
                {
                    _PinCode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PinCode)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool PinProtectDoseAlarmThresholds
        {
            // Bit 0 of the 32-bit PIN-protection word at offsets 24 to 27.
            get => _PinProtectDoseAlarmThresholds;
            set
            {
                if (_PinProtectDoseAlarmThresholds != value)
                {
                    _PinProtectDoseAlarmThresholds = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PinProtectDoseAlarmThresholds)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool PinProtectHighDangerAlarmThresholds
        {
            // Bit 1 of the 32-bit PIN-protection word.
            get => _PinProtectHighDangerAlarmThresholds;
            set
            {
                if (_PinProtectHighDangerAlarmThresholds != value)
                {
                    _PinProtectHighDangerAlarmThresholds = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PinProtectHighDangerAlarmThresholds)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool PinProtectLowAlarmThresholds
        {
            // Bit 2 of the 32-bit PIN-protection word.
            get => _PinProtectLowAlarmThresholds;
            set
            {
                if (_PinProtectLowAlarmThresholds != value)
                {
                    _PinProtectLowAlarmThresholds = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PinProtectLowAlarmThresholds)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool PinProtectBluetoothConnection
        {
            // Bit 3 of the 32-bit PIN-protection word.
            get => _PinProtectBluetoothConnection;
            set
            {
                if (_PinProtectBluetoothConnection != value)
                {
                    _PinProtectBluetoothConnection = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PinProtectBluetoothConnection)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool PinProtectDeviceCalibrationDateTime
        {
            // Bit 4 of the 32-bit PIN-protection word.
            get => _PinProtectDeviceCalibrationDateTime;
            set
            {
                if (_PinProtectDeviceCalibrationDateTime != value)
                {
                    _PinProtectDeviceCalibrationDateTime = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PinProtectDeviceCalibrationDateTime)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool PinProtectDateTime
        {
            // Bit 5 of the 32-bit PIN-protection word. The constructor's default is false.
            get => _PinProtectDateTime;
            set
            {
                if (_PinProtectDateTime != value)
                {
                    _PinProtectDateTime = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PinProtectDateTime)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool PinProtectDisplayBehavior
        {
            // Bit 6 of the 32-bit PIN-protection word.
            get => _PinProtectDisplayBehavior;
            set
            {
                if (_PinProtectDisplayBehavior != value)
                {
                    _PinProtectDisplayBehavior = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PinProtectDisplayBehavior)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool PinProtectDisplayUnits
        {
            // Bit 7 of the 32-bit PIN-protection word, the top bit of the byte at offset 24.
            get => _PinProtectDisplayUnits;
            set
            {
                if (_PinProtectDisplayUnits != value)
                {
                    _PinProtectDisplayUnits = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PinProtectDisplayUnits)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool PinProtectResetDose
        {
            // Bit 8 of the 32-bit PIN-protection word, bit 0 of the byte at offset 25.
            get => _PinProtectResetDose;
            set
            {
                if (_PinProtectResetDose != value)
                {
                    _PinProtectResetDose = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PinProtectResetDose)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool PinProtectIndicatorsInDiscreetMode
        {
            // Bit 9 of the 32-bit PIN-protection word.
            get => _PinProtectIndicatorsInDiscreetMode;
            set
            {
                if (_PinProtectIndicatorsInDiscreetMode != value)
                {
                    _PinProtectIndicatorsInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PinProtectIndicatorsInDiscreetMode)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool PinProtectIndicatorsForEarphones
        {
            // Bit 10 of the 32-bit PIN-protection word. The constructor's default is false.
            get => _PinProtectIndicatorsForEarphones;
            set
            {
                if (_PinProtectIndicatorsForEarphones != value)
                {
                    _PinProtectIndicatorsForEarphones = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PinProtectIndicatorsForEarphones)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool PinProtectIndicatorsInNormalMode
        {
            // Bit 11 of the 32-bit PIN-protection word.
            get => _PinProtectIndicatorsInNormalMode;
            set
            {
                if (_PinProtectIndicatorsInNormalMode != value)
                {
                    _PinProtectIndicatorsInNormalMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PinProtectIndicatorsInNormalMode)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool PinProtectIndicatorsInSearchMode
        {
            // Bit 12 of the 32-bit PIN-protection word.
            get => _PinProtectIndicatorsInSearchMode;
            set
            {
                if (_PinProtectIndicatorsInSearchMode != value)
                {
                    _PinProtectIndicatorsInSearchMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PinProtectIndicatorsInSearchMode)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool PinProtectClearAllHistories
        {
            // Bit 13 of the 32-bit PIN-protection word.
            get => _PinProtectClearAllHistories;
            set
            {
                if (_PinProtectClearAllHistories != value)
                {
                    _PinProtectClearAllHistories = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PinProtectClearAllHistories)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool PinProtectSettings
        {
            // Bit 14 of the 32-bit PIN-protection word. The constructor's default is false.
            get => _PinProtectSettings;
            set
            {
                if (_PinProtectSettings != value)
                {
                    _PinProtectSettings = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PinProtectSettings)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool PinProtectLanguage
        {
            // Bit 15 of the 32-bit PIN-protection word, the top bit of the byte at offset 25.
            get => _PinProtectLanguage;
            set
            {
                if (_PinProtectLanguage != value)
                {
                    _PinProtectLanguage = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PinProtectLanguage)));
                }
            }
        }

        /// <inheritdoc/>
        public override bool PinProtectBatteryChemistry
        {
            // Bit 16 of the 32-bit PIN-protection word, bit 0 of the byte at offset 26.
            get => _PinProtectBatteryChemistry;
            set
            {
                if (_PinProtectBatteryChemistry != value)
                {
                    _PinProtectBatteryChemistry = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PinProtectBatteryChemistry)));
                }
            }
        }

        /// <summary>
        /// Pin Protect Saturation
        /// </summary>
        public bool PinProtectSaturation
        {
            // Bit 17 of the 32-bit PIN-protection word. This property is declared here without
            // override, like Language, so it is reached through this type rather than the base.
            get => _PinProtectSaturation;
            set
            {
                if (_PinProtectSaturation != value)
                {
                    _PinProtectSaturation = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PinProtectSaturation)));
                }
            }
        }

        /// <summary>
        /// Pin Protect Radar Calibration
        /// </summary>
        public bool PinProtectRadarCalibration
        {
            // Bit 18, the highest bit ToBinary sets in the 32-bit PIN-protection word. This
            // property is declared here without override.
            get => _PinProtectRadarCalibration;
            set
            {
                if (_PinProtectRadarCalibration != value)
                {
                    _PinProtectRadarCalibration = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PinProtectRadarCalibration)));
                }
            }
        }

        /// <inheritdoc/>
        public override byte ChirpDivider
        {
            // Written unchanged as the final byte at offset 28. The constructor's default is 6.
            get => _ChirpDivider;
            set
            {
                // The setter stores any byte, including 0, without a range check.
                if (_ChirpDivider != value)
                {
                    _ChirpDivider = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ChirpDivider)));
                }
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public HmiSettings_1_3_0_11()
        {
            // The constructor assigns the backing fields rather than the properties, so building
            // an instance raises no PropertyChanged events even though most defaults differ from
            // the zero values of the field types.
            _LowAlarmUnitMultiplier = UnitMultiplier.Nano;
            _HighAlarmUnitMultiplier = UnitMultiplier.Nano;
            // The danger and dose-alarm multipliers default to Micro, while the low and high alarm
            // multipliers above default to Nano.
            _DangerUnitMultiplier = UnitMultiplier.Micro;
            _DoseAlarmUnitMultiplier = UnitMultiplier.Micro;
            _DoseDangerUnitMultiplier = UnitMultiplier.Base;
            _DateFormat = Eldalio.AccuRad.PrdComm.DateFormat.MmDdYyyy;
            _TimeFormat = Eldalio.AccuRad.PrdComm.TimeFormat.H12;
            // The enum is named with its full namespace here because TimeZone would otherwise be
            // ambiguous with System.TimeZone, which the using System directive brings into scope.
            _TimeZone = Eldalio.AccuRad.PrdComm.TimeZone.Utc0000;
            _SystemUnit = Eldalio.AccuRad.PrdComm.SystemUnit.RoentgenEquivalentMan;
            _AutoSwitchToSearchModeOnAlarmAcknowledgement = false;
            _SearchModeUnit = Eldalio.AccuRad.PrdComm.SearchModeUnit.CountsPerSecond;
            _UnitlessMode = false;
            // All seven display flags default to true, so bits 3 to 9 of the 16-bit flags word are
            // set for a fresh instance.
            _DisplayRadar = true;
            _DisplaySettingsMenu = true;
            _DisplayAlarmHistoryMenu = true;
            _DisplayFailureHistoryMenu = true;
            _DisplayInformationHistoryMenu = true;
            _DisplayDoseHistoryMenu = true;
            _DisplaySaturationMenu = true;
            // A fresh instance leaves bits 10 to 15 of the 16-bit flags word clear.
            _Reserved0 = 0;
            _TrendCurveDisplay = Eldalio.AccuRad.PrdComm.TrendCurveDisplay.BothMode;
            _Language = Language_1_3_0_11.English;
            // These eight discreet-mode defaults pack into the byte 0xC1: bit 0 (0x01), bit 6
            // (0x40) and bit 7 (0x80) are set.
            _AllowAlarmVibrationInDiscreetMode = true;
            _AllowAlarmSoundInDiscreetMode = false;
            _AllowAlarmLedInDiscreetMode = false;
            _AllowChirpVibrationInDiscreetMode = false;
            _AllowChirpSoundInDiscreetMode = false;
            _AllowChirpLedInDiscreetMode = false;
            _AllowAlarmSoundInEarphonesInDiscreetMode = true;
            _AllowChirpSoundInEarphonesInDiscreetMode = true;
            // These eight normal-mode defaults pack into the byte 0x47: bits 0, 1 and 2 (0x07)
            // plus bit 6 (0x40).
            _UseAlarmVibrationInNormalMode = true;
            _UseAlarmSoundInNormalMode = true;
            _UseAlarmLedInNormalMode = true;
            _UseChirpVibrationInNormalMode = false;
            _UseChirpSoundInNormalMode = false;
            _UseChirpLedInNormalMode = false;
            _UseAlarmSoundInEarphonesInNormalMode = true;
            _UseChirpSoundInEarphonesInNormalMode = false;
            // These eight search-mode defaults pack into the byte 0xB9: bit 0 (0x01), bits 3, 4
            // and 5 (0x38) and bit 7 (0x80).
            _UseAlarmVibrationInSearchMode = true;
            _UseAlarmSoundInSearchMode = false;
            _UseAlarmLedInSearchMode = false;
            _UseChirpVibrationInSearchMode = true;
            _UseChirpSoundInSearchMode = true;
            _UseChirpLedInSearchMode = true;
            _UseAlarmSoundInEarphonesInSearchMode = false;
            _UseChirpSoundInEarphonesInSearchMode = true;
            // The default levels are stored as-is and written unchanged by ToBinary. No upper
            // bound below 255 is enforced in this class.
            _SpeakerVolumeLevel = 85;
            _EarphonesVolumeLevel = 50;
            _FrontScreenBacklightLevel = 10;
            _SideScreenBacklightLevel = 15;
            // PinCode starts at 0 and is written as four zero bytes in the binary record.
            _PinCode = 0;
            // These nineteen PIN-protection defaults pack into the 32-bit word 0x0002BBDF, which
            // ToBinary writes as the bytes DF BB 02 00. Bits 5, 10, 14, 16 and 18 are clear and
            // bit 17 is set.
            _PinProtectDoseAlarmThresholds = true;
            _PinProtectHighDangerAlarmThresholds = true;
            _PinProtectLowAlarmThresholds = true;
            _PinProtectBluetoothConnection = true;
            _PinProtectDeviceCalibrationDateTime = true;
            _PinProtectDateTime = false;
            _PinProtectDisplayBehavior = true;
            _PinProtectDisplayUnits = true;
            _PinProtectResetDose = true;
            _PinProtectIndicatorsInDiscreetMode = true;
            _PinProtectIndicatorsForEarphones = false;
            _PinProtectIndicatorsInNormalMode = true;
            _PinProtectIndicatorsInSearchMode = true;
            _PinProtectClearAllHistories = true;
            _PinProtectSettings = false;
            _PinProtectLanguage = true;
            _PinProtectBatteryChemistry = false;
            _PinProtectSaturation = true;
            _PinProtectRadarCalibration = false;
            _ChirpDivider = 6;
        }

        /// <inheritdoc/>
        public override void ToBinary(BinaryWriter writer)
        {
            // Writes a fixed 29-byte layout: nine one-byte enums, a 16-bit flags word, two
            // one-byte enums, three flag bytes, four level bytes, a 32-bit PinCode, a 32-bit
            // PIN-protection word and one final byte. Each enum cast to byte keeps only the low
            // eight bits of its value.
            writer.Write((byte)_LowAlarmUnitMultiplier);
            writer.Write((byte)_HighAlarmUnitMultiplier);
            writer.Write((byte)_DangerUnitMultiplier);
            writer.Write((byte)_DoseAlarmUnitMultiplier);
            writer.Write((byte)_DoseDangerUnitMultiplier);
            writer.Write((byte)_DateFormat);
            writer.Write((byte)_TimeFormat);
            writer.Write((byte)_TimeZone);
            writer.Write((byte)_SystemUnit);
            // Builds the 16-bit flags word by ORing each flag into its own bit. Flags are read
            // through the properties, whose getters here return the same fields the enum writes
            // above use.
            ushort usData = 0;
            // The ternary gives 1 or 0, and the & 0x01 mask keeps the shift result to a single
            // bit.
            usData |= (ushort)((AutoSwitchToSearchModeOnAlarmAcknowledgement ? 1U : 0U) & 0x01);
            // Only bit 0 of the SearchModeUnit value is kept, at bit position 1.
            usData |= (ushort)(((byte)SearchModeUnit & 0x01) << 1);
            usData |= (ushort)(((UnitlessMode ? 1U : 0U) & 0x01) << 2);
            // For example, with only DisplayRadar and DisplaySettingsMenu true, the word is 0x0008
            // | 0x0010 = 0x0018, written as the bytes 0x18 then 0x00.
            usData |= (ushort)(((DisplayRadar ? 1U : 0U) & 0x01) << 3);
            usData |= (ushort)(((DisplaySettingsMenu ? 1U : 0U) & 0x01) << 4);
            usData |= (ushort)(((DisplayAlarmHistoryMenu ? 1U : 0U) & 0x01) << 5);
            usData |= (ushort)(((DisplayFailureHistoryMenu ? 1U : 0U) & 0x01) << 6);
            usData |= (ushort)(((DisplayInformationHistoryMenu ? 1U : 0U) & 0x01) << 7);
            usData |= (ushort)(((DisplayDoseHistoryMenu ? 1U : 0U) & 0x01) << 8);
            usData |= (ushort)(((DisplaySaturationMenu ? 1U : 0U) & 0x01) << 9);
            // Masking with 0x003F before shifting keeps Reserved0 to six bits, so it cannot spill
            // past bit 15. A Reserved0 of 3 becomes 0x0C00.
            usData |= (ushort)((Reserved0 & 0x003F) << 10);
            // BinaryWriter writes the ushort little-endian, so bits 0 to 7 land at offset 9 and
            // bits 8 to 15 at offset 10. FromBinary relies on the same byte order.
            writer.Write(usData);
            // Written directly after the flags word, at offset 11, followed by Language at offset
            // 12.
            writer.Write((byte)_TrendCurveDisplay);
            writer.Write((byte)_Language);
            // Packs the eight discreet-mode flags, one per bit from bit 0 to bit 7, into a single
            // byte at offset 13.
            byte bData = 0;
            bData |= (byte)((AllowAlarmVibrationInDiscreetMode ? 1U : 0U) & 0x01);
            bData |= (byte)(((AllowAlarmSoundInDiscreetMode ? 1U : 0U) & 0x01) << 1);
            bData |= (byte)(((AllowAlarmLedInDiscreetMode ? 1U : 0U) & 0x01) << 2);
            bData |= (byte)(((AllowChirpVibrationInDiscreetMode ? 1U : 0U) & 0x01) << 3);
            bData |= (byte)(((AllowChirpSoundInDiscreetMode ? 1U : 0U) & 0x01) << 4);
            bData |= (byte)(((AllowChirpLedInDiscreetMode ? 1U : 0U) & 0x01) << 5);
            bData |= (byte)(((AllowAlarmSoundInEarphonesInDiscreetMode ? 1U : 0U) & 0x01) << 6);
            bData |= (byte)(((AllowChirpSoundInEarphonesInDiscreetMode ? 1U : 0U) & 0x01) << 7);
            writer.Write(bData);
            // bData is reused for the next byte, so it must be cleared first. Otherwise the
            // discreet-mode bits would be ORed into the normal-mode byte.
            bData = 0;
            // Packs the eight normal-mode flags into the byte at offset 14, in the same bit order
            // as the discreet-mode byte.
            bData |= (byte)((UseAlarmVibrationInNormalMode ? 1U : 0U) & 0x01);
            bData |= (byte)(((UseAlarmSoundInNormalMode ? 1U : 0U) & 0x01) << 1);
            bData |= (byte)(((UseAlarmLedInNormalMode ? 1U : 0U) & 0x01) << 2);
            bData |= (byte)(((UseChirpVibrationInNormalMode ? 1U : 0U) & 0x01) << 3);
            bData |= (byte)(((UseChirpSoundInNormalMode ? 1U : 0U) & 0x01) << 4);
            bData |= (byte)(((UseChirpLedInNormalMode ? 1U : 0U) & 0x01) << 5);
            bData |= (byte)(((UseAlarmSoundInEarphonesInNormalMode ? 1U : 0U) & 0x01) << 6);
            bData |= (byte)(((UseChirpSoundInEarphonesInNormalMode ? 1U : 0U) & 0x01) << 7);
            writer.Write(bData);
            // Cleared again before the search-mode flags are packed into the byte at offset 15.
            bData = 0;
            // Convert.ToByte is used here instead of a cast. The largest value it receives is
            // 0x80, which fits in a byte, so it never throws.
            bData |= Convert.ToByte((UseAlarmVibrationInSearchMode ? 1U : 0U) & 0x01);
            bData |= Convert.ToByte(((UseAlarmSoundInSearchMode ? 1U : 0U) & 0x01) << 1);
            bData |= Convert.ToByte(((UseAlarmLedInSearchMode ? 1U : 0U) & 0x01) << 2);
            bData |= Convert.ToByte(((UseChirpVibrationInSearchMode ? 1U : 0U) & 0x01) << 3);
            bData |= Convert.ToByte(((UseChirpSoundInSearchMode ? 1U : 0U) & 0x01) << 4);
            bData |= Convert.ToByte(((UseChirpLedInSearchMode ? 1U : 0U) & 0x01) << 5);
            bData |= Convert.ToByte(((UseAlarmSoundInEarphonesInSearchMode ? 1U : 0U) & 0x01) << 6);
            bData |= Convert.ToByte(((UseChirpSoundInEarphonesInSearchMode ? 1U : 0U) & 0x01) << 7);
            writer.Write(bData);
            // The four levels are written raw, one byte each, at offsets 16 to 19.
            writer.Write(_SpeakerVolumeLevel);
            writer.Write(_EarphonesVolumeLevel);
            writer.Write(_FrontScreenBacklightLevel);
            writer.Write(_SideScreenBacklightLevel);
            // PinCode is written as a four-byte little-endian uint at offsets 20 to 23.
            writer.Write(_PinCode);
            // Builds the 32-bit PIN-protection word with one flag per bit from bit 0 to bit 18.
            // Bits 19 to 31 are always zero.
            uint uiData = 0;
            uiData |= (uint)((PinProtectDoseAlarmThresholds ? 1U : 0U) & 0x01);
            uiData |= (uint)(((PinProtectHighDangerAlarmThresholds ? 1U : 0U) & 0x01) << 1);
            uiData |= (uint)(((PinProtectLowAlarmThresholds ? 1U : 0U) & 0x01) << 2);
            uiData |= (uint)(((PinProtectBluetoothConnection ? 1U : 0U) & 0x01) << 3);
            uiData |= (uint)(((PinProtectDeviceCalibrationDateTime ? 1U : 0U) & 0x01) << 4);
            uiData |= (uint)(((PinProtectDateTime ? 1U : 0U) & 0x01) << 5);
            uiData |= (uint)(((PinProtectDisplayBehavior ? 1U : 0U) & 0x01) << 6);
            uiData |= (uint)(((PinProtectDisplayUnits ? 1U : 0U) & 0x01) << 7);
            uiData |= (uint)(((PinProtectResetDose ? 1U : 0U) & 0x01) << 8);
            uiData |= (uint)(((PinProtectIndicatorsInDiscreetMode ? 1U : 0U) & 0x01) << 9);
            uiData |= (uint)(((PinProtectIndicatorsForEarphones ? 1U : 0U) & 0x01) << 10);
            uiData |= (uint)(((PinProtectIndicatorsInNormalMode ? 1U : 0U) & 0x01) << 11);
            uiData |= (uint)(((PinProtectIndicatorsInSearchMode ? 1U : 0U) & 0x01) << 12);
            uiData |= (uint)(((PinProtectClearAllHistories ? 1U : 0U) & 0x01) << 13);
            uiData |= (uint)(((PinProtectSettings ? 1U : 0U) & 0x01) << 14);
            uiData |= (uint)(((PinProtectLanguage ? 1U : 0U) & 0x01) << 15);
            uiData |= (uint)(((PinProtectBatteryChemistry ? 1U : 0U) & 0x01) << 16);
            uiData |= (uint)(((PinProtectSaturation ? 1U : 0U) & 0x01) << 17);
            uiData |= (uint)(((PinProtectRadarCalibration ? 1U : 0U) & 0x01) << 18);
            // Written little-endian at offsets 24 to 27. With the constructor defaults the word is
            // 0x0002BBDF, which produces the bytes DF BB 02 00.
            writer.Write(uiData);
            // The final byte at offset 28, bringing the record to 29 bytes.
            writer.Write(_ChirpDivider);
        }

        /// <inheritdoc/>
        public override void FromBinary(BinaryReader reader)
        {
            // Reads the record in exactly the order ToBinary writes it, assigning fields directly
            // so that no PropertyChanged events fire. Each enum byte is cast without validation,
            // so an undefined value is stored as-is. If the stream ends early, the fields read so
            // far keep their new values.
            _LowAlarmUnitMultiplier = (UnitMultiplier)(reader.ReadByte());
            _HighAlarmUnitMultiplier = (UnitMultiplier)(reader.ReadByte());
            _DangerUnitMultiplier = (UnitMultiplier)(reader.ReadByte());
            _DoseAlarmUnitMultiplier = (UnitMultiplier)(reader.ReadByte());
            _DoseDangerUnitMultiplier = (UnitMultiplier)(reader.ReadByte());
            _DateFormat = (DateFormat)(reader.ReadByte());
            _TimeFormat = (TimeFormat)(reader.ReadByte());
            _TimeZone = (TimeZone)(reader.ReadByte());
            _SystemUnit = (SystemUnit)(reader.ReadByte());
            // ReadUInt16 reads two bytes little-endian, matching the order in which ToBinary wrote
            // the flags word.
            ushort usData = reader.ReadUInt16();
            // Each flag is recovered by shifting its bit down to position 0 and testing it against
            // 0x01.
            _AutoSwitchToSearchModeOnAlarmAcknowledgement = (((usData >> 0) & 0x01) != 0);
            // Because only one bit is read, SearchModeUnit can come back only as the enum value 0
            // or 1.
            _SearchModeUnit = (SearchModeUnit)((usData >> 1) & 0x01);
            _UnitlessMode = (((usData >> 2) & 0x01) != 0);
            _DisplayRadar = (((usData >> 3) & 0x01) != 0);
            _DisplaySettingsMenu = (((usData >> 4) & 0x01) != 0);
            _DisplayAlarmHistoryMenu = (((usData >> 5) & 0x01) != 0);
            _DisplayFailureHistoryMenu = (((usData >> 6) & 0x01) != 0);
            _DisplayInformationHistoryMenu = (((usData >> 7) & 0x01) != 0);
            _DisplayDoseHistoryMenu = (((usData >> 8) & 0x01) != 0);
            _DisplaySaturationMenu = (((usData >> 9) & 0x01) != 0);
            // Reserved0 gets the top six bits of the word, giving a value from 0 to 63. A word of
            // 0x0C18, for example, gives Reserved0 = 3.
            _Reserved0 = (uint)((usData >> 10) & 0x003F);
            _TrendCurveDisplay = (TrendCurveDisplay)(reader.ReadByte());
            _Language = (Language_1_3_0_11)(reader.ReadByte());
            // Unpacks the discreet-mode byte with bit 0 to bit 7 in the same order ToBinary used.
            // The default byte 0xC1 gives true for bits 0, 6 and 7 and false for the rest.
            byte bData = reader.ReadByte();
            _AllowAlarmVibrationInDiscreetMode = (((bData >> 0) & 0x01) != 0);
            _AllowAlarmSoundInDiscreetMode = (((bData >> 1) & 0x01) != 0);
            _AllowAlarmLedInDiscreetMode = (((bData >> 2) & 0x01) != 0);
            _AllowChirpVibrationInDiscreetMode = (((bData >> 3) & 0x01) != 0);
            _AllowChirpSoundInDiscreetMode = (((bData >> 4) & 0x01) != 0);
            _AllowChirpLedInDiscreetMode = (((bData >> 5) & 0x01) != 0);
            _AllowAlarmSoundInEarphonesInDiscreetMode = (((bData >> 6) & 0x01) != 0);
            _AllowChirpSoundInEarphonesInDiscreetMode = (((bData >> 7) & 0x01) != 0);
            // Reads the normal-mode byte into a fresh bData, replacing the discreet-mode value.
            bData = reader.ReadByte();
            _UseAlarmVibrationInNormalMode = (((bData >> 0) & 0x01) != 0);
            _UseAlarmSoundInNormalMode = (((bData >> 1) & 0x01) != 0);
            _UseAlarmLedInNormalMode = (((bData >> 2) & 0x01) != 0);
            _UseChirpVibrationInNormalMode = (((bData >> 3) & 0x01) != 0);
            _UseChirpSoundInNormalMode = (((bData >> 4) & 0x01) != 0);
            _UseChirpLedInNormalMode = (((bData >> 5) & 0x01) != 0);
            _UseAlarmSoundInEarphonesInNormalMode = (((bData >> 6) & 0x01) != 0);
            _UseChirpSoundInEarphonesInNormalMode = (((bData >> 7) & 0x01) != 0);
            // Reads the search-mode byte. A value of 0xB9 reproduces the constructor's search-mode
            // defaults.
            bData = reader.ReadByte();
            _UseAlarmVibrationInSearchMode = (((bData >> 0) & 0x01) != 0);
            _UseAlarmSoundInSearchMode = (((bData >> 1) & 0x01) != 0);
            _UseAlarmLedInSearchMode = (((bData >> 2) & 0x01) != 0);
            _UseChirpVibrationInSearchMode = (((bData >> 3) & 0x01) != 0);
            _UseChirpSoundInSearchMode = (((bData >> 4) & 0x01) != 0);
            _UseChirpLedInSearchMode = (((bData >> 5) & 0x01) != 0);
            _UseAlarmSoundInEarphonesInSearchMode = (((bData >> 6) & 0x01) != 0);
            _UseChirpSoundInEarphonesInSearchMode = (((bData >> 7) & 0x01) != 0);
            // The four level bytes are taken as-is, with no range check beyond what a byte holds.
            _SpeakerVolumeLevel = reader.ReadByte();
            _EarphonesVolumeLevel = reader.ReadByte();
            _FrontScreenBacklightLevel = reader.ReadByte();
            _SideScreenBacklightLevel = reader.ReadByte();
            // Reads PinCode as a four-byte little-endian uint from offsets 20 to 23.
            _PinCode = reader.ReadUInt32();
            // Only bits 0 to 18 of this word are read back. Any of bits 19 to 31 that are set in
            // the input are ignored and lost.
            uint uiData = reader.ReadUInt32();
            _PinProtectDoseAlarmThresholds = (((uiData >> 0) & 0x01) != 0);
            _PinProtectHighDangerAlarmThresholds = (((uiData >> 1) & 0x01) != 0);
            _PinProtectLowAlarmThresholds = (((uiData >> 2) & 0x01) != 0);
            _PinProtectBluetoothConnection = (((uiData >> 3) & 0x01) != 0);
            _PinProtectDeviceCalibrationDateTime = (((uiData >> 4) & 0x01) != 0);
            _PinProtectDateTime = (((uiData >> 5) & 0x01) != 0);
            _PinProtectDisplayBehavior = (((uiData >> 6) & 0x01) != 0);
            _PinProtectDisplayUnits = (((uiData >> 7) & 0x01) != 0);
            _PinProtectResetDose = (((uiData >> 8) & 0x01) != 0);
            _PinProtectIndicatorsInDiscreetMode = (((uiData >> 9) & 0x01) != 0);
            _PinProtectIndicatorsForEarphones = (((uiData >> 10) & 0x01) != 0);
            _PinProtectIndicatorsInNormalMode = (((uiData >> 11) & 0x01) != 0);
            _PinProtectIndicatorsInSearchMode = (((uiData >> 12) & 0x01) != 0);
            _PinProtectClearAllHistories = (((uiData >> 13) & 0x01) != 0);
            _PinProtectSettings = (((uiData >> 14) & 0x01) != 0);
            _PinProtectLanguage = (((uiData >> 15) & 0x01) != 0);
            _PinProtectBatteryChemistry = (((uiData >> 16) & 0x01) != 0);
            _PinProtectSaturation = (((uiData >> 17) & 0x01) != 0);
            _PinProtectRadarCalibration = (((uiData >> 18) & 0x01) != 0);
            // The last byte read. A reader positioned correctly consumes exactly the 29 bytes that
            // ToBinary writes.
            _ChirpDivider = reader.ReadByte();
        }

        /// <inheritdoc/>
        public override void ToXml(XmlWriter writer)
        {
            // Writes all fields as child elements of a single HmiSettings element, in the same
            // order FromXml reads them. The caller supplies the writer and is responsible for
            // anything outside this element.
            writer.WriteStartElement("HmiSettings");
            // Enum ToString gives the member name, or the number as digits for an undefined value.
            // Enum.Parse in FromXml accepts either form, so both round-trip.
            writer.WriteElementString("LowAlarmUnitMultiplier", _LowAlarmUnitMultiplier.ToString());
            writer.WriteElementString("HighAlarmUnitMultiplier", _HighAlarmUnitMultiplier.ToString());
            writer.WriteElementString("DangerUnitMultiplier", _DangerUnitMultiplier.ToString());
            writer.WriteElementString("DoseAlarmUnitMultiplier", _DoseAlarmUnitMultiplier.ToString());
            writer.WriteElementString("DoseDangerUnitMultiplier", _DoseDangerUnitMultiplier.ToString());
            writer.WriteElementString("DateFormat", _DateFormat.ToString());
            writer.WriteElementString("TimeFormat", _TimeFormat.ToString());
            writer.WriteElementString("TimeZone", _TimeZone.ToString());
            writer.WriteElementString("SystemUnit", _SystemUnit.ToString());
            // bool.ToString produces True or False. FromXml compares the text against "true"
            // ignoring case, so these values round-trip.
            writer.WriteElementString("AutoSwitchToSearchModeOnAlarmAcknowledgement", _AutoSwitchToSearchModeOnAlarmAcknowledgement.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("SearchModeUnit", _SearchModeUnit.ToString());
            writer.WriteElementString("UnitlessMode", _UnitlessMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayRadar", _DisplayRadar.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplaySettingsMenu", _DisplaySettingsMenu.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayAlarmHistoryMenu", _DisplayAlarmHistoryMenu.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayFailureHistoryMenu", _DisplayFailureHistoryMenu.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayInformationHistoryMenu", _DisplayInformationHistoryMenu.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayDoseHistoryMenu", _DisplayDoseHistoryMenu.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplaySaturationMenu", _DisplaySaturationMenu.ToString(CultureInfo.InvariantCulture));
            // Writes the full uint here, not the six-bit value used in the binary record.
            writer.WriteElementString("Reserved0", _Reserved0.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("TrendCurveDisplay", _TrendCurveDisplay.ToString());
            // Language is written by name, not as the byte used in the binary record.
            writer.WriteElementString("Language", _Language.ToString());
            writer.WriteElementString("AllowAlarmVibrationInDiscreetMode", _AllowAlarmVibrationInDiscreetMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AllowAlarmSoundInDiscreetMode", _AllowAlarmSoundInDiscreetMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AllowAlarmLedInDiscreetMode", _AllowAlarmLedInDiscreetMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AllowChirpVibrationInDiscreetMode", _AllowChirpVibrationInDiscreetMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AllowChirpSoundInDiscreetMode", _AllowChirpSoundInDiscreetMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AllowChirpLedInDiscreetMode", _AllowChirpLedInDiscreetMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AllowAlarmSoundInEarphonesInDiscreetMode", _AllowAlarmSoundInEarphonesInDiscreetMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AllowChirpSoundInEarphonesInDiscreetMode", _AllowChirpSoundInEarphonesInDiscreetMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("UseAlarmVibrationInNormalMode", _UseAlarmVibrationInNormalMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("UseAlarmSoundInNormalMode", _UseAlarmSoundInNormalMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("UseAlarmLedInNormalMode", _UseAlarmLedInNormalMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("UseChirpVibrationInNormalMode", _UseChirpVibrationInNormalMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("UseChirpSoundInNormalMode", _UseChirpSoundInNormalMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("UseChirpLedInNormalMode", _UseChirpLedInNormalMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("UseAlarmSoundInEarphonesInNormalMode", _UseAlarmSoundInEarphonesInNormalMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("UseChirpSoundInEarphonesInNormalMode", _UseChirpSoundInEarphonesInNormalMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("UseAlarmVibrationInSearchMode", _UseAlarmVibrationInSearchMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("UseAlarmSoundInSearchMode", _UseAlarmSoundInSearchMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("UseAlarmLedInSearchMode", _UseAlarmLedInSearchMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("UseChirpVibrationInSearchMode", _UseChirpVibrationInSearchMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("UseChirpSoundInSearchMode", _UseChirpSoundInSearchMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("UseChirpLedInSearchMode", _UseChirpLedInSearchMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("UseAlarmSoundInEarphonesInSearchMode", _UseAlarmSoundInEarphonesInSearchMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("UseChirpSoundInEarphonesInSearchMode", _UseChirpSoundInEarphonesInSearchMode.ToString(CultureInfo.InvariantCulture));
            // Numbers are formatted with the invariant culture, so the text is the same whatever
            // the current culture is and byte.Parse in FromXml reads it back.
            writer.WriteElementString("SpeakerVolumeLevel", _SpeakerVolumeLevel.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("EarphonesVolumeLevel", _EarphonesVolumeLevel.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("FrontScreenBacklightLevel", _FrontScreenBacklightLevel.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("SideScreenBacklightLevel", _SideScreenBacklightLevel.ToString(CultureInfo.InvariantCulture));
            // PinCode is written as plain decimal text.
            writer.WriteElementString("PinCode", _PinCode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectDoseAlarmThresholds", _PinProtectDoseAlarmThresholds.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectHighDangerAlarmThresholds", _PinProtectHighDangerAlarmThresholds.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectLowAlarmThresholds", _PinProtectLowAlarmThresholds.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectBluetoothConnection", _PinProtectBluetoothConnection.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectDeviceCalibrationDateTime", _PinProtectDeviceCalibrationDateTime.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectDateTime", _PinProtectDateTime.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectDisplayBehavior", _PinProtectDisplayBehavior.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectDisplayUnits", _PinProtectDisplayUnits.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectResetDose", _PinProtectResetDose.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectIndicatorsInDiscreetMode", _PinProtectIndicatorsInDiscreetMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectIndicatorsForEarphones", _PinProtectIndicatorsForEarphones.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectIndicatorsInNormalMode", _PinProtectIndicatorsInNormalMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectIndicatorsInSearchMode", _PinProtectIndicatorsInSearchMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectClearAllHistories", _PinProtectClearAllHistories.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectSettings", _PinProtectSettings.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectLanguage", _PinProtectLanguage.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectBatteryChemistry", _PinProtectBatteryChemistry.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectSaturation", _PinProtectSaturation.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectRadarCalibration", _PinProtectRadarCalibration.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("ChirpDivider", _ChirpDivider.ToString(CultureInfo.InvariantCulture));
            // Closes the HmiSettings element. Every value is written as an element, so the output
            // contains no attributes.
            writer.WriteEndElement();
        }

        /// <inheritdoc/>
        public override void FromXml(XmlReader reader)
        {
            // ReadStartElement throws if the current content node is not an HmiSettings element.
            // Each following read also checks its element name, so elements must appear in exactly
            // the order ToXml writes them.
            reader.ReadStartElement("HmiSettings");
            // ReadElementContentAsString with an empty namespace requires the named element next
            // and throws XmlException otherwise. Enum.Parse here is case-sensitive and throws
            // ArgumentException for an unknown name or empty text.
            _LowAlarmUnitMultiplier = (UnitMultiplier)(Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("LowAlarmUnitMultiplier", "")));
            _HighAlarmUnitMultiplier = (UnitMultiplier)(Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("HighAlarmUnitMultiplier", "")));
            _DangerUnitMultiplier = (UnitMultiplier)(Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("DangerUnitMultiplier", "")));
            _DoseAlarmUnitMultiplier = (UnitMultiplier)(Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("DoseAlarmUnitMultiplier", "")));
            _DoseDangerUnitMultiplier = (UnitMultiplier)(Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("DoseDangerUnitMultiplier", "")));
            _DateFormat = (DateFormat)(Enum.Parse(typeof(DateFormat), reader.ReadElementContentAsString("DateFormat", "")));
            _TimeFormat = (TimeFormat)(Enum.Parse(typeof(TimeFormat), reader.ReadElementContentAsString("TimeFormat", "")));
            _TimeZone = (TimeZone)(Enum.Parse(typeof(TimeZone), reader.ReadElementContentAsString("TimeZone", "")));
            _SystemUnit = (SystemUnit)(Enum.Parse(typeof(SystemUnit), reader.ReadElementContentAsString("SystemUnit", "")));
            // Any text other than "true" in any letter case becomes false: "1", "yes" and an empty
            // element all give false, and none of them throws.
            _AutoSwitchToSearchModeOnAlarmAcknowledgement = ((reader.ReadElementContentAsString("AutoSwitchToSearchModeOnAlarmAcknowledgement", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            // SearchModeUnit is parsed as the full enum value here. The one-bit limit applies only
            // to the binary record.
            _SearchModeUnit = (SearchModeUnit)(Enum.Parse(typeof(SearchModeUnit), reader.ReadElementContentAsString("SearchModeUnit", "")));
            _UnitlessMode = ((reader.ReadElementContentAsString("UnitlessMode", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _DisplayRadar = ((reader.ReadElementContentAsString("DisplayRadar", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _DisplaySettingsMenu = ((reader.ReadElementContentAsString("DisplaySettingsMenu", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _DisplayAlarmHistoryMenu = ((reader.ReadElementContentAsString("DisplayAlarmHistoryMenu", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _DisplayFailureHistoryMenu = ((reader.ReadElementContentAsString("DisplayFailureHistoryMenu", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _DisplayInformationHistoryMenu = ((reader.ReadElementContentAsString("DisplayInformationHistoryMenu", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _DisplayDoseHistoryMenu = ((reader.ReadElementContentAsString("DisplayDoseHistoryMenu", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _DisplaySaturationMenu = ((reader.ReadElementContentAsString("DisplaySaturationMenu", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            // uint.Parse accepts the whole uint range, so Reserved0 can hold values above 63 after
            // an XML load. It throws FormatException on empty or non-numeric text and
            // OverflowException on values that do not fit.
            _Reserved0 = uint.Parse(reader.ReadElementContentAsString("Reserved0", ""), CultureInfo.InvariantCulture);
            _TrendCurveDisplay = (TrendCurveDisplay)(Enum.Parse(typeof(TrendCurveDisplay), reader.ReadElementContentAsString("TrendCurveDisplay", "")));
            // Parses Language by name or number. An empty element throws ArgumentException.
            _Language = (Language_1_3_0_11)(Enum.Parse(typeof(Language_1_3_0_11), reader.ReadElementContentAsString("Language", "")));
            _AllowAlarmVibrationInDiscreetMode = ((reader.ReadElementContentAsString("AllowAlarmVibrationInDiscreetMode", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _AllowAlarmSoundInDiscreetMode = ((reader.ReadElementContentAsString("AllowAlarmSoundInDiscreetMode", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _AllowAlarmLedInDiscreetMode = ((reader.ReadElementContentAsString("AllowAlarmLedInDiscreetMode", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _AllowChirpVibrationInDiscreetMode = ((reader.ReadElementContentAsString("AllowChirpVibrationInDiscreetMode", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _AllowChirpSoundInDiscreetMode = ((reader.ReadElementContentAsString("AllowChirpSoundInDiscreetMode", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _AllowChirpLedInDiscreetMode = ((reader.ReadElementContentAsString("AllowChirpLedInDiscreetMode", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _AllowAlarmSoundInEarphonesInDiscreetMode = ((reader.ReadElementContentAsString("AllowAlarmSoundInEarphonesInDiscreetMode", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _AllowChirpSoundInEarphonesInDiscreetMode = ((reader.ReadElementContentAsString("AllowChirpSoundInEarphonesInDiscreetMode", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseAlarmVibrationInNormalMode = ((reader.ReadElementContentAsString("UseAlarmVibrationInNormalMode", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseAlarmSoundInNormalMode = ((reader.ReadElementContentAsString("UseAlarmSoundInNormalMode", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseAlarmLedInNormalMode = ((reader.ReadElementContentAsString("UseAlarmLedInNormalMode", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseChirpVibrationInNormalMode = ((reader.ReadElementContentAsString("UseChirpVibrationInNormalMode", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseChirpSoundInNormalMode = ((reader.ReadElementContentAsString("UseChirpSoundInNormalMode", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseChirpLedInNormalMode = ((reader.ReadElementContentAsString("UseChirpLedInNormalMode", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseAlarmSoundInEarphonesInNormalMode = ((reader.ReadElementContentAsString("UseAlarmSoundInEarphonesInNormalMode", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseChirpSoundInEarphonesInNormalMode = ((reader.ReadElementContentAsString("UseChirpSoundInEarphonesInNormalMode", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseAlarmVibrationInSearchMode = ((reader.ReadElementContentAsString("UseAlarmVibrationInSearchMode", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseAlarmSoundInSearchMode = ((reader.ReadElementContentAsString("UseAlarmSoundInSearchMode", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseAlarmLedInSearchMode = ((reader.ReadElementContentAsString("UseAlarmLedInSearchMode", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseChirpVibrationInSearchMode = ((reader.ReadElementContentAsString("UseChirpVibrationInSearchMode", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseChirpSoundInSearchMode = ((reader.ReadElementContentAsString("UseChirpSoundInSearchMode", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseChirpLedInSearchMode = ((reader.ReadElementContentAsString("UseChirpLedInSearchMode", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseAlarmSoundInEarphonesInSearchMode = ((reader.ReadElementContentAsString("UseAlarmSoundInEarphonesInSearchMode", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseChirpSoundInEarphonesInSearchMode = ((reader.ReadElementContentAsString("UseChirpSoundInEarphonesInSearchMode", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            // byte.Parse throws OverflowException for text such as 256 and FormatException for
            // empty text. Values from 0 to 255 load unchanged.
            _SpeakerVolumeLevel = byte.Parse(reader.ReadElementContentAsString("SpeakerVolumeLevel", ""), CultureInfo.InvariantCulture);
            _EarphonesVolumeLevel = byte.Parse(reader.ReadElementContentAsString("EarphonesVolumeLevel", ""), CultureInfo.InvariantCulture);
            _FrontScreenBacklightLevel = byte.Parse(reader.ReadElementContentAsString("FrontScreenBacklightLevel", ""), CultureInfo.InvariantCulture);
            _SideScreenBacklightLevel = byte.Parse(reader.ReadElementContentAsString("SideScreenBacklightLevel", ""), CultureInfo.InvariantCulture);
            // PinCode accepts decimal text from 0 to 4294967295 under the invariant culture.
            _PinCode = uint.Parse(reader.ReadElementContentAsString("PinCode", ""), CultureInfo.InvariantCulture);
            _PinProtectDoseAlarmThresholds = ((reader.ReadElementContentAsString("PinProtectDoseAlarmThresholds", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectHighDangerAlarmThresholds = ((reader.ReadElementContentAsString("PinProtectHighDangerAlarmThresholds", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectLowAlarmThresholds = ((reader.ReadElementContentAsString("PinProtectLowAlarmThresholds", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectBluetoothConnection = ((reader.ReadElementContentAsString("PinProtectBluetoothConnection", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectDeviceCalibrationDateTime = ((reader.ReadElementContentAsString("PinProtectDeviceCalibrationDateTime", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectDateTime = ((reader.ReadElementContentAsString("PinProtectDateTime", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectDisplayBehavior = ((reader.ReadElementContentAsString("PinProtectDisplayBehavior", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectDisplayUnits = ((reader.ReadElementContentAsString("PinProtectDisplayUnits", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectResetDose = ((reader.ReadElementContentAsString("PinProtectResetDose", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectIndicatorsInDiscreetMode = ((reader.ReadElementContentAsString("PinProtectIndicatorsInDiscreetMode", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectIndicatorsForEarphones = ((reader.ReadElementContentAsString("PinProtectIndicatorsForEarphones", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectIndicatorsInNormalMode = ((reader.ReadElementContentAsString("PinProtectIndicatorsInNormalMode", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectIndicatorsInSearchMode = ((reader.ReadElementContentAsString("PinProtectIndicatorsInSearchMode", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectClearAllHistories = ((reader.ReadElementContentAsString("PinProtectClearAllHistories", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectSettings = ((reader.ReadElementContentAsString("PinProtectSettings", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectLanguage = ((reader.ReadElementContentAsString("PinProtectLanguage", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectBatteryChemistry = ((reader.ReadElementContentAsString("PinProtectBatteryChemistry", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            // Uses the same case-insensitive "true" test as the other flags.
            _PinProtectSaturation = ((reader.ReadElementContentAsString("PinProtectSaturation", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectRadarCalibration = ((reader.ReadElementContentAsString("PinProtectRadarCalibration", "")).Equals("true", StringComparison.OrdinalIgnoreCase));
            // The last child element. It is parsed as a byte like the level fields.
            _ChirpDivider = byte.Parse(reader.ReadElementContentAsString("ChirpDivider", ""), CultureInfo.InvariantCulture);
            // Consumes the closing HmiSettings tag. Any extra child element left before it makes
            // this call throw.
            reader.ReadEndElement();
        }

        /// <inheritdoc/>
        public override uint? GetBinaryByteSize()
        {
            // Returns null rather than a count, so callers get no byte size from this method even
            // though ToBinary always writes 29 bytes.
            return null;
        }
    }
}
