/*
 * Holds one block of device display, indicator, sound, backlight and PIN-protection settings in
 * private fields, and moves that block between three forms: change-notifying properties, a packed
 * 29-byte binary frame, and an XML element with one child per setting. The constructor seeds every
 * field, so a fresh object serialises to a known frame with no setter call. ToBinary and
 * FromBinary share one byte order and bit layout, and ToXml and FromXml share one element order,
 * so each pair must change together. The two forms do not carry the same amount: the frame holds
 * six bits of Reserved0 and one bit of SearchModeUnit, while the XML holds both whole.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Globalization;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Settings block for the device's display and indicator behaviour. A property setter raises
    /// PropertyChanged only when the new value differs from the stored one. ToBinary/FromBinary and
    /// ToXml/FromXml move the whole block at once and bypass the setters.
    /// </summary>
    public class HmiSettings_1_2_0_11 : HmiSettings
    {
        /// <summary>
        /// The five unit multipliers fill frame offsets 0 to 4 in this declaration order, one byte
        /// each, and they are also the first five children that ToXml writes. They default to Nano,
        /// Nano, Micro, Micro and Base.
        /// </summary>
        private UnitMultiplier _LowAlarmUnitMultiplier;
        private UnitMultiplier _HighAlarmUnitMultiplier;
        private UnitMultiplier _DangerUnitMultiplier;
        private UnitMultiplier _DoseAlarmUnitMultiplier;
        private UnitMultiplier _DoseDangerUnitMultiplier;
        /// <summary>
        /// The date format travels at offset 5 and the time format at offset 6. Neither is checked
        /// against its enum's members, so an undefined value is stored, sent as its low byte and
        /// written to XML as a number.
        /// </summary>
        private DateFormat _DateFormat;
        private TimeFormat _TimeFormat;
        /// <summary>
        /// TimeZone resolves to the TimeZone type of this or an enclosing namespace, which takes
        /// precedence over System.TimeZone from the using directive. The (byte) cast and Enum.Parse
        /// below rely on that.
        /// </summary>
        private TimeZone _TimeZone;
        /// <summary>
        /// Offset 8, the last of the nine one-byte enums, with the TimeZone field at offset 7 just
        /// before it. The default is RoentgenEquivalentMan.
        /// </summary>
        private SystemUnit _SystemUnit;
        /// <summary>
        /// Bit 0 of the 16-bit display word at offsets 9 and 10. It defaults to false, so a fresh
        /// frame has that bit clear.
        /// </summary>
        private bool _AutoSwitchToSearchModeOnAlarmAcknowledgement;
        /// <summary>
        /// The binary frame keeps one bit of this value. ToXml writes the member name and FromXml
        /// parses it back, so the XML round trip preserves any member. For a member whose value is
        /// above 1, loading the same settings once from binary and once from XML can therefore give
        /// two different results here.
        /// </summary>
        private SearchModeUnit _SearchModeUnit;
        /// <summary>
        /// Bit 2 of the display word. It defaults to false.
        /// </summary>
        private bool _UnitlessMode;
        /// <summary>
        /// This flag and the six Display flags after it take bits 3 to 9 of the display word in
        /// declaration order. All seven default to true, which puts 0x03F8 into a fresh word.
        /// </summary>
        private bool _DisplayRadar;
        private bool _DisplaySettingsMenu;
        private bool _DisplayAlarmHistoryMenu;
        private bool _DisplayFailureHistoryMenu;
        private bool _DisplayInformationHistoryMenu;
        private bool _DisplayDoseHistoryMenu;
        private bool _DisplaySaturationMenu;
        /// <summary>
        /// This field is stored as a full UInt32, but the frame gives it only bits 10 to 15 of the
        /// display word. A value of 64 has no bits in that six-bit window, so it is sent as 0 and a
        /// binary round trip returns 0. ToXml writes 64 and FromXml restores it.
        /// </summary>
        private UInt32 _Reserved0;
        /// <summary>
        /// Offset 11 of the frame, one byte. The default is BothMode.
        /// </summary>
        private TrendCurveDisplay _TrendCurveDisplay;
        /// <summary>
        /// Offset 12 of the frame, one byte. English is the default, and the property over this
        /// field is declared only on this class.
        /// </summary>
        private Language_1_2_0_3 _Language;
        /// <summary>
        /// The eight discreet-mode permissions, from alarm vibration here to chirp sound in
        /// earphones, map in declaration order to bits 0 to 7 of the byte at offset 13. In each of
        /// the three indicator bytes the order is alarm vibration, alarm sound, alarm LED, chirp
        /// vibration, chirp sound, chirp LED, alarm earphones, then chirp earphones.
        /// </summary>
        private bool _AllowAlarmVibrationInDiscreetMode;
        private bool _AllowAlarmSoundInDiscreetMode;
        private bool _AllowAlarmLedInDiscreetMode;
        private bool _AllowChirpVibrationInDiscreetMode;
        private bool _AllowChirpSoundInDiscreetMode;
        private bool _AllowChirpLedInDiscreetMode;
        private bool _AllowAlarmSoundInEarphonesInDiscreetMode;
        private bool _AllowChirpSoundInEarphonesInDiscreetMode;
        /// <summary>
        /// The eight normal-mode flags fill the byte at offset 14. Bit n holds the nth field of
        /// this group, in the same alarm-then-chirp order as the discreet group.
        /// </summary>
        private bool _UseAlarmVibrationInNormalMode;
        private bool _UseAlarmSoundInNormalMode;
        private bool _UseAlarmLedInNormalMode;
        private bool _UseChirpVibrationInNormalMode;
        private bool _UseChirpSoundInNormalMode;
        private bool _UseChirpLedInNormalMode;
        private bool _UseAlarmSoundInEarphonesInNormalMode;
        private bool _UseChirpSoundInEarphonesInNormalMode;
        /// <summary>
        /// The search-mode flags fill the byte at offset 15 with the same bit order. In this group
        /// the chirp indicators default on, and alarm sound and alarm LED default off.
        /// </summary>
        private bool _UseAlarmVibrationInSearchMode;
        private bool _UseAlarmSoundInSearchMode;
        private bool _UseAlarmLedInSearchMode;
        private bool _UseChirpVibrationInSearchMode;
        private bool _UseChirpSoundInSearchMode;
        private bool _UseChirpLedInSearchMode;
        private bool _UseAlarmSoundInEarphonesInSearchMode;
        private bool _UseChirpSoundInEarphonesInSearchMode;
        /// <summary>
        /// The four levels occupy offsets 16 to 19 as raw bytes, speaker first and side backlight
        /// last. The defaults 85, 50, 10 and 15 go out as 55 32 0A 0F.
        /// </summary>
        private byte _SpeakerVolumeLevel;
        private byte _EarphonesVolumeLevel;
        private byte _FrontScreenBacklightLevel;
        private byte _SideScreenBacklightLevel;
        /// <summary>
        /// Sent as four little-endian bytes at offsets 20 to 23 and written to XML as decimal text.
        /// For example, 1234 is 0x000004D2, which goes out as D2 04 00 00 and appears in XML as
        /// 1234.
        /// </summary>
        private UInt32 _PinCode;
        /// <summary>
        /// This field and the eighteen PinProtect fields after it map in declaration order to bits
        /// 0 to 18 of the protection word at offsets 24 to 27. Fourteen of the nineteen default to
        /// true.
        /// </summary>
        private bool _PinProtectDoseAlarmThresholds;
        private bool _PinProtectHighDangerAlarmThresholds;
        private bool _PinProtectLowAlarmThresholds;
        private bool _PinProtectBluetoothConnection;
        private bool _PinProtectDeviceCalibrationDateTime;
        private bool _PinProtectDateTime;
        private bool _PinProtectDisplayBehavior;
        private bool _PinProtectDisplayUnits;
        private bool _PinProtectResetDose;
        private bool _PinProtectIndicatorsInDiscreetMode;
        private bool _PinProtectIndicatorsForEarphones;
        private bool _PinProtectIndicatorsInNormalMode;
        private bool _PinProtectIndicatorsInSearchMode;
        private bool _PinProtectClearAllHistories;
        private bool _PinProtectSettings;
        private bool _PinProtectLanguage;
        private bool _PinProtectBatteryChemistry;
        private bool _PinProtectSaturation;
        private bool _PinProtectRadarCalibration;
        /// <summary>
        /// The last byte of the frame, at offset 28, and the last child element in the XML. The
        /// default is 6, sent as 06.
        /// </summary>
        private byte _ChirpDivider;

        /// <summary>
        /// Raised with the property name as a string. Each string must match its property's name
        /// exactly, or bound listeners miss the change.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This is the pattern for every property below. The event fires only on an actual change,
        /// so assigning the current value again raises nothing. When renaming a property, the event
        /// name string has to be updated with it.
        /// </summary>
        public override UnitMultiplier LowAlarmUnitMultiplier
        {
            get { return _LowAlarmUnitMultiplier; }
            set
            {
                if (_LowAlarmUnitMultiplier != value)
                {
                    _LowAlarmUnitMultiplier = value;
                    // The event is raised after the field is stored, so a handler that reads the
                    // property sees the new value. If a handler assigns the same value back, the
                    // comparison above stops a second event. Assigning a different value raises a
                    // nested event before this call returns.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("LowAlarmUnitMultiplier"));
                }
            }
        }
        public override UnitMultiplier HighAlarmUnitMultiplier
        {
            get { return _HighAlarmUnitMultiplier; }
            set
            {
                if (_HighAlarmUnitMultiplier != value)
                {
                    _HighAlarmUnitMultiplier = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("HighAlarmUnitMultiplier"));
                }
            }
        }
        public override UnitMultiplier DangerUnitMultiplier
        {
            get { return _DangerUnitMultiplier; }
            set
            {
                if (_DangerUnitMultiplier != value)
                {
                    _DangerUnitMultiplier = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DangerUnitMultiplier"));
                }
            }
        }
        public override UnitMultiplier DoseAlarmUnitMultiplier
        {
            get { return _DoseAlarmUnitMultiplier; }
            set
            {
                if (_DoseAlarmUnitMultiplier != value)
                {
                    _DoseAlarmUnitMultiplier = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DoseAlarmUnitMultiplier"));
                }
            }
        }
        public override UnitMultiplier DoseDangerUnitMultiplier
        {
            get { return _DoseDangerUnitMultiplier; }
            set
            {
                if (_DoseDangerUnitMultiplier != value)
                {
                    _DoseDangerUnitMultiplier = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DoseDangerUnitMultiplier"));
                }
            }
        }
        /// <summary>
        /// No setter in this class validates or clamps its value. The equality test is the sole
        /// filter, and it decides only whether PropertyChanged fires, not whether the value is
        /// kept.
        /// </summary>
        public override DateFormat DateFormat
        {
            get { return _DateFormat; }
            set
            {
                if (_DateFormat != value)
                {
                    _DateFormat = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DateFormat"));
                }
            }
        }
        public override TimeFormat TimeFormat
        {
            get { return _TimeFormat; }
            set
            {
                if (_TimeFormat != value)
                {
                    _TimeFormat = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("TimeFormat"));
                }
            }
        }
        public override TimeZone TimeZone
        {
            get { return _TimeZone; }
            set
            {
                if (_TimeZone != value)
                {
                    _TimeZone = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("TimeZone"));
                }
            }
        }
        public override SystemUnit SystemUnit
        {
            get { return _SystemUnit; }
            set
            {
                if (_SystemUnit != value)
                {
                    _SystemUnit = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SystemUnit"));
                }
            }
        }
        public override bool AutoSwitchToSearchModeOnAlarmAcknowledgement
        {
            get { return _AutoSwitchToSearchModeOnAlarmAcknowledgement; }
            set
            {
                if (_AutoSwitchToSearchModeOnAlarmAcknowledgement != value)
                {
                    _AutoSwitchToSearchModeOnAlarmAcknowledgement = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AutoSwitchToSearchModeOnAlarmAcknowledgement"));
                }
            }
        }
        /// <summary>
        /// In the binary frame this value travels in a single bit, so only members with value 0 or
        /// 1 survive a round trip.
        /// </summary>
        public override SearchModeUnit SearchModeUnit
        {
            get { return _SearchModeUnit; }
            set
            {
                if (_SearchModeUnit != value)
                {
                    _SearchModeUnit = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SearchModeUnit"));
                }
            }
        }
        public override bool UnitlessMode
        {
            get { return _UnitlessMode; }
            set
            {
                if (_UnitlessMode != value)
                {
                    _UnitlessMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UnitlessMode"));
                }
            }
        }
        public override bool DisplayRadar
        {
            get { return _DisplayRadar; }
            set
            {
                if (_DisplayRadar != value)
                {
                    _DisplayRadar = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DisplayRadar"));
                }
            }
        }
        public override bool DisplaySettingsMenu
        {
            get { return _DisplaySettingsMenu; }
            set
            {
                if (_DisplaySettingsMenu != value)
                {
                    _DisplaySettingsMenu = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DisplaySettingsMenu"));
                }
            }
        }
        public override bool DisplayAlarmHistoryMenu
        {
            get { return _DisplayAlarmHistoryMenu; }
            set
            {
                if (_DisplayAlarmHistoryMenu != value)
                {
                    _DisplayAlarmHistoryMenu = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DisplayAlarmHistoryMenu"));
                }
            }
        }
        public override bool DisplayFailureHistoryMenu
        {
            get { return _DisplayFailureHistoryMenu; }
            set
            {
                if (_DisplayFailureHistoryMenu != value)
                {
                    _DisplayFailureHistoryMenu = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DisplayFailureHistoryMenu"));
                }
            }
        }
        public override bool DisplayInformationHistoryMenu
        {
            get { return _DisplayInformationHistoryMenu; }
            set
            {
                if (_DisplayInformationHistoryMenu != value)
                {
                    _DisplayInformationHistoryMenu = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DisplayInformationHistoryMenu"));
                }
            }
        }
        public override bool DisplayDoseHistoryMenu
        {
            get { return _DisplayDoseHistoryMenu; }
            set
            {
                if (_DisplayDoseHistoryMenu != value)
                {
                    _DisplayDoseHistoryMenu = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DisplayDoseHistoryMenu"));
                }
            }
        }
        public override bool DisplaySaturationMenu
        {
            get { return _DisplaySaturationMenu; }
            set
            {
                if (_DisplaySaturationMenu != value)
                {
                    _DisplaySaturationMenu = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DisplaySaturationMenu"));
                }
            }
        }
        /// <summary>
        /// Only the low six bits reach the device frame. The XML form carries the whole value.
        /// </summary>
        public override UInt32 Reserved0
        {
            get { return _Reserved0; }
            set
            {
                if (_Reserved0 != value)
                {
                    _Reserved0 = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Reserved0"));
                }
            }
        }
        public override TrendCurveDisplay TrendCurveDisplay
        {
            get { return _TrendCurveDisplay; }
            set
            {
                if (_TrendCurveDisplay != value)
                {
                    _TrendCurveDisplay = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("TrendCurveDisplay"));
                }
            }
        }
        /// <summary>
        /// Declared without override. Code holding this object through a base HmiSettings reference
        /// does not reach this property.
        /// </summary>
        public Language_1_2_0_3 Language
        {
            get { return _Language; }
            set
            {
                if (_Language != value)
                {
                    _Language = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Language"));
                }
            }
        }
        /// <summary>
        /// Bit 0 of the discreet byte. Setting only this permission gives the byte 0x01, and adding
        /// AllowChirpLedInDiscreetMode at bit 5 gives 0x21.
        /// </summary>
        public override bool AllowAlarmVibrationInDiscreetMode
        {
            get { return _AllowAlarmVibrationInDiscreetMode; }
            set
            {
                if (_AllowAlarmVibrationInDiscreetMode != value)
                {
                    _AllowAlarmVibrationInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AllowAlarmVibrationInDiscreetMode"));
                }
            }
        }
        public override bool AllowAlarmSoundInDiscreetMode
        {
            get { return _AllowAlarmSoundInDiscreetMode; }
            set
            {
                if (_AllowAlarmSoundInDiscreetMode != value)
                {
                    _AllowAlarmSoundInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AllowAlarmSoundInDiscreetMode"));
                }
            }
        }
        public override bool AllowAlarmLedInDiscreetMode
        {
            get { return _AllowAlarmLedInDiscreetMode; }
            set
            {
                if (_AllowAlarmLedInDiscreetMode != value)
                {
                    _AllowAlarmLedInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AllowAlarmLedInDiscreetMode"));
                }
            }
        }
        public override bool AllowChirpVibrationInDiscreetMode
        {
            get { return _AllowChirpVibrationInDiscreetMode; }
            set
            {
                if (_AllowChirpVibrationInDiscreetMode != value)
                {
                    _AllowChirpVibrationInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AllowChirpVibrationInDiscreetMode"));
                }
            }
        }
        public override bool AllowChirpSoundInDiscreetMode
        {
            get { return _AllowChirpSoundInDiscreetMode; }
            set
            {
                if (_AllowChirpSoundInDiscreetMode != value)
                {
                    _AllowChirpSoundInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AllowChirpSoundInDiscreetMode"));
                }
            }
        }
        public override bool AllowChirpLedInDiscreetMode
        {
            get { return _AllowChirpLedInDiscreetMode; }
            set
            {
                if (_AllowChirpLedInDiscreetMode != value)
                {
                    _AllowChirpLedInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AllowChirpLedInDiscreetMode"));
                }
            }
        }
        /// <summary>
        /// Bit 6 of the discreet byte. When this flag and AllowChirpSoundInEarphonesInDiscreetMode
        /// at bit 7 are both set, as in the defaults, they contribute 0x40 + 0x80 = 0xC0.
        /// </summary>
        public override bool AllowAlarmSoundInEarphonesInDiscreetMode
        {
            get { return _AllowAlarmSoundInEarphonesInDiscreetMode; }
            set
            {
                if (_AllowAlarmSoundInEarphonesInDiscreetMode != value)
                {
                    _AllowAlarmSoundInEarphonesInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AllowAlarmSoundInEarphonesInDiscreetMode"));
                }
            }
        }
        public override bool AllowChirpSoundInEarphonesInDiscreetMode
        {
            get { return _AllowChirpSoundInEarphonesInDiscreetMode; }
            set
            {
                if (_AllowChirpSoundInEarphonesInDiscreetMode != value)
                {
                    _AllowChirpSoundInEarphonesInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AllowChirpSoundInEarphonesInDiscreetMode"));
                }
            }
        }
        /// <summary>
        /// Bit 0 of the normal-mode byte at offset 14. Clearing it from the defaults turns 0x47
        /// into 0x46.
        /// </summary>
        public override bool UseAlarmVibrationInNormalMode
        {
            get { return _UseAlarmVibrationInNormalMode; }
            set
            {
                if (_UseAlarmVibrationInNormalMode != value)
                {
                    _UseAlarmVibrationInNormalMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseAlarmVibrationInNormalMode"));
                }
            }
        }
        public override bool UseAlarmSoundInNormalMode
        {
            get { return _UseAlarmSoundInNormalMode; }
            set
            {
                if (_UseAlarmSoundInNormalMode != value)
                {
                    _UseAlarmSoundInNormalMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseAlarmSoundInNormalMode"));
                }
            }
        }
        public override bool UseAlarmLedInNormalMode
        {
            get { return _UseAlarmLedInNormalMode; }
            set
            {
                if (_UseAlarmLedInNormalMode != value)
                {
                    _UseAlarmLedInNormalMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseAlarmLedInNormalMode"));
                }
            }
        }
        public override bool UseChirpVibrationInNormalMode
        {
            get { return _UseChirpVibrationInNormalMode; }
            set
            {
                if (_UseChirpVibrationInNormalMode != value)
                {
                    _UseChirpVibrationInNormalMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseChirpVibrationInNormalMode"));
                }
            }
        }
        public override bool UseChirpSoundInNormalMode
        {
            get { return _UseChirpSoundInNormalMode; }
            set
            {
                if (_UseChirpSoundInNormalMode != value)
                {
                    _UseChirpSoundInNormalMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseChirpSoundInNormalMode"));
                }
            }
        }
        public override bool UseChirpLedInNormalMode
        {
            get { return _UseChirpLedInNormalMode; }
            set
            {
                if (_UseChirpLedInNormalMode != value)
                {
                    _UseChirpLedInNormalMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseChirpLedInNormalMode"));
                }
            }
        }
        public override bool UseAlarmSoundInEarphonesInNormalMode
        {
            get { return _UseAlarmSoundInEarphonesInNormalMode; }
            set
            {
                if (_UseAlarmSoundInEarphonesInNormalMode != value)
                {
                    _UseAlarmSoundInEarphonesInNormalMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseAlarmSoundInEarphonesInNormalMode"));
                }
            }
        }
        public override bool UseChirpSoundInEarphonesInNormalMode
        {
            get { return _UseChirpSoundInEarphonesInNormalMode; }
            set
            {
                if (_UseChirpSoundInEarphonesInNormalMode != value)
                {
                    _UseChirpSoundInEarphonesInNormalMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseChirpSoundInEarphonesInNormalMode"));
                }
            }
        }
        /// <summary>
        /// Bit 0 of the search-mode byte at offset 15. Clearing it from the defaults turns 0xB9
        /// into 0xB8.
        /// </summary>
        public override bool UseAlarmVibrationInSearchMode
        {
            get { return _UseAlarmVibrationInSearchMode; }
            set
            {
                if (_UseAlarmVibrationInSearchMode != value)
                {
                    _UseAlarmVibrationInSearchMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseAlarmVibrationInSearchMode"));
                }
            }
        }
        public override bool UseAlarmSoundInSearchMode
        {
            get { return _UseAlarmSoundInSearchMode; }
            set
            {
                if (_UseAlarmSoundInSearchMode != value)
                {
                    _UseAlarmSoundInSearchMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseAlarmSoundInSearchMode"));
                }
            }
        }
        public override bool UseAlarmLedInSearchMode
        {
            get { return _UseAlarmLedInSearchMode; }
            set
            {
                if (_UseAlarmLedInSearchMode != value)
                {
                    _UseAlarmLedInSearchMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseAlarmLedInSearchMode"));
                }
            }
        }
        public override bool UseChirpVibrationInSearchMode
        {
            get { return _UseChirpVibrationInSearchMode; }
            set
            {
                if (_UseChirpVibrationInSearchMode != value)
                {
                    _UseChirpVibrationInSearchMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseChirpVibrationInSearchMode"));
                }
            }
        }
        public override bool UseChirpSoundInSearchMode
        {
            get { return _UseChirpSoundInSearchMode; }
            set
            {
                if (_UseChirpSoundInSearchMode != value)
                {
                    _UseChirpSoundInSearchMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseChirpSoundInSearchMode"));
                }
            }
        }
        public override bool UseChirpLedInSearchMode
        {
            get { return _UseChirpLedInSearchMode; }
            set
            {
                if (_UseChirpLedInSearchMode != value)
                {
                    _UseChirpLedInSearchMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseChirpLedInSearchMode"));
                }
            }
        }
        public override bool UseAlarmSoundInEarphonesInSearchMode
        {
            get { return _UseAlarmSoundInEarphonesInSearchMode; }
            set
            {
                if (_UseAlarmSoundInEarphonesInSearchMode != value)
                {
                    _UseAlarmSoundInEarphonesInSearchMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseAlarmSoundInEarphonesInSearchMode"));
                }
            }
        }
        public override bool UseChirpSoundInEarphonesInSearchMode
        {
            get { return _UseChirpSoundInEarphonesInSearchMode; }
            set
            {
                if (_UseChirpSoundInEarphonesInSearchMode != value)
                {
                    _UseChirpSoundInEarphonesInSearchMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseChirpSoundInEarphonesInSearchMode"));
                }
            }
        }
        /// <summary>
        /// No range check. Any byte value is stored and sent.
        /// </summary>
        public override byte SpeakerVolumeLevel
        {
            get { return _SpeakerVolumeLevel; }
            set
            {
                if (_SpeakerVolumeLevel != value)
                {
                    _SpeakerVolumeLevel = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SpeakerVolumeLevel"));
                }
            }
        }
        /// <summary>
        /// Offset 17. Like the other levels, this property accepts every byte with no scaling, so
        /// 50 goes out as 0x32 and 255 as 0xFF.
        /// </summary>
        public override byte EarphonesVolumeLevel
        {
            get { return _EarphonesVolumeLevel; }
            set
            {
                if (_EarphonesVolumeLevel != value)
                {
                    _EarphonesVolumeLevel = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("EarphonesVolumeLevel"));
                }
            }
        }
        /// <summary>
        /// Offset 18 for the front backlight, with SideScreenBacklightLevel following at offset 19.
        /// The defaults 10 and 15 are sent as 0A and 0F.
        /// </summary>
        public override byte FrontScreenBacklightLevel
        {
            get { return _FrontScreenBacklightLevel; }
            set
            {
                if (_FrontScreenBacklightLevel != value)
                {
                    _FrontScreenBacklightLevel = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("FrontScreenBacklightLevel"));
                }
            }
        }
        public override byte SideScreenBacklightLevel
        {
            get { return _SideScreenBacklightLevel; }
            set
            {
                if (_SideScreenBacklightLevel != value)
                {
                    _SideScreenBacklightLevel = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SideScreenBacklightLevel"));
                }
            }
        }
        /// <summary>
        /// No length check applies. For example, 123456 is stored as given, sent as 40 E2 01 00 and
        /// written to XML as 123456. Because the value is a number, a PIN written as 0042 is held
        /// as 42 and its leading zeros are gone.
        /// </summary>
        public override UInt32 PinCode
        {
            get { return _PinCode; }
            set
            {
                if (_PinCode != value)
                {
                    _PinCode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinCode"));
                }
            }
        }
        /// <summary>
        /// Bit 0 of the protection word. Clearing only this flag from the defaults turns 0x0002BBDF
        /// into 0x0002BBDE.
        /// </summary>
        public override bool PinProtectDoseAlarmThresholds
        {
            get { return _PinProtectDoseAlarmThresholds; }
            set
            {
                if (_PinProtectDoseAlarmThresholds != value)
                {
                    _PinProtectDoseAlarmThresholds = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectDoseAlarmThresholds"));
                }
            }
        }
        public override bool PinProtectHighDangerAlarmThresholds
        {
            get { return _PinProtectHighDangerAlarmThresholds; }
            set
            {
                if (_PinProtectHighDangerAlarmThresholds != value)
                {
                    _PinProtectHighDangerAlarmThresholds = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectHighDangerAlarmThresholds"));
                }
            }
        }
        public override bool PinProtectLowAlarmThresholds
        {
            get { return _PinProtectLowAlarmThresholds; }
            set
            {
                if (_PinProtectLowAlarmThresholds != value)
                {
                    _PinProtectLowAlarmThresholds = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectLowAlarmThresholds"));
                }
            }
        }
        public override bool PinProtectBluetoothConnection
        {
            get { return _PinProtectBluetoothConnection; }
            set
            {
                if (_PinProtectBluetoothConnection != value)
                {
                    _PinProtectBluetoothConnection = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectBluetoothConnection"));
                }
            }
        }
        public override bool PinProtectDeviceCalibrationDateTime
        {
            get { return _PinProtectDeviceCalibrationDateTime; }
            set
            {
                if (_PinProtectDeviceCalibrationDateTime != value)
                {
                    _PinProtectDeviceCalibrationDateTime = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectDeviceCalibrationDateTime"));
                }
            }
        }
        /// <summary>
        /// Bit 5, false by default. Setting it on top of the defaults adds 0x20 and gives
        /// 0x0002BBFF.
        /// </summary>
        public override bool PinProtectDateTime
        {
            get { return _PinProtectDateTime; }
            set
            {
                if (_PinProtectDateTime != value)
                {
                    _PinProtectDateTime = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectDateTime"));
                }
            }
        }
        public override bool PinProtectDisplayBehavior 
        {
            get { return _PinProtectDisplayBehavior; }
            set
            {
                if (_PinProtectDisplayBehavior != value)
                {
                    _PinProtectDisplayBehavior = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectDisplayBehavior"));
                }
            }
        }
        public override bool PinProtectDisplayUnits
        {
            get { return _PinProtectDisplayUnits; }
            set
            {
                if (_PinProtectDisplayUnits != value)
                {
                    _PinProtectDisplayUnits = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectDisplayUnits"));
                }
            }
        }
        public override bool PinProtectResetDose
        {
            get { return _PinProtectResetDose; }
            set
            {
                if (_PinProtectResetDose != value)
                {
                    _PinProtectResetDose = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectResetDose"));
                }
            }
        }
        public override bool PinProtectIndicatorsInDiscreetMode
        {
            get { return _PinProtectIndicatorsInDiscreetMode; }
            set
            {
                if (_PinProtectIndicatorsInDiscreetMode != value)
                {
                    _PinProtectIndicatorsInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectIndicatorsInDiscreetMode"));
                }
            }
        }
        public override bool PinProtectIndicatorsForEarphones
        {
            get { return _PinProtectIndicatorsForEarphones; }
            set
            {
                if (_PinProtectIndicatorsForEarphones != value)
                {
                    _PinProtectIndicatorsForEarphones = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectIndicatorsForEarphones"));
                }
            }
        }
        public override bool PinProtectIndicatorsInNormalMode
        {
            get { return _PinProtectIndicatorsInNormalMode; }
            set
            {
                if (_PinProtectIndicatorsInNormalMode != value)
                {
                    _PinProtectIndicatorsInNormalMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectIndicatorsInNormalMode"));
                }
            }
        }
        public override bool PinProtectIndicatorsInSearchMode 
        {
            get { return _PinProtectIndicatorsInSearchMode; }
            set
            {
                if (_PinProtectIndicatorsInSearchMode != value)
                {
                    _PinProtectIndicatorsInSearchMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectIndicatorsInSearchMode"));
                }
            }
        }
        public override bool PinProtectClearAllHistories
        {
            get { return _PinProtectClearAllHistories; }
            set
            {
                if (_PinProtectClearAllHistories != value)
                {
                    _PinProtectClearAllHistories = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectClearAllHistories"));
                }
            }
        }
        /// <summary>
        /// Bit 14, false by default. Setting it on top of the defaults adds 0x4000 and gives
        /// 0x0002FBDF.
        /// </summary>
        public override bool PinProtectSettings
        {
            get { return _PinProtectSettings; }
            set
            {
                if (_PinProtectSettings != value)
                {
                    _PinProtectSettings = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectSettings"));
                }
            }
        }
        public override bool PinProtectLanguage
        {
            get { return _PinProtectLanguage; }
            set
            {
                if (_PinProtectLanguage != value)
                {
                    _PinProtectLanguage = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectLanguage"));
                }
            }
        }
        /// <summary>
        /// Bit 16, false by default. Setting it on top of the defaults adds 0x10000 and gives
        /// 0x0003BBDF.
        /// </summary>
        public override bool PinProtectBatteryChemistry
        {
            get { return _PinProtectBatteryChemistry; }
            set
            {
                if (_PinProtectBatteryChemistry != value)
                {
                    _PinProtectBatteryChemistry = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectBatteryChemistry"));
                }
            }
        }
        /// <summary>
        /// Not an override, like Language, so it is reachable only through this type. It is bit 17
        /// of the protection word.
        /// </summary>
        public bool PinProtectSaturation
        {
            get { return _PinProtectSaturation; }
            set
            {
                if (_PinProtectSaturation != value)
                {
                    _PinProtectSaturation = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectSaturation"));
                }
            }
        }
        /// <summary>
        /// Bit 18 of the protection word, the highest one used. It is also not an override.
        /// </summary>
        public bool PinProtectRadarCalibration
        {
            get { return _PinProtectRadarCalibration; }
            set
            {
                if (_PinProtectRadarCalibration != value)
                {
                    _PinProtectRadarCalibration = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectRadarCalibration"));
                }
            }
        }
        /// <summary>
        /// No lower bound. 0 is accepted here and sent to the device as is.
        /// </summary>
        public override byte ChirpDivider
        {
            get { return _ChirpDivider; }
            set
            {
                if (_ChirpDivider != value)
                {
                    _ChirpDivider = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ChirpDivider"));
                }
            }
        }


        /// <summary>
        /// Defaults for a fresh block, and ToBinary sends exactly these unless a property changes.
        /// Fields are set directly, so construction raises no events.
        /// </summary>
        public HmiSettings_1_2_0_11() : base()
        {
            // These assignments cover each field declared in this class. The first nine values, in
            // this order, become the first nine bytes of a fresh frame.
            _LowAlarmUnitMultiplier = UnitMultiplier.Nano;
            _HighAlarmUnitMultiplier = UnitMultiplier.Nano;
            _DangerUnitMultiplier = UnitMultiplier.Micro;
            _DoseAlarmUnitMultiplier = UnitMultiplier.Micro;
            _DoseDangerUnitMultiplier = UnitMultiplier.Base;
            _DateFormat = DateFormat.MmDdYyyy;
            _TimeFormat = TimeFormat.H12;
            // Utc0000 is a member of the namespace TimeZone enum, and its byte value is what a
            // fresh frame carries at offset 7.
            _TimeZone = TimeZone.Utc0000;
            _SystemUnit = SystemUnit.RoentgenEquivalentMan;
            _AutoSwitchToSearchModeOnAlarmAcknowledgement = false;
            // Only the lowest bit of this member's value reaches bit 1 of the display word. The
            // default survives a binary round trip only if CountsPerSecond has the value 0 or 1.
            _SearchModeUnit = SearchModeUnit.CountsPerSecond;
            _UnitlessMode = false;
            _DisplayRadar = true;
            _DisplaySettingsMenu = true;
            _DisplayAlarmHistoryMenu = true;
            _DisplayFailureHistoryMenu = true;
            _DisplayInformationHistoryMenu = true;
            _DisplayDoseHistoryMenu = true;
            _DisplaySaturationMenu = true;
            // With Reserved0 at 0, bits 10 to 15 of a fresh display word are clear and ToXml
            // writes 0.
            _Reserved0 = 0;
            _TrendCurveDisplay = TrendCurveDisplay.BothMode;
            _Language = Language_1_2_0_3.English;
            _AllowAlarmVibrationInDiscreetMode = true;
            _AllowAlarmSoundInDiscreetMode = false;
            _AllowAlarmLedInDiscreetMode = false;
            _AllowChirpVibrationInDiscreetMode = false;
            _AllowChirpSoundInDiscreetMode = false;
            _AllowChirpLedInDiscreetMode = false;
            _AllowAlarmSoundInEarphonesInDiscreetMode = true;
            _AllowChirpSoundInEarphonesInDiscreetMode = true;
            _UseAlarmVibrationInNormalMode = true;
            _UseAlarmSoundInNormalMode = true;
            _UseAlarmLedInNormalMode = true;
            _UseChirpVibrationInNormalMode = false;
            _UseChirpSoundInNormalMode = false;
            _UseChirpLedInNormalMode = false;
            _UseAlarmSoundInEarphonesInNormalMode = true;
            _UseChirpSoundInEarphonesInNormalMode = false;
            _UseAlarmVibrationInSearchMode = true;
            _UseAlarmSoundInSearchMode = false;
            _UseAlarmLedInSearchMode = false;
            _UseChirpVibrationInSearchMode = true;
            _UseChirpSoundInSearchMode = true;
            _UseChirpLedInSearchMode = true;
            _UseAlarmSoundInEarphonesInSearchMode = false;
            _UseChirpSoundInEarphonesInSearchMode = true;
            // These levels become offsets 16 to 19 of a fresh frame. Nothing ties them to a scale,
            // so the numbers are sent exactly as written.
            _SpeakerVolumeLevel = 85;
            _EarphonesVolumeLevel = 50;
            _FrontScreenBacklightLevel = 10;
            _SideScreenBacklightLevel = 15;
            // A PIN code of 0 is sent as four zero bytes at offsets 20 to 23 and written to XML as
            // 0.
            _PinCode = 0;
            // Of the nineteen protection flags, the five that default to false are DateTime,
            // IndicatorsForEarphones, Settings, BatteryChemistry and RadarCalibration. The
            // remaining fourteen are true and together make the word 0x0002BBDF.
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
            // PinProtectSaturation defaults to true, which puts bit 17 (0x20000) into the default
            // word. PinProtectRadarCalibration on the next line defaults to false, so bit 18 stays
            // clear.
            _PinProtectSaturation = true;
            _PinProtectRadarCalibration = false;
            // The default divider of 6 becomes the final frame byte, 06.
            _ChirpDivider = 6;
        }

        /// <summary>
        /// Writes the settings frame in a fixed order, and FromBinary reads it back field for
        /// field. Any field moved, added or resized here has to change at the same spot in
        /// FromBinary. BinaryWriter writes multi-byte values little-endian. The frame is 29 bytes.
        /// Offsets 0 to 8 hold the nine single-byte enums, 9 and 10 the display flag word, 11 the
        /// trend curve mode and 12 the language. Offsets 13 to 15 hold the discreet, normal and
        /// search indicator bytes, 16 to 19 the four levels, 20 to 23 the PIN code, 24 to 27 the
        /// PIN protection word and 28 the chirp divider.
        /// </summary>
        public override void ToBinary(BinaryWriter writer)
        {
            // Each enum is cut to its low byte. A value above 255 would be sent as that value
            // modulo 256 and read back as a different member.
            writer.Write((byte)_LowAlarmUnitMultiplier);
            // The remaining multipliers follow at offsets 1 to 4. This order matches both the
            // field declarations and the reads in FromBinary.
            writer.Write((byte)_HighAlarmUnitMultiplier);
            writer.Write((byte)_DangerUnitMultiplier);
            writer.Write((byte)_DoseAlarmUnitMultiplier);
            writer.Write((byte)_DoseDangerUnitMultiplier);
            writer.Write((byte)_DateFormat);
            writer.Write((byte)_TimeFormat);
            writer.Write((byte)_TimeZone);
            // Nine bytes are now written, so the display word starts at offset 9.
            writer.Write((byte)_SystemUnit);

            // Packs eleven settings into one 16-bit word. Bits 0 to 9 carry one setting each, and
            // bits 10 to 15 carry the low six bits of Reserved0. For example, with only
            // DisplayRadar and DisplaySaturationMenu set, the word is 0x0008 | 0x0200 = 0x0208,
            // sent as the bytes 08 02.
            UInt16 value16 = 0;
            // Every shift in this word must stay at 15 or below. The (UInt16) cast drops anything
            // higher, and the setting would silently vanish from the frame.
            value16 |= (UInt16)((AutoSwitchToSearchModeOnAlarmAcknowledgement ? 0x0001 : 0) << 0);
            // Only bit 0 of SearchModeUnit fits in the frame. A member whose value is 2 would be
            // sent as 0 and read back as the member with value 0.
            value16 |= (UInt16)((((byte)SearchModeUnit) & 0x01) << 1);
            // Bits 2 to 9 follow the declaration order from UnitlessMode to DisplaySaturationMenu.
            // Each boolean becomes 0 or 1 before the shift, so a flag can set only its own bit.
            value16 |= (UInt16)(((UnitlessMode ? 0x01 : 0) & 0x01) << 2);
            value16 |= (UInt16)(((DisplayRadar ? 0x01 : 0x00) & 0x01) << 3);
            value16 |= (UInt16)(((DisplaySettingsMenu ? 0x01 : 0x00) & 0x01) << 4);
            value16 |= (UInt16)(((DisplayAlarmHistoryMenu ? 0x01 : 0x00) & 0x01) << 5);
            value16 |= (UInt16)(((DisplayFailureHistoryMenu ? 0x01 : 0x00) & 0x01) << 6);
            value16 |= (UInt16)(((DisplayInformationHistoryMenu ? 0x01 : 0x00) & 0x01) << 7);
            value16 |= (UInt16)(((DisplayDoseHistoryMenu ? 0x01 : 0x00) & 0x01) << 8);
            value16 |= (UInt16)(((DisplaySaturationMenu ? 0x01 : 0x00) & 0x01) << 9);
            // Reserved0 is a UInt32, but only its low six bits survive the binary frame: 70 is
            // sent as 70 & 0x3F = 6. The XML form keeps the full value.
            value16 |= (UInt16)((_Reserved0 & 0x003F) << 10);
            // Write(UInt16) emits two bytes, low byte first. With the defaults the word is 0x03F8
            // plus bit 1 from SearchModeUnit, so offset 9 holds F8 or FA and offset 10 holds 03.
            writer.Write(value16);

            // Trend curve mode and language are also cut to one byte each, at offsets 11 and 12.
            writer.Write((byte)_TrendCurveDisplay);
            // After the language byte the frame is 13 bytes long. The three indicator bytes follow
            // at offsets 13, 14 and 15.
            writer.Write((byte)_Language);

            // Discreet-mode indicator permissions, one bit each from bit 0 (alarm vibration) to
            // bit 7 (chirp sound in earphones). With the constructor defaults, bits 0, 6 and 7 are
            // set, giving 1 + 64 + 128 = 0xC1.
            byte value8 = 0;
            value8 |= (byte)(((AllowAlarmVibrationInDiscreetMode ? 0x01 : 0x00) & 0x01) << 0);
            value8 |= (byte)(((AllowAlarmSoundInDiscreetMode ? 0x01 : 0x00) & 0x01) << 1);
            value8 |= (byte)(((AllowAlarmLedInDiscreetMode ? 0x01 : 0x00) & 0x01) << 2);
            value8 |= (byte)(((AllowChirpVibrationInDiscreetMode ? 0x01 : 0x00) & 0x01) << 3);
            value8 |= (byte)(((AllowChirpSoundInDiscreetMode ? 0x01 : 0x00) & 0x01) << 4);
            value8 |= (byte)(((AllowChirpLedInDiscreetMode ? 0x01 : 0x00) & 0x01) << 5);
            value8 |= (byte)(((AllowAlarmSoundInEarphonesInDiscreetMode ? 0x01 : 0x00) & 0x01) << 6);
            value8 |= (byte)(((AllowChirpSoundInEarphonesInDiscreetMode ? 0x01 : 0x00) & 0x01) << 7);
            // This writes offset 13. The same value8 variable is reused for the next two bytes,
            // which is why it is zeroed before each one. Without that, discreet bits would carry
            // into the normal-mode byte.
            writer.Write(value8);

            // Normal-mode indicator byte, in the same bit order as the discreet-mode byte.
            // Defaults set bits 0, 1, 2 and 6: 1 + 2 + 4 + 64 = 0x47.
            value8 = 0;
            value8 |= (byte)(((UseAlarmVibrationInNormalMode ? 0x01 : 0x00) & 0x01) << 0);
            value8 |= (byte)(((UseAlarmSoundInNormalMode ? 0x01 : 0x00) & 0x01) << 1);
            value8 |= (byte)(((UseAlarmLedInNormalMode ? 0x01 : 0x00) & 0x01) << 2);
            value8 |= (byte)(((UseChirpVibrationInNormalMode ? 0x01 : 0x00) & 0x01) << 3);
            value8 |= (byte)(((UseChirpSoundInNormalMode ? 0x01 : 0x00) & 0x01) << 4);
            value8 |= (byte)(((UseChirpLedInNormalMode ? 0x01 : 0x00) & 0x01) << 5);
            value8 |= (byte)(((UseAlarmSoundInEarphonesInNormalMode ? 0x01 : 0x00) & 0x01) << 6);
            value8 |= (byte)(((UseChirpSoundInEarphonesInNormalMode ? 0x01 : 0x00) & 0x01) << 7);
            // This writes offset 14. For example, with only UseChirpSoundInNormalMode and
            // UseChirpLedInNormalMode set, the byte is 0x10 | 0x20 = 0x30.
            writer.Write(value8);

            // Search-mode indicator byte, in the same bit order again. Defaults set bits 0, 3, 4,
            // 5 and 7: 1 + 8 + 16 + 32 + 128 = 0xB9.
            value8 = 0;
            value8 |= (byte)(((UseAlarmVibrationInSearchMode ? 0x01 : 0x00) & 0x01) << 0);
            value8 |= (byte)(((UseAlarmSoundInSearchMode ? 0x01 : 0x00) & 0x01) << 1);
            value8 |= (byte)(((UseAlarmLedInSearchMode ? 0x01 : 0x00) & 0x01) << 2);
            value8 |= (byte)(((UseChirpVibrationInSearchMode ? 0x01 : 0x00) & 0x01) << 3);
            value8 |= (byte)(((UseChirpSoundInSearchMode ? 0x01 : 0x00) & 0x01) << 4);
            value8 |= (byte)(((UseChirpLedInSearchMode ? 0x01 : 0x00) & 0x01) << 5);
            value8 |= (byte)(((UseAlarmSoundInEarphonesInSearchMode ? 0x01 : 0x00) & 0x01) << 6);
            value8 |= (byte)(((UseChirpSoundInEarphonesInSearchMode ? 0x01 : 0x00) & 0x01) << 7);
            // This writes offset 15. A byte of 0xFF here would turn on all eight search-mode
            // indicators when FromBinary reads it back.
            writer.Write(value8);

            // Levels are raw bytes. Nothing here limits them to a scale, so any value from 0 to
            // 255 is sent as given.
            writer.Write(_SpeakerVolumeLevel);
            writer.Write(_EarphonesVolumeLevel);
            writer.Write(_FrontScreenBacklightLevel);
            writer.Write(_SideScreenBacklightLevel);
            // The PIN code is sent as a full four-byte unsigned value, with no range or digit
            // check here.
            writer.Write(_PinCode);

            // PIN protection flags occupy bits 0 to 18, and bits 19 to 31 are always written as
            // zero. With the constructor defaults the word is 0x0002BBDF, sent as DF BB 02 00.
            UInt32 value32 = 0;
            // Each ternary yields an int that is shifted as an int. The highest shift is 18, so no
            // term reaches the int sign bit and each (UInt32) cast keeps its bit exactly.
            value32 |= (UInt32)((PinProtectDoseAlarmThresholds ? 0x0001 : 0) << 0);
            value32 |= (UInt32)((PinProtectHighDangerAlarmThresholds ? 0x0001 : 0) << 1);
            value32 |= (UInt32)((PinProtectLowAlarmThresholds ? 0x0001 : 0) << 2);
            value32 |= (UInt32)((PinProtectBluetoothConnection ? 0x0001 : 0) << 3);
            value32 |= (UInt32)((PinProtectDeviceCalibrationDateTime ? 0x0001 : 0) << 4);
            value32 |= (UInt32)((PinProtectDateTime ? 0x0001 : 0) << 5);
            value32 |= (UInt32)((PinProtectDisplayBehavior ? 0x0001 : 0) << 6);
            value32 |= (UInt32)((PinProtectDisplayUnits ? 0x0001 : 0) << 7);
            value32 |= (UInt32)((PinProtectResetDose ? 0x0001 : 0) << 8);
            value32 |= (UInt32)((PinProtectIndicatorsInDiscreetMode ? 0x0001 : 0) << 9);
            value32 |= (UInt32)((PinProtectIndicatorsForEarphones ? 0x0001 : 0) << 10);
            value32 |= (UInt32)((PinProtectIndicatorsInNormalMode ? 0x0001 : 0) << 11);
            value32 |= (UInt32)((PinProtectIndicatorsInSearchMode ? 0x0001 : 0) << 12);
            value32 |= (UInt32)((PinProtectClearAllHistories ? 0x0001 : 0) << 13);
            value32 |= (UInt32)((PinProtectSettings ? 0x0001 : 0) << 14);
            value32 |= (UInt32)((PinProtectLanguage ? 0x0001 : 0) << 15);
            value32 |= (UInt32)((PinProtectBatteryChemistry ? 0x0001 : 0) << 16);
            value32 |= (UInt32)((PinProtectSaturation ? 0x0001 : 0) << 17);
            // Bit 18 is the highest flag in use. Another flag would take bit 19, and FromBinary
            // would have to read that same bit.
            value32 |= (UInt32)((PinProtectRadarCalibration ? 0x0001 : 0) << 18);
            // Write(UInt32) sends the word low byte first at offsets 24 to 27. For example, a word
            // with only bit 18 set, 0x00040000, goes out as 00 00 04 00.
            writer.Write(value32);

            // The chirp divider goes out unchecked, so 0 is sent like any other value.
            writer.Write(_ChirpDivider);
        }

        /// <summary>
        /// Reads the frame written by ToBinary in the same order and bit positions, so the two must
        /// be kept in step. A stream shorter than 29 bytes makes BinaryReader throw
        /// EndOfStreamException partway through, and the fields read up to that point stay
        /// overwritten. Fields are assigned directly, so no PropertyChanged event is raised for any
        /// value loaded here.
        /// </summary>
        public override void FromBinary(BinaryReader reader)
        {
            // Enum casts do not validate. A byte with no matching member is stored as an undefined
            // enum value rather than rejected.
            _LowAlarmUnitMultiplier = (UnitMultiplier)reader.ReadByte();
            _HighAlarmUnitMultiplier = (UnitMultiplier)reader.ReadByte();
            _DangerUnitMultiplier = (UnitMultiplier)reader.ReadByte();
            _DoseAlarmUnitMultiplier = (UnitMultiplier)reader.ReadByte();
            _DoseDangerUnitMultiplier = (UnitMultiplier)reader.ReadByte();
            _DateFormat = (DateFormat)reader.ReadByte();
            _TimeFormat = (TimeFormat)reader.ReadByte();
            _TimeZone = (TimeZone)reader.ReadByte();
            // Nine bytes have been consumed, so the next read takes the display word from offsets
            // 9 and 10.
            _SystemUnit = (SystemUnit)reader.ReadByte();

            // Read little-endian, matching the word ToBinary wrote at offsets 9 and 10.
            UInt16 value16 = reader.ReadUInt16();
            // Each flag is a bit test rather than a comparison of the whole word, so any 16-bit
            // value loads without error. A set bit 0 gives true.
            _AutoSwitchToSearchModeOnAlarmAcknowledgement = (((value16 >> 0) & 0x0001) != 0);
            // Only one bit is read, so SearchModeUnit can come back only as the member with value
            // 0 or 1.
            _SearchModeUnit = (SearchModeUnit)((byte)((value16 >> 1) & 0x01));
            // For example, the word 0x0208 loads DisplayRadar and DisplaySaturationMenu as true
            // and every other flag here as false, gives SearchModeUnit the member with value 0,
            // and sets Reserved0 to 0.
            _UnitlessMode = (((value16 >> 2) & 0x01) != 0);
            _DisplayRadar = (((value16 >> 3) & 0x01) != 0x00);
            _DisplaySettingsMenu = (((value16 >> 4) & 0x01) != 0x00);
            _DisplayAlarmHistoryMenu = (((value16 >> 5) & 0x01) != 0x00);
            _DisplayFailureHistoryMenu = (((value16 >> 6) & 0x01) != 0x00);
            _DisplayInformationHistoryMenu = (((value16 >> 7) & 0x01) != 0x00);
            _DisplayDoseHistoryMenu = (((value16 >> 8) & 0x01) != 0x00);
            _DisplaySaturationMenu = (((value16 >> 9) & 0x01) != 0x00);
            // Bits 10 to 15 give Reserved0 a range of 0 to 63 after a binary read, whatever was
            // stored before.
            _Reserved0 = (UInt32)((value16 >> 10) & 0x3F);

            // Offset 11. As with the nine enums above, the byte is cast without checking that a
            // member has that value.
            _TrendCurveDisplay = (TrendCurveDisplay)reader.ReadByte();
            // Offset 12, the language byte. The next read starts the indicator bytes at offset 13.
            _Language = (Language_1_2_0_3)reader.ReadByte();

            // Bit n maps to the same setting that ToBinary packed at bit n. The normal and search
            // bytes below follow the same layout.
            byte value8 = reader.ReadByte();
            // For example, the byte 0x12 has bits 1 and 4 set, so it loads
            // AllowAlarmSoundInDiscreetMode and AllowChirpSoundInDiscreetMode as true and the
            // other six as false.
            _AllowAlarmVibrationInDiscreetMode = (((value8 >> 0) & 0x01) != 0);
            _AllowAlarmSoundInDiscreetMode = (((value8 >> 1) & 0x01) != 0);
            _AllowAlarmLedInDiscreetMode = (((value8 >> 2) & 0x01) != 0);
            _AllowChirpVibrationInDiscreetMode = (((value8 >> 3) & 0x01) != 0);
            _AllowChirpSoundInDiscreetMode = (((value8 >> 4) & 0x01) != 0);
            _AllowChirpLedInDiscreetMode = (((value8 >> 5) & 0x01) != 0);
            _AllowAlarmSoundInEarphonesInDiscreetMode = (((value8 >> 6) & 0x01) != 0);
            _AllowChirpSoundInEarphonesInDiscreetMode = (((value8 >> 7) & 0x01) != 0);

            // Offset 14. Reading back the default byte 0x47 restores the constructor's normal-mode
            // values exactly.
            value8 = reader.ReadByte();
            _UseAlarmVibrationInNormalMode = (((value8 >> 0) & 0x01) != 0);
            _UseAlarmSoundInNormalMode = (((value8 >> 1) & 0x01) != 0);
            _UseAlarmLedInNormalMode = (((value8 >> 2) & 0x01) != 0);
            _UseChirpVibrationInNormalMode = (((value8 >> 3) & 0x01) != 0);
            _UseChirpSoundInNormalMode = (((value8 >> 4) & 0x01) != 0);
            _UseChirpLedInNormalMode = (((value8 >> 5) & 0x01) != 0);
            _UseAlarmSoundInEarphonesInNormalMode = (((value8 >> 6) & 0x01) != 0);
            _UseChirpSoundInEarphonesInNormalMode = (((value8 >> 7) & 0x01) != 0);

            // Offset 15. Reading back 0xB9 restores the search-mode defaults.
            value8 = reader.ReadByte();
            _UseAlarmVibrationInSearchMode = (((value8 >> 0) & 0x01) != 0);
            _UseAlarmSoundInSearchMode = (((value8 >> 1) & 0x01) != 0);
            _UseAlarmLedInSearchMode = (((value8 >> 2) & 0x01) != 0);
            _UseChirpVibrationInSearchMode = (((value8 >> 3) & 0x01) != 0);
            _UseChirpSoundInSearchMode = (((value8 >> 4) & 0x01) != 0);
            _UseChirpLedInSearchMode = (((value8 >> 5) & 0x01) != 0);
            _UseAlarmSoundInEarphonesInSearchMode = (((value8 >> 6) & 0x01) != 0);
            _UseChirpSoundInEarphonesInSearchMode = (((value8 >> 7) & 0x01) != 0);

            // Offsets 16 to 19 are taken as raw bytes. Every value from 0 to 255 loads, with no
            // check against a scale.
            _SpeakerVolumeLevel = reader.ReadByte();
            _EarphonesVolumeLevel = reader.ReadByte();
            _FrontScreenBacklightLevel = reader.ReadByte();
            _SideScreenBacklightLevel = reader.ReadByte();
            // Offsets 20 to 23 are read little-endian, so the bytes D2 04 00 00 load as 1234.
            _PinCode = reader.ReadUInt32();

            // Bits 19 to 31 of the protection word are ignored on read.
            UInt32 value32 = reader.ReadUInt32();
            // The bytes DF BB 02 00 form 0x0002BBDF and load exactly the constructor's protection
            // defaults. FF FF FF FF sets all nineteen flags.
            _PinProtectDoseAlarmThresholds = (((value32 >> 0) & 0x0001) != 0);
            _PinProtectHighDangerAlarmThresholds = (((value32 >> 1) & 0x0001) != 0);
            _PinProtectLowAlarmThresholds = (((value32 >> 2) & 0x0001) != 0);
            _PinProtectBluetoothConnection = (((value32 >> 3) & 0x0001) != 0);
            _PinProtectDeviceCalibrationDateTime = (((value32 >> 4) & 0x0001) != 0);
            _PinProtectDateTime = (((value32 >> 5) & 0x0001) != 0);
            _PinProtectDisplayBehavior = (((value32 >> 6) & 0x0001) != 0);
            _PinProtectDisplayUnits = (((value32 >> 7) & 0x0001) != 0);
            _PinProtectResetDose = (((value32 >> 8) & 0x0001) != 0);
            _PinProtectIndicatorsInDiscreetMode = (((value32 >> 9) & 0x0001) != 0);
            _PinProtectIndicatorsForEarphones = (((value32 >> 10) & 0x0001) != 0);
            _PinProtectIndicatorsInNormalMode = (((value32 >> 11) & 0x0001) != 0);
            _PinProtectIndicatorsInSearchMode = (((value32 >> 12) & 0x0001) != 0);
            _PinProtectClearAllHistories = (((value32 >> 13) & 0x0001) != 0);
            _PinProtectSettings = (((value32 >> 14) & 0x0001) != 0);
            _PinProtectLanguage = (((value32 >> 15) & 0x0001) != 0);
            _PinProtectBatteryChemistry = (((value32 >> 16) & 0x0001) != 0);
            // Bits 17 and 18 fill the two properties that exist only on this type. Code that holds
            // this object through a base reference cannot see these loaded values.
            _PinProtectSaturation = (((value32 >> 17) & 0x0001) != 0);
            _PinProtectRadarCalibration = (((value32 >> 18) & 0x0001) != 0);

            // ChirpDivider is the last byte of the frame. Reading stops here, and any further
            // bytes in the stream are left for the caller.
            _ChirpDivider = reader.ReadByte();
        }

        /// <summary>
        /// Writes one HmiSettings element whose children appear in the order FromXml reads them, so
        /// that order is part of the format. The caller owns the writer and the surrounding
        /// document. Numbers use the invariant culture, so the text does not depend on the
        /// machine's locale.
        /// </summary>
        public override void ToXml(XmlWriter writer)
        {
            // Opens the wrapper element by local name alone, with no namespace argument. FromXml
            // looks for every child in the empty namespace.
            writer.WriteStartElement("HmiSettings");

            // Enums are written by member name, or as a number when the value has no name.
            writer.WriteElementString("LowAlarmUnitMultiplier", _LowAlarmUnitMultiplier.ToString());
            writer.WriteElementString("HighAlarmUnitMultiplier", _HighAlarmUnitMultiplier.ToString());
            writer.WriteElementString("DangerUnitMultiplier", _DangerUnitMultiplier.ToString());
            writer.WriteElementString("DoseAlarmUnitMultiplier", _DoseAlarmUnitMultiplier.ToString());
            writer.WriteElementString("DoseDangerUnitMultiplier", _DoseDangerUnitMultiplier.ToString());
            writer.WriteElementString("DateFormat", _DateFormat.ToString());
            writer.WriteElementString("TimeFormat", _TimeFormat.ToString());
            // The namespace TimeZone enum is written by member name, so the default appears as
            // Utc0000.
            writer.WriteElementString("TimeZone", _TimeZone.ToString());
            writer.WriteElementString("SystemUnit", _SystemUnit.ToString());
            // bool.ToString with a format provider yields True or False with a capital first
            // letter. FromXml accepts this because its comparison ignores case.
            writer.WriteElementString("AutoSwitchToSearchModeOnAlarmAcknowledgement", _AutoSwitchToSearchModeOnAlarmAcknowledgement.ToString(CultureInfo.InvariantCulture));
            // SearchModeUnit is written by member name, so the XML keeps values that the one-bit
            // binary field cannot hold.
            writer.WriteElementString("SearchModeUnit", _SearchModeUnit.ToString());
            writer.WriteElementString("UnitlessMode", _UnitlessMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayRadar", _DisplayRadar.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplaySettingsMenu", _DisplaySettingsMenu.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayAlarmHistoryMenu", _DisplayAlarmHistoryMenu.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayFailureHistoryMenu", _DisplayFailureHistoryMenu.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayInformationHistoryMenu", _DisplayInformationHistoryMenu.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayDoseHistoryMenu", _DisplayDoseHistoryMenu.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplaySaturationMenu", _DisplaySaturationMenu.ToString(CultureInfo.InvariantCulture));
            // Reserved0 is written as its full UInt32 value, unlike the binary frame, which keeps
            // six bits.
            writer.WriteElementString("Reserved0", _Reserved0.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("TrendCurveDisplay", _TrendCurveDisplay.ToString());
            // Language is written by member name, English by default, and it is parsed back as
            // Language_1_2_0_3.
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
            // Bytes are written as plain decimal, so the default speaker level appears as 85, not
            // as hex or as a character.
            writer.WriteElementString("SpeakerVolumeLevel", _SpeakerVolumeLevel.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("EarphonesVolumeLevel", _EarphonesVolumeLevel.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("FrontScreenBacklightLevel", _FrontScreenBacklightLevel.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("SideScreenBacklightLevel", _SideScreenBacklightLevel.ToString(CultureInfo.InvariantCulture));
            // The PIN code is written as plain decimal text.
            writer.WriteElementString("PinCode", _PinCode.ToString(CultureInfo.InvariantCulture));
            // The nineteen protection flags are written as separate elements rather than as one
            // packed word, so the XML carries no bit positions and cannot drop a high bit.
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
            // ChirpDivider is the last child. FromXml reads it just before it expects the closing
            // tag.
            writer.WriteElementString("ChirpDivider", _ChirpDivider.ToString(CultureInfo.InvariantCulture));

            // Closes the HmiSettings element only. Nothing here flushes or ends the document.
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads exactly the element sequence written by ToXml. Each ReadElementContentAsString
        /// call requires the current element to have the given local name in the empty namespace. A
        /// missing, renamed or reordered element throws XmlException and leaves earlier fields
        /// already replaced. As in FromBinary, fields are set directly and no PropertyChanged event
        /// is raised.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            // The reader must be positioned on the HmiSettings start element. Otherwise this
            // throws before any field changes.
            reader.ReadStartElement("HmiSettings");

            // Enum.Parse is case-sensitive here and throws ArgumentException for empty text or an
            // unknown name. It also accepts a numeric string, which is how ToString writes an
            // undefined value, so such values load back unchanged.
            _LowAlarmUnitMultiplier = (UnitMultiplier)Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("LowAlarmUnitMultiplier", ""));
            // Each ReadElementContentAsString returns the element's text and moves the reader past
            // its end tag, so the next call sees the following sibling. This is how the fixed
            // element order is enforced.
            _HighAlarmUnitMultiplier = (UnitMultiplier)Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("HighAlarmUnitMultiplier", ""));
            _DangerUnitMultiplier = (UnitMultiplier)Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("DangerUnitMultiplier", ""));
            _DoseAlarmUnitMultiplier = (UnitMultiplier)Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("DoseAlarmUnitMultiplier", ""));
            _DoseDangerUnitMultiplier = (UnitMultiplier)Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("DoseDangerUnitMultiplier", ""));
            _DateFormat = (DateFormat)Enum.Parse(typeof(DateFormat), reader.ReadElementContentAsString("DateFormat", ""));
            _TimeFormat = (TimeFormat)Enum.Parse(typeof(TimeFormat), reader.ReadElementContentAsString("TimeFormat", ""));
            // TimeZone is parsed into the namespace TimeZone enum, the same type as the field, so
            // a name such as Utc0000 loads.
            _TimeZone = (TimeZone)Enum.Parse(typeof(TimeZone), reader.ReadElementContentAsString("TimeZone", ""));
            _SystemUnit = (SystemUnit)Enum.Parse(typeof(SystemUnit), reader.ReadElementContentAsString("SystemUnit", ""));
            // A boolean is true only when the element text is "true", compared without regard
            // to case. Empty text or any other spelling loads as false without an error.
            _AutoSwitchToSearchModeOnAlarmAcknowledgement = (reader.ReadElementContentAsString("AutoSwitchToSearchModeOnAlarmAcknowledgement", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            // A member name written by ToXml loads back whole here, including members whose value
            // the binary frame would cut to one bit.
            _SearchModeUnit = (SearchModeUnit)Enum.Parse(typeof(SearchModeUnit), reader.ReadElementContentAsString("SearchModeUnit", ""));
            // The True text that ToXml writes matches here despite its capital letter. A value
            // such as 1 loads as false.
            _UnitlessMode = (reader.ReadElementContentAsString("UnitlessMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _DisplayRadar = (reader.ReadElementContentAsString("DisplayRadar", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _DisplaySettingsMenu = (reader.ReadElementContentAsString("DisplaySettingsMenu", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _DisplayAlarmHistoryMenu = (reader.ReadElementContentAsString("DisplayAlarmHistoryMenu", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _DisplayFailureHistoryMenu = (reader.ReadElementContentAsString("DisplayFailureHistoryMenu", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _DisplayInformationHistoryMenu = (reader.ReadElementContentAsString("DisplayInformationHistoryMenu", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _DisplayDoseHistoryMenu = (reader.ReadElementContentAsString("DisplayDoseHistoryMenu", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _DisplaySaturationMenu = (reader.ReadElementContentAsString("DisplaySaturationMenu", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            // UInt32.Parse throws FormatException on empty or non-numeric text and
            // OverflowException outside 0 to 4294967295.
            _Reserved0 = UInt32.Parse(reader.ReadElementContentAsString("Reserved0", ""), CultureInfo.InvariantCulture);
            // The trend curve and language enums follow the same rules as the other enums:
            // case-sensitive names, with numeric text accepted.
            _TrendCurveDisplay = (TrendCurveDisplay)Enum.Parse(typeof(TrendCurveDisplay), reader.ReadElementContentAsString("TrendCurveDisplay", ""));
            _Language = (Language_1_2_0_3)Enum.Parse(typeof(Language_1_2_0_3), reader.ReadElementContentAsString("Language", ""));
            _AllowAlarmVibrationInDiscreetMode = (reader.ReadElementContentAsString("AllowAlarmVibrationInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _AllowAlarmSoundInDiscreetMode = (reader.ReadElementContentAsString("AllowAlarmSoundInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _AllowAlarmLedInDiscreetMode = (reader.ReadElementContentAsString("AllowAlarmLedInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _AllowChirpVibrationInDiscreetMode = (reader.ReadElementContentAsString("AllowChirpVibrationInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _AllowChirpSoundInDiscreetMode = (reader.ReadElementContentAsString("AllowChirpSoundInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _AllowChirpLedInDiscreetMode = (reader.ReadElementContentAsString("AllowChirpLedInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _AllowAlarmSoundInEarphonesInDiscreetMode = (reader.ReadElementContentAsString("AllowAlarmSoundInEarphonesInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _AllowChirpSoundInEarphonesInDiscreetMode = (reader.ReadElementContentAsString("AllowChirpSoundInEarphonesInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseAlarmVibrationInNormalMode = (reader.ReadElementContentAsString("UseAlarmVibrationInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseAlarmSoundInNormalMode = (reader.ReadElementContentAsString("UseAlarmSoundInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseAlarmLedInNormalMode = (reader.ReadElementContentAsString("UseAlarmLedInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseChirpVibrationInNormalMode = (reader.ReadElementContentAsString("UseChirpVibrationInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseChirpSoundInNormalMode = (reader.ReadElementContentAsString("UseChirpSoundInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseChirpLedInNormalMode = (reader.ReadElementContentAsString("UseChirpLedInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseAlarmSoundInEarphonesInNormalMode = (reader.ReadElementContentAsString("UseAlarmSoundInEarphonesInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseChirpSoundInEarphonesInNormalMode = (reader.ReadElementContentAsString("UseChirpSoundInEarphonesInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseAlarmVibrationInSearchMode = (reader.ReadElementContentAsString("UseAlarmVibrationInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseAlarmSoundInSearchMode = (reader.ReadElementContentAsString("UseAlarmSoundInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseAlarmLedInSearchMode = (reader.ReadElementContentAsString("UseAlarmLedInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseChirpVibrationInSearchMode = (reader.ReadElementContentAsString("UseChirpVibrationInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseChirpSoundInSearchMode = (reader.ReadElementContentAsString("UseChirpSoundInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseChirpLedInSearchMode = (reader.ReadElementContentAsString("UseChirpLedInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseAlarmSoundInEarphonesInSearchMode = (reader.ReadElementContentAsString("UseAlarmSoundInEarphonesInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseChirpSoundInEarphonesInSearchMode = (reader.ReadElementContentAsString("UseChirpSoundInEarphonesInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            // Byte.Parse throws OverflowException outside 0 to 255 and FormatException on empty
            // text. An out-of-range level in an edited file stops the load at this element.
            _SpeakerVolumeLevel = Byte.Parse(reader.ReadElementContentAsString("SpeakerVolumeLevel", ""), CultureInfo.InvariantCulture);
            _EarphonesVolumeLevel = Byte.Parse(reader.ReadElementContentAsString("EarphonesVolumeLevel", ""), CultureInfo.InvariantCulture);
            _FrontScreenBacklightLevel = Byte.Parse(reader.ReadElementContentAsString("FrontScreenBacklightLevel", ""), CultureInfo.InvariantCulture);
            _SideScreenBacklightLevel = Byte.Parse(reader.ReadElementContentAsString("SideScreenBacklightLevel", ""), CultureInfo.InvariantCulture);
            // UInt32.Parse accepts leading zeros, so text such as 0042 loads as 42 and is later
            // written back as 42. A value above 4294967295 throws OverflowException.
            _PinCode = UInt32.Parse(reader.ReadElementContentAsString("PinCode", ""), CultureInfo.InvariantCulture);
            // Each of the nineteen protection flags is read from its own element in bit order, but
            // no bit positions are involved in this form.
            _PinProtectDoseAlarmThresholds = (reader.ReadElementContentAsString("PinProtectDoseAlarmThresholds", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectHighDangerAlarmThresholds = (reader.ReadElementContentAsString("PinProtectHighDangerAlarmThresholds", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectLowAlarmThresholds = (reader.ReadElementContentAsString("PinProtectLowAlarmThresholds", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectBluetoothConnection = (reader.ReadElementContentAsString("PinProtectBluetoothConnection", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectDeviceCalibrationDateTime = (reader.ReadElementContentAsString("PinProtectDeviceCalibrationDateTime", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectDateTime = (reader.ReadElementContentAsString("PinProtectDateTime", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectDisplayBehavior = (reader.ReadElementContentAsString("PinProtectDisplayBehavior", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectDisplayUnits = (reader.ReadElementContentAsString("PinProtectDisplayUnits", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectResetDose = (reader.ReadElementContentAsString("PinProtectResetDose", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectIndicatorsInDiscreetMode = (reader.ReadElementContentAsString("PinProtectIndicatorsInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectIndicatorsForEarphones = (reader.ReadElementContentAsString("PinProtectIndicatorsForEarphones", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectIndicatorsInNormalMode = (reader.ReadElementContentAsString("PinProtectIndicatorsInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectIndicatorsInSearchMode = (reader.ReadElementContentAsString("PinProtectIndicatorsInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectClearAllHistories = (reader.ReadElementContentAsString("PinProtectClearAllHistories", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectSettings = (reader.ReadElementContentAsString("PinProtectSettings", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectLanguage = (reader.ReadElementContentAsString("PinProtectLanguage", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectBatteryChemistry = (reader.ReadElementContentAsString("PinProtectBatteryChemistry", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            // PinProtectSaturation and PinProtectRadarCalibration load here like any other flag,
            // even though a base reference cannot see them.
            _PinProtectSaturation = (reader.ReadElementContentAsString("PinProtectSaturation", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _PinProtectRadarCalibration = (reader.ReadElementContentAsString("PinProtectRadarCalibration", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            // ChirpDivider uses the same Byte.Parse as the levels. Text of 0 loads and is kept,
            // while 256 throws OverflowException as the last step before the closing tag.
            _ChirpDivider = Byte.Parse(reader.ReadElementContentAsString("ChirpDivider", ""), CultureInfo.InvariantCulture);

            // ReadEndElement expects the closing tag next. Any extra child element left before it
            // makes this throw.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Returns null rather than a count, so this method reports no byte size. The frame length
        /// is set by what ToBinary writes.
        /// </summary>
        public override UInt32? GetBinaryByteSize()
        {
            return null;
        }
    }
}
