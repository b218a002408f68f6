/*
 * Holds one set of device display, indicator and PIN-protection settings as change-notifying
 * properties, and converts that set to and from two forms: a packed little-endian binary record
 * and an XML element named HmiSettings. Each property setter stores into a private field and
 * raises PropertyChanged only when the stored value really changes. The constructor fills every
 * field with a fixed default before any load. ToBinary and FromBinary, and ToXml and FromXml, walk
 * the fields in one shared order and must be edited together, because the binary record has no
 * tags and the XML reader accepts elements only in the written order. Both loaders assign fields
 * directly, so loading raises no change events.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Globalization;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Overrides the base settings contract (properties, event, and the four serialization methods
    /// plus a size query) and adds three members declared without override: Language typed as
    /// Language_1_3_0_6, PinProtectSaturation and PinProtectRadarCalibration. Code holding an
    /// HmiSettings reference reaches those three only by using this class's type. Every property
    /// follows one pattern, so adding a setting means adding a field, a property, a default in the
    /// constructor and a matching step in all four serialization methods, in the same relative
    /// position.
    /// </summary>
    public class HmiSettings_1_3_0_6  : HmiSettings
    {
        /// <summary>
        /// The five unit multiplier fields are each stored as one byte in binary and as an enum
        /// member name in XML. FromBinary casts the raw byte straight to UnitMultiplier, so a byte
        /// that matches no defined member is kept as an unnamed numeric value rather than rejected.
        /// </summary>
        private UnitMultiplier _LowAlarmUnitMultiplier;
        private UnitMultiplier _HighAlarmUnitMultiplier;
        private UnitMultiplier _DangerUnitMultiplier;
        private UnitMultiplier _DoseAlarmUnitMultiplier;
        private UnitMultiplier _DoseDangerUnitMultiplier;
        /// <summary>
        /// DateFormat and TimeFormat each occupy one whole byte in the binary record, at offsets 5
        /// and 6, right after the five multiplier bytes at offsets 0 to 4.
        /// </summary>
        private DateFormat _DateFormat;
        private TimeFormat _TimeFormat;
        /// <summary>
        /// TimeZone here resolves to the enum in this namespace, not System.TimeZone, because a
        /// type in the enclosing namespace is found before anything imported by a using directive;
        /// the constructor spells the full name out. It is the byte at offset 7.
        /// </summary>
        private TimeZone _TimeZone;
        /// <summary>
        /// SystemUnit is the last single-byte enum before the packed word, at offset 8.
        /// </summary>
        private SystemUnit _SystemUnit;
        /// <summary>
        /// This flag and the ten fields after it share one UInt16 in binary: bit 0 here,
        /// SearchModeUnit at bit 1, UnitlessMode at bit 2, the seven display flags at bits 3 to 9
        /// and Reserved0 at bits 10 to 15.
        /// </summary>
        private Boolean _AutoSwitchToSearchModeOnAlarmAcknowledgement;
        /// <summary>
        /// Although an enum, SearchModeUnit gets a single bit in the binary word, so only the
        /// lowest bit of its numeric value is written and FromBinary can only produce the values 0
        /// or 1. XML stores it by name and keeps the full value.
        /// </summary>
        private SearchModeUnit _SearchModeUnit;
        private Boolean _UnitlessMode;
        private Boolean _DisplayRadar;
        /// <summary>
        /// The six Display...Menu flags together with DisplayRadar fill bits 3 to 9 of the packed
        /// UInt16, in the order declared here.
        /// </summary>
        private Boolean _DisplaySettingsMenu;
        private Boolean _DisplayAlarmHistoryMenu;
        private Boolean _DisplayFailureHistoryMenu;
        private Boolean _DisplayInformationHistoryMenu;
        private Boolean _DisplayDoseHistoryMenu;
        private Boolean _DisplaySaturationMenu;
        /// <summary>
        /// Only the low six bits of Reserved0 reach the binary record, at bits 10 to 15 of the
        /// packed word. For example 70 (0x46) is written as 70 &amp; 0x3F = 6, so a binary round
        /// trip turns 70 into 6. XML writes and parses the full UInt32, so an XML round trip keeps
        /// 70.
        /// </summary>
        private UInt32 _Reserved0;
        /// <summary>
        /// TrendCurveDisplay and Language each take one whole byte, at offsets 11 and 12, directly
        /// after the two bytes of the packed word.
        /// </summary>
        private TrendCurveDisplay _TrendCurveDisplay;
        private Language_1_3_0_6 _Language;
        /// <summary>
        /// The eight discreet-mode flags fill one byte in declaration order, bit 0 for alarm
        /// vibration through bit 7 for chirp sound in earphones. The two following groups of eight
        /// use exactly the same bit order for normal and search mode.
        /// </summary>
        private Boolean _AllowAlarmVibrationInDiscreetMode;
        private Boolean _AllowAlarmSoundInDiscreetMode;
        private Boolean _AllowAlarmLedInDiscreetMode;
        private Boolean _AllowChirpVibrationInDiscreetMode;
        private Boolean _AllowChirpSoundInDiscreetMode;
        private Boolean _AllowChirpLedInDiscreetMode;
        private Boolean _AllowAlarmSoundInEarphonesInDiscreetMode;
        private Boolean _AllowChirpSoundInEarphonesInDiscreetMode;
        /// <summary>
        /// Normal-mode indicator flags, packed into the byte at offset 14 with the same bit order
        /// as the discreet-mode byte before it.
        /// </summary>
        private Boolean _UseAlarmVibrationInNormalMode;
        private Boolean _UseAlarmSoundInNormalMode;
        private Boolean _UseAlarmLedInNormalMode;
        private Boolean _UseChirpVibrationInNormalMode;
        private Boolean _UseChirpSoundInNormalMode;
        private Boolean _UseChirpLedInNormalMode;
        private Boolean _UseAlarmSoundInEarphonesInNormalMode;
        private Boolean _UseChirpSoundInEarphonesInNormalMode;
        /// <summary>
        /// Search-mode indicator flags, packed into the byte at offset 15, again with alarm
        /// vibration at bit 0 and chirp sound in earphones at bit 7.
        /// </summary>
        private Boolean _UseAlarmVibrationInSearchMode;
        private Boolean _UseAlarmSoundInSearchMode;
        private Boolean _UseAlarmLedInSearchMode;
        private Boolean _UseChirpVibrationInSearchMode;
        private Boolean _UseChirpSoundInSearchMode;
        private Boolean _UseChirpLedInSearchMode;
        private Boolean _UseAlarmSoundInEarphonesInSearchMode;
        private Boolean _UseChirpSoundInEarphonesInSearchMode;
        /// <summary>
        /// The four level bytes are written raw at offsets 16 to 19. No code here limits them to a
        /// smaller range, so any value from 0 to 255 is stored, serialized and parsed unchanged.
        /// </summary>
        private Byte _SpeakerVolumeLevel;
        private Byte _EarphonesVolumeLevel;
        private Byte _FrontScreenBacklightLevel;
        private Byte _SideScreenBacklightLevel;
        /// <summary>
        /// PinCode is written as four little-endian bytes at offsets 20 to 23 and as a decimal
        /// string in XML; it takes part in no comparison or check in this class.
        /// </summary>
        private UInt32 _PinCode;
        /// <summary>
        /// The nineteen PinProtect flags share one UInt32 at offsets 24 to 27, bit 0 for this field
        /// through bit 18 for PinProtectRadarCalibration, in declaration order. Bits 19 to 31 are
        /// always written as zero and ignored when read.
        /// </summary>
        private Boolean _PinProtectDoseAlarmThresholds;
        private Boolean _PinProtectHighDangerAlarmThresholds;
        private Boolean _PinProtectLowAlarmThresholds;
        private Boolean _PinProtectBluetoothConnection;
        private Boolean _PinProtectDeviceCalibrationDateTime;
        private Boolean _PinProtectDateTime;
        private Boolean _PinProtectDisplayBehavior;
        private Boolean _PinProtectDisplayUnits;
        private Boolean _PinProtectResetDose;
        private Boolean _PinProtectIndicatorsInDiscreetMode;
        private Boolean _PinProtectIndicatorsForEarphones;
        private Boolean _PinProtectIndicatorsInNormalMode;
        private Boolean _PinProtectIndicatorsInSearchMode;
        private Boolean _PinProtectClearAllHistories;
        private Boolean _PinProtectSettings;
        private Boolean _PinProtectLanguage;
        private Boolean _PinProtectBatteryChemistry;
        private Boolean _PinProtectSaturation;
        private Boolean _PinProtectRadarCalibration;
        /// <summary>
        /// ChirpDivider is the final byte of the record, at offset 28, making the binary form 29
        /// bytes long.
        /// </summary>
        private Byte _ChirpDivider;

        /// <summary>
        /// Overrides the base event, so handlers attached through an HmiSettings reference are
        /// stored here and invoked by this class's setters. Every setter raises it with nameof of
        /// its own property, so a rename keeps the event name and property name in step.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each property below has this shape: the getter returns the field, and the setter
        /// compares first, then assigns and notifies. Assigning the current value is therefore
        /// silent, and a binding that writes back the value it just read does not cause a second
        /// notification.
        /// </summary>
        public override UnitMultiplier LowAlarmUnitMultiplier
        {
            get => _LowAlarmUnitMultiplier;
            set
            {
                // The inequality test is what stops repeated events; for this enum it compares
                // numeric values, so two casts of the same number count as equal.
                if (_LowAlarmUnitMultiplier != value)
                {
                    _LowAlarmUnitMultiplier = value;
                    // The null-conditional call reads the delegate once and skips invocation when
                    // no handler is attached, so setting a property on a fresh instance never
                    // throws from the event.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(LowAlarmUnitMultiplier)));
                }
            }
        }

        public override UnitMultiplier HighAlarmUnitMultiplier
        {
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

        public override UnitMultiplier DangerUnitMultiplier
        {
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

        public override UnitMultiplier DoseAlarmUnitMultiplier
        {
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

        public override UnitMultiplier DoseDangerUnitMultiplier
        {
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

        public override DateFormat DateFormat
        {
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

        public override TimeFormat TimeFormat
        {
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

        /// <summary>
        /// Same pattern as the others, but the type is this namespace's TimeZone enum; assigning a
        /// System.TimeZone value here would not compile.
        /// </summary>
        public override TimeZone TimeZone
        {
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

        public override SystemUnit SystemUnit
        {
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

        public override Boolean AutoSwitchToSearchModeOnAlarmAcknowledgement
        {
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

        /// <summary>
        /// The value held here can be any member of SearchModeUnit, but only its lowest bit
        /// survives ToBinary followed by FromBinary; XML keeps it intact.
        /// </summary>
        public override SearchModeUnit SearchModeUnit
        {
            get => _SearchModeUnit;
            set
            {
                if (_SearchModeUnit != value)
                {
                    _SearchModeUnit = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SearchModeUnit)));
                }
            }
        }

        public override Boolean UnitlessMode
        {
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

        public override Boolean DisplayRadar
        {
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

        public override Boolean DisplaySettingsMenu
        {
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

        public override Boolean DisplayAlarmHistoryMenu
        {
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

        public override Boolean DisplayFailureHistoryMenu
        {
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

        public override Boolean DisplayInformationHistoryMenu
        {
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

        public override Boolean DisplayDoseHistoryMenu
        {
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

        public override Boolean DisplaySaturationMenu
        {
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

        /// <summary>
        /// Setting Reserved0 to a value above 63 notifies normally, but the binary form stores only
        /// value &amp; 0x3F, so after a binary reload the property and its event reflect the
        /// truncated number.
        /// </summary>
        public override UInt32 Reserved0
        {
            get => _Reserved0;
            set
            {
                if (_Reserved0 != value)
                {
                    _Reserved0 = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Reserved0)));
                }
            }
        }

        public override TrendCurveDisplay TrendCurveDisplay
        {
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
        /// Declared without override, so this property and its Language_1_3_0_6 type are visible
        /// only through this class. It still raises the shared PropertyChanged event under the name
        /// Language.
        /// </summary>
        public Language_1_3_0_6 Language
        {
            get => _Language;
            set
            {
                if (_Language != value)
                {
                    _Language = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Language)));
                }
            }
        }

        public override Boolean AllowAlarmVibrationInDiscreetMode
        {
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

        public override Boolean AllowAlarmSoundInDiscreetMode
        {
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

        public override Boolean AllowAlarmLedInDiscreetMode
        {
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

        public override Boolean AllowChirpVibrationInDiscreetMode
        {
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

        public override Boolean AllowChirpSoundInDiscreetMode
        {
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

        public override Boolean AllowChirpLedInDiscreetMode
        {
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

        public override Boolean AllowAlarmSoundInEarphonesInDiscreetMode
        {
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

        public override Boolean AllowChirpSoundInEarphonesInDiscreetMode
        {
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

        public override Boolean UseAlarmVibrationInNormalMode
        {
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

        public override Boolean UseAlarmSoundInNormalMode
        {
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

        public override Boolean UseAlarmLedInNormalMode
        {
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

        public override Boolean UseChirpVibrationInNormalMode
        {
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

        public override Boolean UseChirpSoundInNormalMode
        {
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

        public override Boolean UseChirpLedInNormalMode
        {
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

        public override Boolean UseAlarmSoundInEarphonesInNormalMode
        {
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

        public override Boolean UseChirpSoundInEarphonesInNormalMode
        {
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

        public override Boolean UseAlarmVibrationInSearchMode
        {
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

        public override Boolean UseAlarmSoundInSearchMode
        {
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

        public override Boolean UseAlarmLedInSearchMode
        {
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

        public override Boolean UseChirpVibrationInSearchMode
        {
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

        public override Boolean UseChirpSoundInSearchMode
        {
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

        public override Boolean UseChirpLedInSearchMode
        {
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

        public override Boolean UseAlarmSoundInEarphonesInSearchMode
        {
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

        public override Boolean UseChirpSoundInEarphonesInSearchMode
        {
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

        /// <summary>
        /// Byte properties accept the full 0 to 255 range; the setter performs no clamping, so
        /// whatever is assigned here is exactly what ToBinary writes.
        /// </summary>
        public override Byte SpeakerVolumeLevel
        {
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

        public override Byte EarphonesVolumeLevel
        {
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

        public override Byte FrontScreenBacklightLevel
        {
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

        public override Byte SideScreenBacklightLevel
        {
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

        /// <summary>
        /// Changing PinCode raises PropertyChanged like any other setting; no other member of this
        /// class reads it except the serializers.
        /// </summary>
        public override UInt32 PinCode
        {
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

        public override Boolean PinProtectDoseAlarmThresholds
        {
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

        public override Boolean PinProtectHighDangerAlarmThresholds
        {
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

        public override Boolean PinProtectLowAlarmThresholds
        {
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

        public override Boolean PinProtectBluetoothConnection
        {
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

        public override Boolean PinProtectDeviceCalibrationDateTime
        {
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

        public override Boolean PinProtectDateTime
        {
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

        public override Boolean PinProtectDisplayBehavior
        {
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

        public override Boolean PinProtectDisplayUnits
        {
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

        public override Boolean PinProtectResetDose
        {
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

        public override Boolean PinProtectIndicatorsInDiscreetMode
        {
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

        public override Boolean PinProtectIndicatorsForEarphones
        {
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

        public override Boolean PinProtectIndicatorsInNormalMode
        {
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

        public override Boolean PinProtectIndicatorsInSearchMode
        {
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

        public override Boolean PinProtectClearAllHistories
        {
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

        public override Boolean PinProtectSettings
        {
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

        public override Boolean PinProtectLanguage
        {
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

        public override Boolean PinProtectBatteryChemistry
        {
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
        /// Like Language, this and PinProtectRadarCalibration are not overrides. They still have
        /// fixed bits in the packed UInt32, bits 17 and 18.
        /// </summary>
        public Boolean PinProtectSaturation
        {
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

        public Boolean PinProtectRadarCalibration
        {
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

        /// <summary>
        /// ChirpDivider is a plain byte with no lower bound enforced, so 0 can be assigned and
        /// stored like any other value.
        /// </summary>
        public override Byte ChirpDivider
        {
            get => _ChirpDivider;
            set
            {
                if (_ChirpDivider != value)
                {
                    _ChirpDivider = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ChirpDivider)));
                }
            }
        }

        /// <summary>
        /// Runs the base constructor first, then assigns fields directly rather than through
        /// properties, so no PropertyChanged events are raised while defaults are set. These
        /// defaults stay in place for any field a later load never reaches, for example when
        /// FromBinary stops early on a short stream.
        /// </summary>
        public HmiSettings_1_3_0_6()
            : base()
        {
            // domain initialization
            _LowAlarmUnitMultiplier = UnitMultiplier.Nano;
            // The low and high alarm multipliers start at Nano while the danger and dose alarm
            // multipliers start at Micro and dose danger at Base, so a default instance uses three
            // different multipliers across its thresholds.
            _HighAlarmUnitMultiplier = UnitMultiplier.Nano;
            _DangerUnitMultiplier = UnitMultiplier.Micro;
            _DoseAlarmUnitMultiplier = UnitMultiplier.Micro;
            _DoseDangerUnitMultiplier = UnitMultiplier.Base;
            // Date, time, zone and unit defaults are fully qualified to select this namespace's
            // enums; for TimeZone this keeps the name from being read as System.TimeZone.
            _DateFormat = Eldalio.AccuRad.PrdComm.DateFormat.MmDdYyyy;
            _TimeFormat = Eldalio.AccuRad.PrdComm.TimeFormat.H12;
            _TimeZone = Eldalio.AccuRad.PrdComm.TimeZone.Utc0000;
            _SystemUnit = Eldalio.AccuRad.PrdComm.SystemUnit.RoentgenEquivalentMan;
            _AutoSwitchToSearchModeOnAlarmAcknowledgement = false;
            _SearchModeUnit = Eldalio.AccuRad.PrdComm.SearchModeUnit.CountsPerSecond;
            _UnitlessMode = false;
            // With DisplayRadar and all six Display...Menu flags true and the other fields of the
            // word false or zero, the default packed UInt16 is 0x03F8 (bits 3 to 9), plus bit 1 if
            // the numeric value of CountsPerSecond is odd.
            _DisplayRadar = true;
            _DisplaySettingsMenu = true;
            _DisplayAlarmHistoryMenu = true;
            _DisplayFailureHistoryMenu = true;
            _DisplayInformationHistoryMenu = true;
            _DisplayDoseHistoryMenu = true;
            _DisplaySaturationMenu = true;
            _Reserved0 = 0;
            // TrendCurveDisplay and Language defaults each become one byte of the record, at
            // offsets 11 and 12.
            _TrendCurveDisplay = Eldalio.AccuRad.PrdComm.TrendCurveDisplay.BothMode;
            _Language = Language_1_3_0_6.English;
            // The discreet-mode defaults set bits 0, 6 and 7 only, so the default byte written at
            // offset 13 is 0x01 + 0x40 + 0x80 = 0xC1.
            _AllowAlarmVibrationInDiscreetMode = true;
            _AllowAlarmSoundInDiscreetMode = false;
            _AllowAlarmLedInDiscreetMode = false;
            _AllowChirpVibrationInDiscreetMode = false;
            _AllowChirpSoundInDiscreetMode = false;
            _AllowChirpLedInDiscreetMode = false;
            _AllowAlarmSoundInEarphonesInDiscreetMode = true;
            _AllowChirpSoundInEarphonesInDiscreetMode = true;
            // The normal-mode defaults set bits 0, 1, 2 and 6, giving 0x07 + 0x40 = 0x47 as the
            // default byte at offset 14.
            _UseAlarmVibrationInNormalMode = true;
            _UseAlarmSoundInNormalMode = true;
            _UseAlarmLedInNormalMode = true;
            _UseChirpVibrationInNormalMode = false;
            _UseChirpSoundInNormalMode = false;
            _UseChirpLedInNormalMode = false;
            _UseAlarmSoundInEarphonesInNormalMode = true;
            _UseChirpSoundInEarphonesInNormalMode = false;
            // The search-mode defaults set bits 0, 3, 4, 5 and 7, giving 0x01 + 0x08 + 0x10 + 0x20
            // + 0x80 = 0xB9 as the default byte at offset 15.
            _UseAlarmVibrationInSearchMode = true;
            _UseAlarmSoundInSearchMode = false;
            _UseAlarmLedInSearchMode = false;
            _UseChirpVibrationInSearchMode = true;
            _UseChirpSoundInSearchMode = true;
            _UseChirpLedInSearchMode = true;
            _UseAlarmSoundInEarphonesInSearchMode = false;
            _UseChirpSoundInEarphonesInSearchMode = true;
            // Default levels in the order written at offsets 16 to 19: speaker 85, earphones 50,
            // front screen 10, side screen 15.
            _SpeakerVolumeLevel = 85;
            _EarphonesVolumeLevel = 50;
            _FrontScreenBacklightLevel = 10;
            _SideScreenBacklightLevel = 15;
            _PinCode = 0;
            // The PinProtect defaults set bits 0 to 4, 6 to 9, 11 to 13, 15 and 17, so the default
            // packed UInt32 is 0x1F + 0x3C0 + 0x3800 + 0x8000 + 0x20000 = 0x2BBDF, written as the
            // bytes DF BB 02 00.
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
            // ChirpDivider defaults to 6 and is written as the last byte.
            _ChirpDivider = 6;
        }

        /// <summary>
        /// Writes a fixed 29-byte little-endian record: offsets 0 to 8 hold nine enum bytes, 9 to
        /// 10 a packed UInt16, 11 and 12 two enum bytes, 13 to 15 three packed flag bytes, 16 to 19
        /// four levels, 20 to 23 PinCode, 24 to 27 a packed UInt32, and 28 ChirpDivider. Enum and
        /// level bytes come from fields while packed bits come from properties; in this class both
        /// give the same value. The writer is neither flushed nor closed here, so the caller owns
        /// the stream.
        /// </summary>
        public override void ToBinary(BinaryWriter writer)
        {
            // Each enum is cast to Byte before writing, so exactly one byte is emitted whatever
            // the enum's underlying type is; FromBinary reads one byte per enum in the same order.
            writer.Write((Byte)_LowAlarmUnitMultiplier);
            writer.Write((Byte)_HighAlarmUnitMultiplier);
            writer.Write((Byte)_DangerUnitMultiplier);
            writer.Write((Byte)_DoseAlarmUnitMultiplier);
            writer.Write((Byte)_DoseDangerUnitMultiplier);
            writer.Write((Byte)_DateFormat);
            writer.Write((Byte)_TimeFormat);
            writer.Write((Byte)_TimeZone);
            writer.Write((Byte)_SystemUnit);
            // Starts at zero and ORs in each field at its bit position. For the booleans, the & 1
            // changes nothing because the converted value is already 0 or 1; it does real masking
            // only for SearchModeUnit.
            UInt16 data0 = 0;
            data0 |= (UInt16)((((this.AutoSwitchToSearchModeOnAlarmAcknowledgement ? 1 : 0) & 1) << 0));
            // SearchModeUnit is cast to byte and masked to one bit before shifting to bit 1, so an
            // enum value of 2 contributes 0 and a value of 3 contributes 1.
            data0 |= (UInt16)((((byte)this.SearchModeUnit & 1) << 1));
            data0 |= (UInt16)((((this.UnitlessMode ? 1 : 0) & 1) << 2));
            data0 |= (UInt16)((((this.DisplayRadar ? 1 : 0) & 1) << 3));
            data0 |= (UInt16)((((this.DisplaySettingsMenu ? 1 : 0) & 1) << 4));
            data0 |= (UInt16)((((this.DisplayAlarmHistoryMenu ? 1 : 0) & 1) << 5));
            data0 |= (UInt16)((((this.DisplayFailureHistoryMenu ? 1 : 0) & 1) << 6));
            data0 |= (UInt16)((((this.DisplayInformationHistoryMenu ? 1 : 0) & 1) << 7));
            data0 |= (UInt16)((((this.DisplayDoseHistoryMenu ? 1 : 0) & 1) << 8));
            data0 |= (UInt16)((((this.DisplaySaturationMenu ? 1 : 0) & 1) << 9));
            // Reserved0 is masked to six bits and shifted to bits 10 to 15, filling the top of the
            // UInt16. Example: Reserved0 = 5 adds 5 << 10 = 0x1400; Reserved0 = 64 adds nothing,
            // because 64 & 0x3F = 0.
            data0 |= (UInt16)((((this.Reserved0 & 0x3f) << 10)));
            // BinaryWriter writes the UInt16 low byte first, so the default word 0x03F8 appears as
            // F8 03 (or FA 03 when the bit for SearchModeUnit is set).
            writer.Write(data0);
            // These two enum bytes sit between the packed word and the flag bytes; FromBinary
            // reads them in the same position.
            writer.Write((Byte)_TrendCurveDisplay);
            writer.Write((Byte)_Language);
            // Packs the discreet-mode flags into one byte, bit 0 first. The shifted int is cast to
            // Byte after the OR, which is in range because the largest shift used is 7.
            Byte data1 = 0;
            data1 |= (Byte)((((this.AllowAlarmVibrationInDiscreetMode ? 1 : 0) & 1) << 0));
            data1 |= (Byte)((((this.AllowAlarmSoundInDiscreetMode ? 1 : 0) & 1) << 1));
            data1 |= (Byte)((((this.AllowAlarmLedInDiscreetMode ? 1 : 0) & 1) << 2));
            data1 |= (Byte)((((this.AllowChirpVibrationInDiscreetMode ? 1 : 0) & 1) << 3));
            data1 |= (Byte)((((this.AllowChirpSoundInDiscreetMode ? 1 : 0) & 1) << 4));
            data1 |= (Byte)((((this.AllowChirpLedInDiscreetMode ? 1 : 0) & 1) << 5));
            data1 |= (Byte)((((this.AllowAlarmSoundInEarphonesInDiscreetMode ? 1 : 0) & 1) << 6));
            data1 |= (Byte)((((this.AllowChirpSoundInEarphonesInDiscreetMode ? 1 : 0) & 1) << 7));
            writer.Write(data1);
            // Same packing for the normal-mode flags; the bit order must match the reads into
            // data2 in FromBinary.
            Byte data2 = 0;
            data2 |= (Byte)((((this.UseAlarmVibrationInNormalMode ? 1 : 0) & 1) << 0));
            data2 |= (Byte)((((this.UseAlarmSoundInNormalMode ? 1 : 0) & 1) << 1));
            data2 |= (Byte)((((this.UseAlarmLedInNormalMode ? 1 : 0) & 1) << 2));
            data2 |= (Byte)((((this.UseChirpVibrationInNormalMode ? 1 : 0) & 1) << 3));
            data2 |= (Byte)((((this.UseChirpSoundInNormalMode ? 1 : 0) & 1) << 4));
            data2 |= (Byte)((((this.UseChirpLedInNormalMode ? 1 : 0) & 1) << 5));
            data2 |= (Byte)((((this.UseAlarmSoundInEarphonesInNormalMode ? 1 : 0) & 1) << 6));
            data2 |= (Byte)((((this.UseChirpSoundInEarphonesInNormalMode ? 1 : 0) & 1) << 7));
            writer.Write(data2);
            // Same packing for the search-mode flags, matched by the reads into data3 in
            // FromBinary.
            Byte data3 = 0;
            data3 |= (Byte)((((this.UseAlarmVibrationInSearchMode ? 1 : 0) & 1) << 0));
            data3 |= (Byte)((((this.UseAlarmSoundInSearchMode ? 1 : 0) & 1) << 1));
            data3 |= (Byte)((((this.UseAlarmLedInSearchMode ? 1 : 0) & 1) << 2));
            data3 |= (Byte)((((this.UseChirpVibrationInSearchMode ? 1 : 0) & 1) << 3));
            data3 |= (Byte)((((this.UseChirpSoundInSearchMode ? 1 : 0) & 1) << 4));
            data3 |= (Byte)((((this.UseChirpLedInSearchMode ? 1 : 0) & 1) << 5));
            data3 |= (Byte)((((this.UseAlarmSoundInEarphonesInSearchMode ? 1 : 0) & 1) << 6));
            data3 |= (Byte)((((this.UseChirpSoundInEarphonesInSearchMode ? 1 : 0) & 1) << 7));
            writer.Write(data3);
            // The four levels are written as plain bytes with no packing, in the same order
            // FromBinary reads them.
            writer.Write(_SpeakerVolumeLevel);
            writer.Write(_EarphonesVolumeLevel);
            writer.Write(_FrontScreenBacklightLevel);
            writer.Write(_SideScreenBacklightLevel);
            // PinCode is a UInt32, so this overload writes four bytes, low byte first.
            writer.Write(_PinCode);
            // Packs the nineteen PinProtect flags at bits 0 to 18. The shifts are done on int and
            // then cast to UInt32, which is exact because the highest shift is 18; bits 19 to 31
            // stay zero.
            UInt32 data4 = 0;
            data4 |= (UInt32)((((this.PinProtectDoseAlarmThresholds ? 1 : 0) & 1) << 0));
            data4 |= (UInt32)((((this.PinProtectHighDangerAlarmThresholds ? 1 : 0) & 1) << 1));
            data4 |= (UInt32)((((this.PinProtectLowAlarmThresholds ? 1 : 0) & 1) << 2));
            data4 |= (UInt32)((((this.PinProtectBluetoothConnection ? 1 : 0) & 1) << 3));
            data4 |= (UInt32)((((this.PinProtectDeviceCalibrationDateTime ? 1 : 0) & 1) << 4));
            data4 |= (UInt32)((((this.PinProtectDateTime ? 1 : 0) & 1) << 5));
            data4 |= (UInt32)((((this.PinProtectDisplayBehavior ? 1 : 0) & 1) << 6));
            data4 |= (UInt32)((((this.PinProtectDisplayUnits ? 1 : 0) & 1) << 7));
            data4 |= (UInt32)((((this.PinProtectResetDose ? 1 : 0) & 1) << 8));
            data4 |= (UInt32)((((this.PinProtectIndicatorsInDiscreetMode ? 1 : 0) & 1) << 9));
            data4 |= (UInt32)((((this.PinProtectIndicatorsForEarphones ? 1 : 0) & 1) << 10));
            data4 |= (UInt32)((((this.PinProtectIndicatorsInNormalMode ? 1 : 0) & 1) << 11));
            data4 |= (UInt32)((((this.PinProtectIndicatorsInSearchMode ? 1 : 0) & 1) << 12));
            data4 |= (UInt32)((((this.PinProtectClearAllHistories ? 1 : 0) & 1) << 13));
            data4 |= (UInt32)((((this.PinProtectSettings ? 1 : 0) & 1) << 14));
            data4 |= (UInt32)((((this.PinProtectLanguage ? 1 : 0) & 1) << 15));
            data4 |= (UInt32)((((this.PinProtectBatteryChemistry ? 1 : 0) & 1) << 16));
            data4 |= (UInt32)((((this.PinProtectSaturation ? 1 : 0) & 1) << 17));
            data4 |= (UInt32)((((this.PinProtectRadarCalibration ? 1 : 0) & 1) << 18));
            // Writes the packed UInt32 as four little-endian bytes; the default 0x2BBDF becomes DF
            // BB 02 00.
            writer.Write(data4);
            // Final byte of the record; FromBinary reads it last and leaves the stream positioned
            // just after it.
            writer.Write(_ChirpDivider);
        }

        /// <summary>
        /// Reads the 29-byte record in the same order ToBinary writes it, assigning fields directly
        /// so no PropertyChanged events fire and bound views are not told of the change. No value
        /// is range-checked. If the stream ends early, BinaryReader throws and the fields assigned
        /// before that point keep their new values while the rest keep their old ones.
        /// </summary>
        public override void FromBinary(BinaryReader reader)
        {
            // Each byte is cast straight to its enum with no check that it names a defined member.
            _LowAlarmUnitMultiplier = (UnitMultiplier)(reader.ReadByte());
            _HighAlarmUnitMultiplier = (UnitMultiplier)(reader.ReadByte());
            _DangerUnitMultiplier = (UnitMultiplier)(reader.ReadByte());
            _DoseAlarmUnitMultiplier = (UnitMultiplier)(reader.ReadByte());
            _DoseDangerUnitMultiplier = (UnitMultiplier)(reader.ReadByte());
            _DateFormat = (DateFormat)(reader.ReadByte());
            _TimeFormat = (TimeFormat)(reader.ReadByte());
            _TimeZone = (TimeZone)(reader.ReadByte());
            _SystemUnit = (SystemUnit)(reader.ReadByte());
            // ReadUInt16 consumes two bytes little-endian; each field is then taken by shifting
            // its bit down to position 0 and masking with 1.
            UInt16 data0 = reader.ReadUInt16();
            _AutoSwitchToSearchModeOnAlarmAcknowledgement = ((((data0 >> 0) & 1)) != 0);
            // Because only one bit is read, SearchModeUnit can come back only as the enum value 0
            // or 1, whatever was set before ToBinary ran.
            _SearchModeUnit = (SearchModeUnit)((byte)((((data0 >> 1) & 1))));
            _UnitlessMode = ((((data0 >> 2) & 1)) != 0);
            _DisplayRadar = ((((data0 >> 3) & 1)) != 0);
            _DisplaySettingsMenu = ((((data0 >> 4) & 1)) != 0);
            _DisplayAlarmHistoryMenu = ((((data0 >> 5) & 1)) != 0);
            _DisplayFailureHistoryMenu = ((((data0 >> 6) & 1)) != 0);
            _DisplayInformationHistoryMenu = ((((data0 >> 7) & 1)) != 0);
            _DisplayDoseHistoryMenu = ((((data0 >> 8) & 1)) != 0);
            _DisplaySaturationMenu = ((((data0 >> 9) & 1)) != 0);
            // Shifting by 10 and masking with 0x3F yields 0 to 63. Example: a word of 0x1408 gives
            // DisplayRadar true from bit 3 and Reserved0 = 0x1400 >> 10 = 5.
            _Reserved0 = (UInt32)((((data0 >> 10) & 0x3f)));
            // The two enum bytes follow the packed word; reading them before data0 would shift
            // every later field by two bytes.
            _TrendCurveDisplay = (TrendCurveDisplay)(reader.ReadByte());
            _Language = (Language_1_3_0_6)(reader.ReadByte());
            // Unpacks the discreet-mode byte; 0xC1 gives true for bits 0, 6 and 7 and false for
            // the rest.
            Byte data1 = reader.ReadByte();
            _AllowAlarmVibrationInDiscreetMode = ((((data1 >> 0) & 1)) != 0);
            _AllowAlarmSoundInDiscreetMode = ((((data1 >> 1) & 1)) != 0);
            _AllowAlarmLedInDiscreetMode = ((((data1 >> 2) & 1)) != 0);
            _AllowChirpVibrationInDiscreetMode = ((((data1 >> 3) & 1)) != 0);
            _AllowChirpSoundInDiscreetMode = ((((data1 >> 4) & 1)) != 0);
            _AllowChirpLedInDiscreetMode = ((((data1 >> 5) & 1)) != 0);
            _AllowAlarmSoundInEarphonesInDiscreetMode = ((((data1 >> 6) & 1)) != 0);
            _AllowChirpSoundInEarphonesInDiscreetMode = ((((data1 >> 7) & 1)) != 0);
            // Unpacks the normal-mode byte with the same bit order used by ToBinary.
            Byte data2 = reader.ReadByte();
            _UseAlarmVibrationInNormalMode = ((((data2 >> 0) & 1)) != 0);
            _UseAlarmSoundInNormalMode = ((((data2 >> 1) & 1)) != 0);
            _UseAlarmLedInNormalMode = ((((data2 >> 2) & 1)) != 0);
            _UseChirpVibrationInNormalMode = ((((data2 >> 3) & 1)) != 0);
            _UseChirpSoundInNormalMode = ((((data2 >> 4) & 1)) != 0);
            _UseChirpLedInNormalMode = ((((data2 >> 5) & 1)) != 0);
            _UseAlarmSoundInEarphonesInNormalMode = ((((data2 >> 6) & 1)) != 0);
            _UseChirpSoundInEarphonesInNormalMode = ((((data2 >> 7) & 1)) != 0);
            // Unpacks the search-mode byte; 0xB9 gives true for bits 0, 3, 4, 5 and 7.
            Byte data3 = reader.ReadByte();
            _UseAlarmVibrationInSearchMode = ((((data3 >> 0) & 1)) != 0);
            _UseAlarmSoundInSearchMode = ((((data3 >> 1) & 1)) != 0);
            _UseAlarmLedInSearchMode = ((((data3 >> 2) & 1)) != 0);
            _UseChirpVibrationInSearchMode = ((((data3 >> 3) & 1)) != 0);
            _UseChirpSoundInSearchMode = ((((data3 >> 4) & 1)) != 0);
            _UseChirpLedInSearchMode = ((((data3 >> 5) & 1)) != 0);
            _UseAlarmSoundInEarphonesInSearchMode = ((((data3 >> 6) & 1)) != 0);
            _UseChirpSoundInEarphonesInSearchMode = ((((data3 >> 7) & 1)) != 0);
            // The four levels are read as raw bytes, so every value 0 to 255 is accepted.
            _SpeakerVolumeLevel = reader.ReadByte();
            _EarphonesVolumeLevel = reader.ReadByte();
            _FrontScreenBacklightLevel = reader.ReadByte();
            _SideScreenBacklightLevel = reader.ReadByte();
            // Reads four bytes little-endian for PinCode, at offsets 20 to 23.
            _PinCode = reader.ReadUInt32();
            // Reads the packed UInt32 and extracts bits 0 to 18; any bits set from 19 to 31 are
            // ignored.
            UInt32 data4 = reader.ReadUInt32();
            _PinProtectDoseAlarmThresholds = ((((data4 >> 0) & 1)) != 0);
            _PinProtectHighDangerAlarmThresholds = ((((data4 >> 1) & 1)) != 0);
            _PinProtectLowAlarmThresholds = ((((data4 >> 2) & 1)) != 0);
            _PinProtectBluetoothConnection = ((((data4 >> 3) & 1)) != 0);
            _PinProtectDeviceCalibrationDateTime = ((((data4 >> 4) & 1)) != 0);
            _PinProtectDateTime = ((((data4 >> 5) & 1)) != 0);
            _PinProtectDisplayBehavior = ((((data4 >> 6) & 1)) != 0);
            _PinProtectDisplayUnits = ((((data4 >> 7) & 1)) != 0);
            _PinProtectResetDose = ((((data4 >> 8) & 1)) != 0);
            _PinProtectIndicatorsInDiscreetMode = ((((data4 >> 9) & 1)) != 0);
            _PinProtectIndicatorsForEarphones = ((((data4 >> 10) & 1)) != 0);
            _PinProtectIndicatorsInNormalMode = ((((data4 >> 11) & 1)) != 0);
            _PinProtectIndicatorsInSearchMode = ((((data4 >> 12) & 1)) != 0);
            _PinProtectClearAllHistories = ((((data4 >> 13) & 1)) != 0);
            _PinProtectSettings = ((((data4 >> 14) & 1)) != 0);
            _PinProtectLanguage = ((((data4 >> 15) & 1)) != 0);
            _PinProtectBatteryChemistry = ((((data4 >> 16) & 1)) != 0);
            _PinProtectSaturation = ((((data4 >> 17) & 1)) != 0);
            _PinProtectRadarCalibration = ((((data4 >> 18) & 1)) != 0);
            // The last byte read; nothing here checks that the stream ends after it, so trailing
            // data is left for the caller.
            _ChirpDivider = reader.ReadByte();
        }

        /// <summary>
        /// Writes one HmiSettings element holding a child element per field, in the same order as
        /// the binary record, all in the empty namespace. Enums are written by member name through
        /// ToString, so a value with no name is written as its number. Booleans become "True" or
        /// "False" and numbers invariant-culture decimal text. Unlike ToBinary, Reserved0 and
        /// SearchModeUnit are written at full width. The caller owns the document; only this
        /// element is opened and closed.
        /// </summary>
        public override void ToXml(XmlWriter writer)
        {
            //Element _HmiSettings
            writer.WriteStartElement("HmiSettings");
            //Element LowAlarmUnitMultiplier
            writer.WriteElementString("LowAlarmUnitMultiplier", _LowAlarmUnitMultiplier.ToString());
            //Element HighAlarmUnitMultiplier
            writer.WriteElementString("HighAlarmUnitMultiplier", _HighAlarmUnitMultiplier.ToString());
            //Element DangerUnitMultiplier
            writer.WriteElementString("DangerUnitMultiplier", _DangerUnitMultiplier.ToString());
            //Element DoseAlarmUnitMultiplier
            writer.WriteElementString("DoseAlarmUnitMultiplier", _DoseAlarmUnitMultiplier.ToString());
            //Element DoseDangerUnitMultiplier
            writer.WriteElementString("DoseDangerUnitMultiplier", _DoseDangerUnitMultiplier.ToString());
            //Element DateFormat
            writer.WriteElementString("DateFormat", _DateFormat.ToString());
            //Element TimeFormat
            writer.WriteElementString("TimeFormat", _TimeFormat.ToString());
            //Element TimeZone
            writer.WriteElementString("TimeZone", _TimeZone.ToString());
            //Element SystemUnit
            writer.WriteElementString("SystemUnit", _SystemUnit.ToString());
            //Element:AutoSwitchToSearchModeOnAlarmAcknowledgement
            writer.WriteElementString("AutoSwitchToSearchModeOnAlarmAcknowledgement", _AutoSwitchToSearchModeOnAlarmAcknowledgement.ToString(CultureInfo.InvariantCulture));
            //Element SearchModeUnit
            writer.WriteElementString("SearchModeUnit", _SearchModeUnit.ToString());
            //Element:UnitlessMode
            writer.WriteElementString("UnitlessMode", _UnitlessMode.ToString(CultureInfo.InvariantCulture));
            //Element:DisplayRadar
            writer.WriteElementString("DisplayRadar", _DisplayRadar.ToString(CultureInfo.InvariantCulture));
            //Element:DisplaySettingsMenu
            writer.WriteElementString("DisplaySettingsMenu", _DisplaySettingsMenu.ToString(CultureInfo.InvariantCulture));
            //Element:DisplayAlarmHistoryMenu
            writer.WriteElementString("DisplayAlarmHistoryMenu", _DisplayAlarmHistoryMenu.ToString(CultureInfo.InvariantCulture));
            //Element:DisplayFailureHistoryMenu
            writer.WriteElementString("DisplayFailureHistoryMenu", _DisplayFailureHistoryMenu.ToString(CultureInfo.InvariantCulture));
            //Element:DisplayInformationHistoryMenu
            writer.WriteElementString("DisplayInformationHistoryMenu", _DisplayInformationHistoryMenu.ToString(CultureInfo.InvariantCulture));
            //Element:DisplayDoseHistoryMenu
            writer.WriteElementString("DisplayDoseHistoryMenu", _DisplayDoseHistoryMenu.ToString(CultureInfo.InvariantCulture));
            //Element:DisplaySaturationMenu
            writer.WriteElementString("DisplaySaturationMenu", _DisplaySaturationMenu.ToString(CultureInfo.InvariantCulture));
            //Element:Reserved0
            writer.WriteElementString("Reserved0", _Reserved0.ToString(CultureInfo.InvariantCulture));
            //Element TrendCurveDisplay
            writer.WriteElementString("TrendCurveDisplay", _TrendCurveDisplay.ToString());
            //Element Language
            writer.WriteElementString("Language", _Language.ToString());
            //Element:AllowAlarmVibrationInDiscreetMode
            writer.WriteElementString("AllowAlarmVibrationInDiscreetMode", _AllowAlarmVibrationInDiscreetMode.ToString(CultureInfo.InvariantCulture));
            //Element:AllowAlarmSoundInDiscreetMode
            writer.WriteElementString("AllowAlarmSoundInDiscreetMode", _AllowAlarmSoundInDiscreetMode.ToString(CultureInfo.InvariantCulture));
            //Element:AllowAlarmLedInDiscreetMode
            writer.WriteElementString("AllowAlarmLedInDiscreetMode", _AllowAlarmLedInDiscreetMode.ToString(CultureInfo.InvariantCulture));
            //Element:AllowChirpVibrationInDiscreetMode
            writer.WriteElementString("AllowChirpVibrationInDiscreetMode", _AllowChirpVibrationInDiscreetMode.ToString(CultureInfo.InvariantCulture));
            //Element:AllowChirpSoundInDiscreetMode
            writer.WriteElementString("AllowChirpSoundInDiscreetMode", _AllowChirpSoundInDiscreetMode.ToString(CultureInfo.InvariantCulture));
            //Element:AllowChirpLedInDiscreetMode
            writer.WriteElementString("AllowChirpLedInDiscreetMode", _AllowChirpLedInDiscreetMode.ToString(CultureInfo.InvariantCulture));
            //Element:AllowAlarmSoundInEarphonesInDiscreetMode
            writer.WriteElementString("AllowAlarmSoundInEarphonesInDiscreetMode", _AllowAlarmSoundInEarphonesInDiscreetMode.ToString(CultureInfo.InvariantCulture));
            //Element:AllowChirpSoundInEarphonesInDiscreetMode
            writer.WriteElementString("AllowChirpSoundInEarphonesInDiscreetMode", _AllowChirpSoundInEarphonesInDiscreetMode.ToString(CultureInfo.InvariantCulture));
            //Element:UseAlarmVibrationInNormalMode
            writer.WriteElementString("UseAlarmVibrationInNormalMode", _UseAlarmVibrationInNormalMode.ToString(CultureInfo.InvariantCulture));
            //Element:UseAlarmSoundInNormalMode
            writer.WriteElementString("UseAlarmSoundInNormalMode", _UseAlarmSoundInNormalMode.ToString(CultureInfo.InvariantCulture));
            //Element:UseAlarmLedInNormalMode
            writer.WriteElementString("UseAlarmLedInNormalMode", _UseAlarmLedInNormalMode.ToString(CultureInfo.InvariantCulture));
            //Element:UseChirpVibrationInNormalMode
            writer.WriteElementString("UseChirpVibrationInNormalMode", _UseChirpVibrationInNormalMode.ToString(CultureInfo.InvariantCulture));
            //Element:UseChirpSoundInNormalMode
            writer.WriteElementString("UseChirpSoundInNormalMode", _UseChirpSoundInNormalMode.ToString(CultureInfo.InvariantCulture));
            //Element:UseChirpLedInNormalMode
            writer.WriteElementString("UseChirpLedInNormalMode", _UseChirpLedInNormalMode.ToString(CultureInfo.InvariantCulture));
            //Element:UseAlarmSoundInEarphonesInNormalMode
            writer.WriteElementString("UseAlarmSoundInEarphonesInNormalMode", _UseAlarmSoundInEarphonesInNormalMode.ToString(CultureInfo.InvariantCulture));
            //Element:UseChirpSoundInEarphonesInNormalMode
            writer.WriteElementString("UseChirpSoundInEarphonesInNormalMode", _UseChirpSoundInEarphonesInNormalMode.ToString(CultureInfo.InvariantCulture));
            //Element:UseAlarmVibrationInSearchMode
            writer.WriteElementString("UseAlarmVibrationInSearchMode", _UseAlarmVibrationInSearchMode.ToString(CultureInfo.InvariantCulture));
            //Element:UseAlarmSoundInSearchMode
            writer.WriteElementString("UseAlarmSoundInSearchMode", _UseAlarmSoundInSearchMode.ToString(CultureInfo.InvariantCulture));
            //Element:UseAlarmLedInSearchMode
            writer.WriteElementString("UseAlarmLedInSearchMode", _UseAlarmLedInSearchMode.ToString(CultureInfo.InvariantCulture));
            //Element:UseChirpVibrationInSearchMode
            writer.WriteElementString("UseChirpVibrationInSearchMode", _UseChirpVibrationInSearchMode.ToString(CultureInfo.InvariantCulture));
            //Element:UseChirpSoundInSearchMode
            writer.WriteElementString("UseChirpSoundInSearchMode", _UseChirpSoundInSearchMode.ToString(CultureInfo.InvariantCulture));
            //Element:UseChirpLedInSearchMode
            writer.WriteElementString("UseChirpLedInSearchMode", _UseChirpLedInSearchMode.ToString(CultureInfo.InvariantCulture));
            //Element:UseAlarmSoundInEarphonesInSearchMode
            writer.WriteElementString("UseAlarmSoundInEarphonesInSearchMode", _UseAlarmSoundInEarphonesInSearchMode.ToString(CultureInfo.InvariantCulture));
            //Element:UseChirpSoundInEarphonesInSearchMode
            writer.WriteElementString("UseChirpSoundInEarphonesInSearchMode", _UseChirpSoundInEarphonesInSearchMode.ToString(CultureInfo.InvariantCulture));
            //Element:SpeakerVolumeLevel
            writer.WriteElementString("SpeakerVolumeLevel", _SpeakerVolumeLevel.ToString(CultureInfo.InvariantCulture));
            //Element:EarphonesVolumeLevel
            writer.WriteElementString("EarphonesVolumeLevel", _EarphonesVolumeLevel.ToString(CultureInfo.InvariantCulture));
            //Element:FrontScreenBacklightLevel
            writer.WriteElementString("FrontScreenBacklightLevel", _FrontScreenBacklightLevel.ToString(CultureInfo.InvariantCulture));
            //Element:SideScreenBacklightLevel
            writer.WriteElementString("SideScreenBacklightLevel", _SideScreenBacklightLevel.ToString(CultureInfo.InvariantCulture));
            //Element:PinCode
            writer.WriteElementString("PinCode", _PinCode.ToString(CultureInfo.InvariantCulture));
            //Element:PinProtectDoseAlarmThresholds
            writer.WriteElementString("PinProtectDoseAlarmThresholds", _PinProtectDoseAlarmThresholds.ToString(CultureInfo.InvariantCulture));
            //Element:PinProtectHighDangerAlarmThresholds
            writer.WriteElementString("PinProtectHighDangerAlarmThresholds", _PinProtectHighDangerAlarmThresholds.ToString(CultureInfo.InvariantCulture));
            //Element:PinProtectLowAlarmThresholds
            writer.WriteElementString("PinProtectLowAlarmThresholds", _PinProtectLowAlarmThresholds.ToString(CultureInfo.InvariantCulture));
            //Element:PinProtectBluetoothConnection
            writer.WriteElementString("PinProtectBluetoothConnection", _PinProtectBluetoothConnection.ToString(CultureInfo.InvariantCulture));
            //Element:PinProtectDeviceCalibrationDateTime
            writer.WriteElementString("PinProtectDeviceCalibrationDateTime", _PinProtectDeviceCalibrationDateTime.ToString(CultureInfo.InvariantCulture));
            //Element:PinProtectDateTime
            writer.WriteElementString("PinProtectDateTime", _PinProtectDateTime.ToString(CultureInfo.InvariantCulture));
            //Element:PinProtectDisplayBehavior
            writer.WriteElementString("PinProtectDisplayBehavior", _PinProtectDisplayBehavior.ToString(CultureInfo.InvariantCulture));
            //Element:PinProtectDisplayUnits
            writer.WriteElementString("PinProtectDisplayUnits", _PinProtectDisplayUnits.ToString(CultureInfo.InvariantCulture));
            //Element:PinProtectResetDose
            writer.WriteElementString("PinProtectResetDose", _PinProtectResetDose.ToString(CultureInfo.InvariantCulture));
            //Element:PinProtectIndicatorsInDiscreetMode
            writer.WriteElementString("PinProtectIndicatorsInDiscreetMode", _PinProtectIndicatorsInDiscreetMode.ToString(CultureInfo.InvariantCulture));
            //Element:PinProtectIndicatorsForEarphones
            writer.WriteElementString("PinProtectIndicatorsForEarphones", _PinProtectIndicatorsForEarphones.ToString(CultureInfo.InvariantCulture));
            //Element:PinProtectIndicatorsInNormalMode
            writer.WriteElementString("PinProtectIndicatorsInNormalMode", _PinProtectIndicatorsInNormalMode.ToString(CultureInfo.InvariantCulture));
            //Element:PinProtectIndicatorsInSearchMode
            writer.WriteElementString("PinProtectIndicatorsInSearchMode", _PinProtectIndicatorsInSearchMode.ToString(CultureInfo.InvariantCulture));
            //Element:PinProtectClearAllHistories
            writer.WriteElementString("PinProtectClearAllHistories", _PinProtectClearAllHistories.ToString(CultureInfo.InvariantCulture));
            //Element:PinProtectSettings
            writer.WriteElementString("PinProtectSettings", _PinProtectSettings.ToString(CultureInfo.InvariantCulture));
            //Element:PinProtectLanguage
            writer.WriteElementString("PinProtectLanguage", _PinProtectLanguage.ToString(CultureInfo.InvariantCulture));
            //Element:PinProtectBatteryChemistry
            writer.WriteElementString("PinProtectBatteryChemistry", _PinProtectBatteryChemistry.ToString(CultureInfo.InvariantCulture));
            //Element:PinProtectSaturation
            writer.WriteElementString("PinProtectSaturation", _PinProtectSaturation.ToString(CultureInfo.InvariantCulture));
            //Element:PinProtectRadarCalibration
            writer.WriteElementString("PinProtectRadarCalibration", _PinProtectRadarCalibration.ToString(CultureInfo.InvariantCulture));
            //Element:ChirpDivider
            writer.WriteElementString("ChirpDivider", _ChirpDivider.ToString(CultureInfo.InvariantCulture));
            //Element _HmiSettings
            writer.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the HmiSettings start tag and reads every child element in exactly
        /// ToXml's order: each ReadElementContentAsString call checks the current element's local
        /// name and empty namespace and throws XmlException on a mismatch, so a missing, extra or
        /// reordered element stops the load. Enum.Parse is case-sensitive, throws on an unknown
        /// name and also accepts numeric text, so unnamed values written by ToXml load back.
        /// Booleans are true only for "true" in any case; "1" or empty text reads as false.
        /// Byte.Parse throws above 255. Fields set before a throw keep their new values.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            //Element _HmiSettings
            reader.ReadStartElement("HmiSettings");
            //Element LowAlarmUnitMultiplier
            _LowAlarmUnitMultiplier = (UnitMultiplier)Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("LowAlarmUnitMultiplier", ""));
            //Element HighAlarmUnitMultiplier
            _HighAlarmUnitMultiplier = (UnitMultiplier)Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("HighAlarmUnitMultiplier", ""));
            //Element DangerUnitMultiplier
            _DangerUnitMultiplier = (UnitMultiplier)Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("DangerUnitMultiplier", ""));
            //Element DoseAlarmUnitMultiplier
            _DoseAlarmUnitMultiplier = (UnitMultiplier)Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("DoseAlarmUnitMultiplier", ""));
            //Element DoseDangerUnitMultiplier
            _DoseDangerUnitMultiplier = (UnitMultiplier)Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("DoseDangerUnitMultiplier", ""));
            //Element DateFormat
            _DateFormat = (DateFormat)Enum.Parse(typeof(DateFormat), reader.ReadElementContentAsString("DateFormat", ""));
            //Element TimeFormat
            _TimeFormat = (TimeFormat)Enum.Parse(typeof(TimeFormat), reader.ReadElementContentAsString("TimeFormat", ""));
            //Element TimeZone
            _TimeZone = (TimeZone)Enum.Parse(typeof(TimeZone), reader.ReadElementContentAsString("TimeZone", ""));
            //Element SystemUnit
            _SystemUnit = (SystemUnit)Enum.Parse(typeof(SystemUnit), reader.ReadElementContentAsString("SystemUnit", ""));
            //Element:AutoSwitchToSearchModeOnAlarmAcknowledgement
            _AutoSwitchToSearchModeOnAlarmAcknowledgement = reader.ReadElementContentAsString("AutoSwitchToSearchModeOnAlarmAcknowledgement", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element SearchModeUnit
            _SearchModeUnit = (SearchModeUnit)Enum.Parse(typeof(SearchModeUnit), reader.ReadElementContentAsString("SearchModeUnit", ""));
            //Element:UnitlessMode
            _UnitlessMode = reader.ReadElementContentAsString("UnitlessMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:DisplayRadar
            _DisplayRadar = reader.ReadElementContentAsString("DisplayRadar", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:DisplaySettingsMenu
            _DisplaySettingsMenu = reader.ReadElementContentAsString("DisplaySettingsMenu", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:DisplayAlarmHistoryMenu
            _DisplayAlarmHistoryMenu = reader.ReadElementContentAsString("DisplayAlarmHistoryMenu", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:DisplayFailureHistoryMenu
            _DisplayFailureHistoryMenu = reader.ReadElementContentAsString("DisplayFailureHistoryMenu", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:DisplayInformationHistoryMenu
            _DisplayInformationHistoryMenu = reader.ReadElementContentAsString("DisplayInformationHistoryMenu", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:DisplayDoseHistoryMenu
            _DisplayDoseHistoryMenu = reader.ReadElementContentAsString("DisplayDoseHistoryMenu", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:DisplaySaturationMenu
            _DisplaySaturationMenu = reader.ReadElementContentAsString("DisplaySaturationMenu", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:Reserved0
            _Reserved0 = UInt32.Parse(reader.ReadElementContentAsString("Reserved0", ""), CultureInfo.InvariantCulture);
            //Element TrendCurveDisplay
            _TrendCurveDisplay = (TrendCurveDisplay)Enum.Parse(typeof(TrendCurveDisplay), reader.ReadElementContentAsString("TrendCurveDisplay", ""));
            //Element Language
            _Language = (Language_1_3_0_6)Enum.Parse(typeof(Language_1_3_0_6), reader.ReadElementContentAsString("Language", ""));
            //Element:AllowAlarmVibrationInDiscreetMode
            _AllowAlarmVibrationInDiscreetMode = reader.ReadElementContentAsString("AllowAlarmVibrationInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:AllowAlarmSoundInDiscreetMode
            _AllowAlarmSoundInDiscreetMode = reader.ReadElementContentAsString("AllowAlarmSoundInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:AllowAlarmLedInDiscreetMode
            _AllowAlarmLedInDiscreetMode = reader.ReadElementContentAsString("AllowAlarmLedInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:AllowChirpVibrationInDiscreetMode
            _AllowChirpVibrationInDiscreetMode = reader.ReadElementContentAsString("AllowChirpVibrationInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:AllowChirpSoundInDiscreetMode
            _AllowChirpSoundInDiscreetMode = reader.ReadElementContentAsString("AllowChirpSoundInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:AllowChirpLedInDiscreetMode
            _AllowChirpLedInDiscreetMode = reader.ReadElementContentAsString("AllowChirpLedInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:AllowAlarmSoundInEarphonesInDiscreetMode
            _AllowAlarmSoundInEarphonesInDiscreetMode = reader.ReadElementContentAsString("AllowAlarmSoundInEarphonesInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:AllowChirpSoundInEarphonesInDiscreetMode
            _AllowChirpSoundInEarphonesInDiscreetMode = reader.ReadElementContentAsString("AllowChirpSoundInEarphonesInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:UseAlarmVibrationInNormalMode
            _UseAlarmVibrationInNormalMode = reader.ReadElementContentAsString("UseAlarmVibrationInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:UseAlarmSoundInNormalMode
            _UseAlarmSoundInNormalMode = reader.ReadElementContentAsString("UseAlarmSoundInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:UseAlarmLedInNormalMode
            _UseAlarmLedInNormalMode = reader.ReadElementContentAsString("UseAlarmLedInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:UseChirpVibrationInNormalMode
            _UseChirpVibrationInNormalMode = reader.ReadElementContentAsString("UseChirpVibrationInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:UseChirpSoundInNormalMode
            _UseChirpSoundInNormalMode = reader.ReadElementContentAsString("UseChirpSoundInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:UseChirpLedInNormalMode
            _UseChirpLedInNormalMode = reader.ReadElementContentAsString("UseChirpLedInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:UseAlarmSoundInEarphonesInNormalMode
            _UseAlarmSoundInEarphonesInNormalMode = reader.ReadElementContentAsString("UseAlarmSoundInEarphonesInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:UseChirpSoundInEarphonesInNormalMode
            _UseChirpSoundInEarphonesInNormalMode = reader.ReadElementContentAsString("UseChirpSoundInEarphonesInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:UseAlarmVibrationInSearchMode
            _UseAlarmVibrationInSearchMode = reader.ReadElementContentAsString("UseAlarmVibrationInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:UseAlarmSoundInSearchMode
            _UseAlarmSoundInSearchMode = reader.ReadElementContentAsString("UseAlarmSoundInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:UseAlarmLedInSearchMode
            _UseAlarmLedInSearchMode = reader.ReadElementContentAsString("UseAlarmLedInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:UseChirpVibrationInSearchMode
            _UseChirpVibrationInSearchMode = reader.ReadElementContentAsString("UseChirpVibrationInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:UseChirpSoundInSearchMode
            _UseChirpSoundInSearchMode = reader.ReadElementContentAsString("UseChirpSoundInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:UseChirpLedInSearchMode
            _UseChirpLedInSearchMode = reader.ReadElementContentAsString("UseChirpLedInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:UseAlarmSoundInEarphonesInSearchMode
            _UseAlarmSoundInEarphonesInSearchMode = reader.ReadElementContentAsString("UseAlarmSoundInEarphonesInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:UseChirpSoundInEarphonesInSearchMode
            _UseChirpSoundInEarphonesInSearchMode = reader.ReadElementContentAsString("UseChirpSoundInEarphonesInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:SpeakerVolumeLevel
            _SpeakerVolumeLevel = Byte.Parse(reader.ReadElementContentAsString("SpeakerVolumeLevel", ""), CultureInfo.InvariantCulture);
            //Element:EarphonesVolumeLevel
            _EarphonesVolumeLevel = Byte.Parse(reader.ReadElementContentAsString("EarphonesVolumeLevel", ""), CultureInfo.InvariantCulture);
            //Element:FrontScreenBacklightLevel
            _FrontScreenBacklightLevel = Byte.Parse(reader.ReadElementContentAsString("FrontScreenBacklightLevel", ""), CultureInfo.InvariantCulture);
            //Element:SideScreenBacklightLevel
            _SideScreenBacklightLevel = Byte.Parse(reader.ReadElementContentAsString("SideScreenBacklightLevel", ""), CultureInfo.InvariantCulture);
            //Element:PinCode
            _PinCode = UInt32.Parse(reader.ReadElementContentAsString("PinCode", ""), CultureInfo.InvariantCulture);
            //Element:PinProtectDoseAlarmThresholds
            _PinProtectDoseAlarmThresholds = reader.ReadElementContentAsString("PinProtectDoseAlarmThresholds", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:PinProtectHighDangerAlarmThresholds
            _PinProtectHighDangerAlarmThresholds = reader.ReadElementContentAsString("PinProtectHighDangerAlarmThresholds", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:PinProtectLowAlarmThresholds
            _PinProtectLowAlarmThresholds = reader.ReadElementContentAsString("PinProtectLowAlarmThresholds", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:PinProtectBluetoothConnection
            _PinProtectBluetoothConnection = reader.ReadElementContentAsString("PinProtectBluetoothConnection", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:PinProtectDeviceCalibrationDateTime
            _PinProtectDeviceCalibrationDateTime = reader.ReadElementContentAsString("PinProtectDeviceCalibrationDateTime", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:PinProtectDateTime
            _PinProtectDateTime = reader.ReadElementContentAsString("PinProtectDateTime", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:PinProtectDisplayBehavior
            _PinProtectDisplayBehavior = reader.ReadElementContentAsString("PinProtectDisplayBehavior", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:PinProtectDisplayUnits
            _PinProtectDisplayUnits = reader.ReadElementContentAsString("PinProtectDisplayUnits", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:PinProtectResetDose
            _PinProtectResetDose = reader.ReadElementContentAsString("PinProtectResetDose", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:PinProtectIndicatorsInDiscreetMode
            _PinProtectIndicatorsInDiscreetMode = reader.ReadElementContentAsString("PinProtectIndicatorsInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:PinProtectIndicatorsForEarphones
            _PinProtectIndicatorsForEarphones = reader.ReadElementContentAsString("PinProtectIndicatorsForEarphones", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:PinProtectIndicatorsInNormalMode
            _PinProtectIndicatorsInNormalMode = reader.ReadElementContentAsString("PinProtectIndicatorsInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:PinProtectIndicatorsInSearchMode
            _PinProtectIndicatorsInSearchMode = reader.ReadElementContentAsString("PinProtectIndicatorsInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:PinProtectClearAllHistories
            _PinProtectClearAllHistories = reader.ReadElementContentAsString("PinProtectClearAllHistories", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:PinProtectSettings
            _PinProtectSettings = reader.ReadElementContentAsString("PinProtectSettings", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:PinProtectLanguage
            _PinProtectLanguage = reader.ReadElementContentAsString("PinProtectLanguage", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:PinProtectBatteryChemistry
            _PinProtectBatteryChemistry = reader.ReadElementContentAsString("PinProtectBatteryChemistry", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:PinProtectSaturation
            _PinProtectSaturation = reader.ReadElementContentAsString("PinProtectSaturation", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:PinProtectRadarCalibration
            _PinProtectRadarCalibration = reader.ReadElementContentAsString("PinProtectRadarCalibration", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            //Element:ChirpDivider
            _ChirpDivider = Byte.Parse(reader.ReadElementContentAsString("ChirpDivider", ""), CultureInfo.InvariantCulture);
            //Element _HmiSettings
            reader.ReadEndElement();
        }

        /// <summary>
        /// Returns null instead of a byte count, even though ToBinary as written always emits 29
        /// bytes; code that sizes a buffer from this method gets no number from this class.
        /// </summary>
        public override UInt32? GetBinaryByteSize() { return null; }
    }
}
