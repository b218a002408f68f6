/*
 * Holds one set of dosimeter display, indicator and PIN-protection settings in private fields and
 * moves it between three forms: the public properties, a fixed 29-byte record for the device, and
 * a flat XML element. Device data enters through FromBinary and leaves through ToBinary, while
 * saved settings enter through FromXml and leave through ToXml. Both paths read and write the same
 * fields, so a value loaded from one form can be written out in the other. Each pair depends on a
 * fixed sequence, byte by byte for the record and element by element for the XML, so the two
 * members of a pair must be edited together. Apart from parse failures in FromXml, no path checks
 * ranges or enum codes, and whatever a caller or stream supplies is stored as it is.
 */
using System;
using System.IO;
using System.Xml;
using System.ComponentModel;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Display, indicator, unit and PIN-protection settings of the dosimeter, with this version's
    /// binary layout and XML form. Property setters raise PropertyChanged. The constructor,
    /// FromBinary and FromXml write the fields directly and raise nothing.
    /// </summary>
    public class HmiSettings_1_1_0_9 : HmiSettings
    {
        /// <summary>
        /// Raised synchronously by each setter, and only when the new value differs from the stored
        /// one, so assigning the current value is silent.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Offset 0 of the binary record and the first XML child, defaulting to Nano. The device
        /// sees this enum's numeric code and the XML file sees its name, so both the names and the
        /// values of UnitMultiplier are part of the stored formats.
        /// </summary>
        private UnitMultiplier _LowAlarmUnitMultiplier;
        /// <summary>
        /// Offset 1 and the second XML child, defaulting to Nano like the low alarm multiplier.
        /// </summary>
        private UnitMultiplier _HighAlarmUnitMultiplier;
        /// <summary>
        /// Offset 2 of the record, defaulting to Micro.
        /// </summary>
        private UnitMultiplier _DangerUnitMultiplier;
        /// <summary>
        /// Offset 3 of the record, defaulting to Micro.
        /// </summary>
        private UnitMultiplier _DoseAlarmUnitMultiplier;
        /// <summary>
        /// Offset 4, the last of the five multiplier bytes, defaulting to Base.
        /// </summary>
        private UnitMultiplier _DoseDangerUnitMultiplier;
        /// <summary>
        /// Offset 5 of the record, defaulting to MmDdYyyy.
        /// </summary>
        private DateFormat _DateFormat;
        /// <summary>
        /// Offset 6 of the record, defaulting to H12.
        /// </summary>
        private TimeFormat _TimeFormat;
        /// <summary>
        /// Offset 7, defaulting to Utc0000. The byte cast and Enum.Parse used on it mean this
        /// TimeZone must be an enum, and not the System.TimeZone class that the using System
        /// directive also brings into scope.
        /// </summary>
        private TimeZone _TimeZone;
        /// <summary>
        /// Offset 8, defaulting to RoentgenEquivalentMan. It is the last single-byte enum before
        /// the 16-bit flag word.
        /// </summary>
        private SystemUnit _SystemUnit;
        /// <summary>
        /// Bit 0 of the 16-bit flag word at offsets 9 and 10. Because the word is little-endian,
        /// this bit lands in the low byte at offset 9. It defaults to false.
        /// </summary>
        private bool _AutoSwitchToSearchModeOnAlarmAcknowledgement;
        /// <summary>
        /// Bit 1 of the flag word. Only its binary form is narrowed to one bit. The XML writes the
        /// full name, so a code above 1 survives an XML round trip but not a binary one.
        /// </summary>
        private SearchModeUnit _SearchModeUnit;
        /// <summary>
        /// Bit 2 of the flag word, still in the low byte at offset 9, defaulting to false.
        /// </summary>
        private bool _UnitlessMode;
        /// <summary>
        /// Bit 3 of the flag word, defaulting to true. This flag and the six menu flags below it
        /// fill bits 3 to 9.
        /// </summary>
        private bool _DisplayRadar;
        /// <summary>
        /// Bit 4 of the flag word, in the low byte at offset 9, defaulting to true.
        /// </summary>
        private bool _DisplaySettingsMenu;
        /// <summary>
        /// Bit 5 of the flag word, defaulting to true.
        /// </summary>
        private bool _DisplayAlarmHistoryMenu;
        /// <summary>
        /// Bit 6 of the flag word, defaulting to true.
        /// </summary>
        private bool _DisplayFailureHistoryMenu;
        /// <summary>
        /// Bit 7, the top bit of the low byte at offset 9, defaulting to true.
        /// </summary>
        private bool _DisplayInformationHistoryMenu;
        /// <summary>
        /// Bit 8 of the flag word, the first named flag that falls into the high byte at offset 10.
        /// It defaults to true.
        /// </summary>
        private bool _DisplayDoseHistoryMenu;
        /// <summary>
        /// Bit 9 of the flag word, in the high byte at offset 10, defaulting to true. It is the
        /// last named flag before Reserved0 takes bits 10 to 15.
        /// </summary>
        private bool _DisplaySaturationMenu;
        /// <summary>
        /// Held as a full 32-bit value in memory and in the XML, but packed into six bits of the
        /// binary flag word. After a binary read it is therefore always 0 to 63. It defaults to 0.
        /// </summary>
        private uint _Reserved0;
        /// <summary>
        /// Offset 11 of the record, defaulting to BothMode.
        /// </summary>
        private TrendCurveDisplay _TrendCurveDisplay;
        /// <summary>
        /// Offset 12 of the record, defaulting to English.
        /// </summary>
        private Language_1_1_0_9 _Language;
        /// <summary>
        /// Bit 0 of the discreet-mode byte at offset 13, defaulting to true, so it supplies the
        /// 0x01 in that byte's default value.
        /// </summary>
        private bool _AllowAlarmVibrationInDiscreetMode;
        /// <summary>
        /// Bit 1 of the offset 13 byte, defaulting to false.
        /// </summary>
        private bool _AllowAlarmSoundInDiscreetMode;
        /// <summary>
        /// Bit 2 of the offset 13 byte, defaulting to false.
        /// </summary>
        private bool _AllowAlarmLedInDiscreetMode;
        /// <summary>
        /// Bit 3 of the offset 13 byte, defaulting to false.
        /// </summary>
        private bool _AllowChirpVibrationInDiscreetMode;
        /// <summary>
        /// Bit 4 of the offset 13 byte, defaulting to false.
        /// </summary>
        private bool _AllowChirpSoundInDiscreetMode;
        /// <summary>
        /// Bit 5 of the offset 13 byte, defaulting to false.
        /// </summary>
        private bool _AllowChirpLedInDiscreetMode;
        /// <summary>
        /// Bit 6 of the offset 13 byte, defaulting to true and worth 0x40 there.
        /// </summary>
        private bool _AllowAlarmSoundInEarphonesInDiscreetMode;
        /// <summary>
        /// Bit 7, the top bit of the offset 13 byte, defaulting to true and worth 0x80.
        /// </summary>
        private bool _AllowChirpSoundInEarphonesInDiscreetMode;
        /// <summary>
        /// Bit 0 of the normal-mode byte at offset 14, defaulting to true and worth 0x01.
        /// </summary>
        private bool _UseAlarmVibrationInNormalMode;
        /// <summary>
        /// Bit 1 of the offset 14 byte, defaulting to true and worth 0x02.
        /// </summary>
        private bool _UseAlarmSoundInNormalMode;
        /// <summary>
        /// Bit 2 of the offset 14 byte, defaulting to true and worth 0x04.
        /// </summary>
        private bool _UseAlarmLedInNormalMode;
        /// <summary>
        /// Bit 3 of the offset 14 byte, defaulting to false.
        /// </summary>
        private bool _UseChirpVibrationInNormalMode;
        /// <summary>
        /// Bit 4 of the offset 14 byte, defaulting to false.
        /// </summary>
        private bool _UseChirpSoundInNormalMode;
        /// <summary>
        /// Bit 5 of the offset 14 byte, defaulting to false.
        /// </summary>
        private bool _UseChirpLedInNormalMode;
        /// <summary>
        /// Bit 6 of the offset 14 byte, defaulting to true and worth 0x40.
        /// </summary>
        private bool _UseAlarmSoundInEarphonesInNormalMode;
        /// <summary>
        /// Bit 7 of the offset 14 byte, defaulting to false, so the normal-mode byte's top bit is
        /// clear by default.
        /// </summary>
        private bool _UseChirpSoundInEarphonesInNormalMode;
        /// <summary>
        /// Bit 0 of the search-mode byte at offset 15, defaulting to true and worth 0x01.
        /// </summary>
        private bool _UseAlarmVibrationInSearchMode;
        /// <summary>
        /// Bit 1 of the offset 15 byte, defaulting to false.
        /// </summary>
        private bool _UseAlarmSoundInSearchMode;
        /// <summary>
        /// Bit 2 of the offset 15 byte, defaulting to false.
        /// </summary>
        private bool _UseAlarmLedInSearchMode;
        /// <summary>
        /// Bit 3 of the offset 15 byte, defaulting to true and worth 0x08.
        /// </summary>
        private bool _UseChirpVibrationInSearchMode;
        /// <summary>
        /// Bit 4 of the offset 15 byte, defaulting to true and worth 0x10.
        /// </summary>
        private bool _UseChirpSoundInSearchMode;
        /// <summary>
        /// Bit 5 of the offset 15 byte, defaulting to true and worth 0x20.
        /// </summary>
        private bool _UseChirpLedInSearchMode;
        /// <summary>
        /// Bit 6 of the offset 15 byte, defaulting to false.
        /// </summary>
        private bool _UseAlarmSoundInEarphonesInSearchMode;
        /// <summary>
        /// Bit 7 of the offset 15 byte, defaulting to true and worth 0x80.
        /// </summary>
        private bool _UseChirpSoundInEarphonesInSearchMode;
        /// <summary>
        /// Offset 16, defaulting to 85. The setter, FromBinary and FromXml all accept any byte
        /// value from 0 to 255, and nothing here limits it to a smaller scale.
        /// </summary>
        private byte _SpeakerVolumeLevel;
        /// <summary>
        /// Offset 17, defaulting to 50, with the same unchecked 0 to 255 range as the speaker
        /// level.
        /// </summary>
        private byte _EarphonesVolumeLevel;
        /// <summary>
        /// Offset 18, defaulting to 10, with no range check beyond the byte type.
        /// </summary>
        private byte _FrontScreenBacklightLevel;
        /// <summary>
        /// Offset 19, defaulting to 15. It is the last single byte before the four-byte PIN.
        /// </summary>
        private byte _SideScreenBacklightLevel;
        /// <summary>
        /// Four bytes at offsets 20 to 23, defaulting to 0. Any 32-bit value is stored as given,
        /// and nothing limits its number of digits.
        /// </summary>
        private uint _PinCode;
        /// <summary>
        /// Bit 0 of the protection word at offsets 24 to 27, so it is bit 0 of the byte at offset
        /// 24. It defaults to true.
        /// </summary>
        private bool _PinProtectDoseAlarmThresholds;
        /// <summary>
        /// Bit 1 of the protection word, in the byte at offset 24, defaulting to true.
        /// </summary>
        private bool _PinProtectHighDangerAlarmThresholds;
        /// <summary>
        /// Bit 2 of the protection word, defaulting to true.
        /// </summary>
        private bool _PinProtectLowAlarmThresholds;
        /// <summary>
        /// Bit 3 of the protection word, defaulting to true.
        /// </summary>
        private bool _PinProtectBluetoothConnection;
        /// <summary>
        /// Bit 4 of the protection word, defaulting to true.
        /// </summary>
        private bool _PinProtectDeviceCalibrationDateTime;
        /// <summary>
        /// Bit 5 of the protection word, defaulting to false. It is the only clear bit in the
        /// default byte at offset 24, which makes that byte 0xDF.
        /// </summary>
        private bool _PinProtectDateTime;
        /// <summary>
        /// Bit 6 of the protection word, defaulting to true.
        /// </summary>
        private bool _PinProtectDisplayBehavior;
        /// <summary>
        /// Bit 7, the top bit of the byte at offset 24, defaulting to true.
        /// </summary>
        private bool _PinProtectDisplayUnits;
        /// <summary>
        /// Bit 8 of the protection word, the first flag stored in the byte at offset 25. It
        /// defaults to true.
        /// </summary>
        private bool _PinProtectResetDose;
        /// <summary>
        /// Bit 9 of the protection word, bit 1 of the offset 25 byte, defaulting to true.
        /// </summary>
        private bool _PinProtectIndicatorsInDiscreetMode;
        /// <summary>
        /// Bit 10 of the protection word, defaulting to false.
        /// </summary>
        private bool _PinProtectIndicatorsForEarphones;
        /// <summary>
        /// Bit 11 of the protection word, defaulting to true.
        /// </summary>
        private bool _PinProtectIndicatorsInNormalMode;
        /// <summary>
        /// Bit 12 of the protection word, defaulting to true.
        /// </summary>
        private bool _PinProtectIndicatorsInSearchMode;
        /// <summary>
        /// Bit 13 of the protection word, defaulting to true.
        /// </summary>
        private bool _PinProtectClearAllHistories;
        /// <summary>
        /// Bit 14 of the protection word, defaulting to false.
        /// </summary>
        private bool _PinProtectSettings;
        /// <summary>
        /// Bit 15, the top bit of the offset 25 byte, defaulting to true. With the defaults that
        /// byte is 0xBB.
        /// </summary>
        private bool _PinProtectLanguage;
        /// <summary>
        /// Bit 16 of the protection word, bit 0 of the byte at offset 26, defaulting to false.
        /// </summary>
        private bool _PinProtectBatteryChemistry;
        /// <summary>
        /// Bit 17 of the protection word, bit 1 of the byte at offset 26, defaulting to true. It is
        /// the highest bit this class uses in the word.
        /// </summary>
        private bool _PinProtectSaturation;
        /// <summary>
        /// The final byte of the record at offset 28, defaulting to 6. It is stored and loaded with
        /// no range check, so 0 is accepted.
        /// </summary>
        private byte _ChirpDivider;

        public override UnitMultiplier LowAlarmUnitMultiplier
        {
            get => _LowAlarmUnitMultiplier;
            set
            {
                if (_LowAlarmUnitMultiplier != value)
                {
                    // The field is written before the event is raised, so a handler that reads the
                    // property inside its callback sees the new value. A handler that assigns a
                    // different value re-enters this setter and raises a nested event before the
                    // outer call returns.
                    _LowAlarmUnitMultiplier = value;
                    // The name string must equal the property name exactly, because listeners such
                    // as data bindings match on it. Every setter below follows the same pattern.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("LowAlarmUnitMultiplier"));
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
                    // The null-conditional call reads the event field once, so a handler removed
                    // between the test and the call does not cause a NullReferenceException. With
                    // no subscribers, nothing is raised.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("HighAlarmUnitMultiplier"));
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
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DangerUnitMultiplier"));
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
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DoseAlarmUnitMultiplier"));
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
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DoseDangerUnitMultiplier"));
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
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DateFormat"));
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
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("TimeFormat"));
                }
            }
        }

        public override TimeZone TimeZone
        {
            get => _TimeZone;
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
            get => _SystemUnit;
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
            get => _AutoSwitchToSearchModeOnAlarmAcknowledgement;
            set
            {
                if (_AutoSwitchToSearchModeOnAlarmAcknowledgement != value)
                {
                    _AutoSwitchToSearchModeOnAlarmAcknowledgement = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AutoSwitchToSearchModeOnAlarmAcknowledgement"));
                }
            }
        }

        public override SearchModeUnit SearchModeUnit
        {
            get => _SearchModeUnit;
            set
            {
                if (_SearchModeUnit != value)
                {
                    // Any SearchModeUnit value is stored here, including one that ToBinary would
                    // later narrow to a single bit. The narrowing happens only when the record is
                    // written, not on assignment.
                    _SearchModeUnit = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SearchModeUnit"));
                }
            }
        }

        public override bool UnitlessMode
        {
            get => _UnitlessMode;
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
            get => _DisplayRadar;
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
            get => _DisplaySettingsMenu;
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
            get => _DisplayAlarmHistoryMenu;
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
            get => _DisplayFailureHistoryMenu;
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
            get => _DisplayInformationHistoryMenu;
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
            get => _DisplayDoseHistoryMenu;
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
            get => _DisplaySaturationMenu;
            set
            {
                if (_DisplaySaturationMenu != value)
                {
                    _DisplaySaturationMenu = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DisplaySaturationMenu"));
                }
            }
        }

        public override uint Reserved0
        {
            get => _Reserved0;
            set
            {
                // All 32 bits are compared. Changing the value from 1 to 65 therefore raises
                // PropertyChanged, even though both values produce the same six bits in the binary
                // record.
                if (_Reserved0 != value)
                {
                    _Reserved0 = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Reserved0"));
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
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("TrendCurveDisplay"));
                }
            }
        }

        /// <summary>
        /// This is not an override, so it is reachable only through a HmiSettings_1_1_0_9
        /// reference. It still takes part in both the binary and XML forms.
        /// </summary>
        public Language_1_1_0_9 Language
        {
            get => _Language;
            set
            {
                if (_Language != value)
                {
                    _Language = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Language"));
                }
            }
        }

        public override bool AllowAlarmVibrationInDiscreetMode
        {
            get => _AllowAlarmVibrationInDiscreetMode;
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
            get => _AllowAlarmSoundInDiscreetMode;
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
            get => _AllowAlarmLedInDiscreetMode;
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
            get => _AllowChirpVibrationInDiscreetMode;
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
            get => _AllowChirpSoundInDiscreetMode;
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
            get => _AllowChirpLedInDiscreetMode;
            set
            {
                if (_AllowChirpLedInDiscreetMode != value)
                {
                    _AllowChirpLedInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AllowChirpLedInDiscreetMode"));
                }
            }
        }

        public override bool AllowAlarmSoundInEarphonesInDiscreetMode
        {
            get => _AllowAlarmSoundInEarphonesInDiscreetMode;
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
            get => _AllowChirpSoundInEarphonesInDiscreetMode;
            set
            {
                if (_AllowChirpSoundInEarphonesInDiscreetMode != value)
                {
                    _AllowChirpSoundInEarphonesInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AllowChirpSoundInEarphonesInDiscreetMode"));
                }
            }
        }

        public override bool UseAlarmVibrationInNormalMode
        {
            get => _UseAlarmVibrationInNormalMode;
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
            get => _UseAlarmSoundInNormalMode;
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
            get => _UseAlarmLedInNormalMode;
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
            get => _UseChirpVibrationInNormalMode;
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
            get => _UseChirpSoundInNormalMode;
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
            get => _UseChirpLedInNormalMode;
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
            get => _UseAlarmSoundInEarphonesInNormalMode;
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
            get => _UseChirpSoundInEarphonesInNormalMode;
            set
            {
                if (_UseChirpSoundInEarphonesInNormalMode != value)
                {
                    _UseChirpSoundInEarphonesInNormalMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseChirpSoundInEarphonesInNormalMode"));
                }
            }
        }

        public override bool UseAlarmVibrationInSearchMode
        {
            get => _UseAlarmVibrationInSearchMode;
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
            get => _UseAlarmSoundInSearchMode;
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
            get => _UseAlarmLedInSearchMode;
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
            get => _UseChirpVibrationInSearchMode;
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
            get => _UseChirpSoundInSearchMode;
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
            get => _UseChirpLedInSearchMode;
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
            get => _UseAlarmSoundInEarphonesInSearchMode;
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
            get => _UseChirpSoundInEarphonesInSearchMode;
            set
            {
                if (_UseChirpSoundInEarphonesInSearchMode != value)
                {
                    _UseChirpSoundInEarphonesInSearchMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseChirpSoundInEarphonesInSearchMode"));
                }
            }
        }

        public override byte SpeakerVolumeLevel
        {
            get => _SpeakerVolumeLevel;
            set
            {
                if (_SpeakerVolumeLevel != value)
                {
                    // The setter stores any byte. There is no clamp to a volume scale, so 255 is
                    // kept exactly as 255.
                    _SpeakerVolumeLevel = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SpeakerVolumeLevel"));
                }
            }
        }

        public override byte EarphonesVolumeLevel
        {
            get => _EarphonesVolumeLevel;
            set
            {
                if (_EarphonesVolumeLevel != value)
                {
                    _EarphonesVolumeLevel = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("EarphonesVolumeLevel"));
                }
            }
        }

        public override byte FrontScreenBacklightLevel
        {
            get => _FrontScreenBacklightLevel;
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
            get => _SideScreenBacklightLevel;
            set
            {
                if (_SideScreenBacklightLevel != value)
                {
                    _SideScreenBacklightLevel = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SideScreenBacklightLevel"));
                }
            }
        }

        public override uint PinCode
        {
            get => _PinCode;
            set
            {
                if (_PinCode != value)
                {
                    _PinCode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinCode"));
                }
            }
        }

        public override bool PinProtectDoseAlarmThresholds
        {
            get => _PinProtectDoseAlarmThresholds;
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
            get => _PinProtectHighDangerAlarmThresholds;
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
            get => _PinProtectLowAlarmThresholds;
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
            get => _PinProtectBluetoothConnection;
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
            get => _PinProtectDeviceCalibrationDateTime;
            set
            {
                if (_PinProtectDeviceCalibrationDateTime != value)
                {
                    _PinProtectDeviceCalibrationDateTime = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectDeviceCalibrationDateTime"));
                }
            }
        }

        public override bool PinProtectDateTime
        {
            get => _PinProtectDateTime;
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
            get => _PinProtectDisplayBehavior;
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
            get => _PinProtectDisplayUnits;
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
            get => _PinProtectResetDose;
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
            get => _PinProtectIndicatorsInDiscreetMode;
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
            get => _PinProtectIndicatorsForEarphones;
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
            get => _PinProtectIndicatorsInNormalMode;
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
            get => _PinProtectIndicatorsInSearchMode;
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
            get => _PinProtectClearAllHistories;
            set
            {
                if (_PinProtectClearAllHistories != value)
                {
                    _PinProtectClearAllHistories = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectClearAllHistories"));
                }
            }
        }

        public override bool PinProtectSettings
        {
            get => _PinProtectSettings;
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
            get => _PinProtectLanguage;
            set
            {
                if (_PinProtectLanguage != value)
                {
                    _PinProtectLanguage = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectLanguage"));
                }
            }
        }

        public override bool PinProtectBatteryChemistry
        {
            get => _PinProtectBatteryChemistry;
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
        /// This is not an override either, so it is reachable only through this class. It is stored
        /// in bit 17 of the PIN-protection word.
        /// </summary>
        public bool PinProtectSaturation
        {
            get => _PinProtectSaturation;
            set
            {
                if (_PinProtectSaturation != value)
                {
                    _PinProtectSaturation = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectSaturation"));
                }
            }
        }

        public override byte ChirpDivider
        {
            get => _ChirpDivider;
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
        /// These defaults hold until FromBinary or FromXml overwrites every field. They are
        /// assigned to the fields, so constructing the object raises no PropertyChanged.
        /// </summary>
        public HmiSettings_1_1_0_9()
        {
            _LowAlarmUnitMultiplier = UnitMultiplier.Nano;
            _HighAlarmUnitMultiplier = UnitMultiplier.Nano;
            _DangerUnitMultiplier = UnitMultiplier.Micro;
            _DoseAlarmUnitMultiplier = UnitMultiplier.Micro;
            _DoseDangerUnitMultiplier = UnitMultiplier.Base;
            _DateFormat = DateFormat.MmDdYyyy;
            _TimeFormat = TimeFormat.H12;
            _TimeZone = TimeZone.Utc0000;
            _SystemUnit = SystemUnit.RoentgenEquivalentMan;
            _AutoSwitchToSearchModeOnAlarmAcknowledgement = false;
            _SearchModeUnit = SearchModeUnit.CountsPerSecond;
            _UnitlessMode = false;
            _DisplayRadar = true;
            _DisplaySettingsMenu = true;
            _DisplayAlarmHistoryMenu = true;
            _DisplayFailureHistoryMenu = true;
            _DisplayInformationHistoryMenu = true;
            _DisplayDoseHistoryMenu = true;
            _DisplaySaturationMenu = true;
            _Reserved0 = 0;
            _TrendCurveDisplay = TrendCurveDisplay.BothMode;
            _Language = Language_1_1_0_9.English;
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
            // These four defaults put the bytes 0x55, 0x32, 0x0A and 0x0F at offsets 16 to 19 of a
            // record written straight after construction.
            _SpeakerVolumeLevel = 85;
            _EarphonesVolumeLevel = 50;
            _FrontScreenBacklightLevel = 10;
            _SideScreenBacklightLevel = 15;
            _PinCode = 0;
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
            // This default sets bit 17 of the protection word. That bit is the 0x0002 in the upper
            // half of the default word 0x0002BBDF.
            _PinProtectSaturation = true;
            _ChirpDivider = 6;
        }

        /// <summary>
        /// Writes the device's packed layout: 29 bytes with no padding, multi-byte values in the
        /// little-endian order BinaryWriter always uses. Offsets are as follows. Unit multipliers
        /// take 0 to 4, date format 5, time format 6, time zone 7, system unit 8. The 16-bit flags
        /// take 9 to 10, trend curve 11, language 12. The discreet, normal and search indicator
        /// bytes take 13, 14 and 15. Volume and backlight levels take 16 to 19, the PIN 20 to 23,
        /// the PIN-protection flags 24 to 27, and the chirp divider 28. FromBinary must read in
        /// exactly this order, and inserting or resizing a field shifts every later offset.
        /// </summary>
        public override void ToBinary(BinaryWriter writer)
        {
            // Enums go out as their numeric codes, one byte each. Changing an enum member's value
            // therefore changes the device format even if its name stays.
            writer.Write((byte)_LowAlarmUnitMultiplier);
            // Each enum is cast to byte before writing. BinaryWriter.Write(byte) then emits
            // exactly one byte, which keeps these fields at one offset each.
            writer.Write((byte)_HighAlarmUnitMultiplier);
            writer.Write((byte)_DangerUnitMultiplier);
            writer.Write((byte)_DoseAlarmUnitMultiplier);
            writer.Write((byte)_DoseDangerUnitMultiplier);

            // In the usual unchecked context, a byte cast keeps only the low eight bits of an enum
            // code. A code of 256 would therefore be written as 0 and read back as 0.
            writer.Write((byte)_DateFormat);
            writer.Write((byte)_TimeFormat);
            writer.Write((byte)_TimeZone);
            writer.Write((byte)_SystemUnit);

            // Bit n of this word must mean the same field as (flags16 >> n) & 1 in FromBinary. The
            // seven Display flags, all on by default, sit in bits 3 to 9 and together make 0x03F8.
            UInt16 flags16 = 0;
            // The ? 1 : 0 turns each bool into 0 or 1 before the shift. The & 0x1 mask has no
            // effect on a value that is already 0 or 1.
            flags16 |= (UInt16)(((_AutoSwitchToSearchModeOnAlarmAcknowledgement ? 1 : 0) & 0x1) << 0);
            // Only bit 0 of the SearchModeUnit code fits here, so only codes 0 and 1 survive the
            // binary round trip. A code of 2 would be written as 0.
            flags16 |= (UInt16)(((byte)SearchModeUnit & 0x1) << 1);
            flags16 |= (UInt16)(((_UnitlessMode ? 1 : 0) & 0x1) << 2);
            flags16 |= (UInt16)(((_DisplayRadar ? 1 : 0) & 0x1) << 3);
            flags16 |= (UInt16)(((_DisplaySettingsMenu ? 1 : 0) & 0x1) << 4);
            flags16 |= (UInt16)(((_DisplayAlarmHistoryMenu ? 1 : 0) & 0x1) << 5);
            flags16 |= (UInt16)(((_DisplayFailureHistoryMenu ? 1 : 0) & 0x1) << 6);
            flags16 |= (UInt16)(((_DisplayInformationHistoryMenu ? 1 : 0) & 0x1) << 7);
            flags16 |= (UInt16)(((_DisplayDoseHistoryMenu ? 1 : 0) & 0x1) << 8);
            flags16 |= (UInt16)(((_DisplaySaturationMenu ? 1 : 0) & 0x1) << 9);
            // Bits 10 to 15 carry only the low six bits of Reserved0, so values 0 to 63 survive a
            // binary round trip. A value of 64 is written as 0, and 65 as 1.
            flags16 |= (UInt16)((_Reserved0 & 0x3F) << 10);
            // The word goes out low byte first. A word of 0x03F8 puts 0xF8 at offset 9 and 0x03 at
            // offset 10, which is where FromBinary's ReadUInt16 expects them.
            writer.Write(flags16);

            // Offsets 11 and 12 hold whole-byte enum codes again, written with the same byte cast
            // as the first nine fields.
            writer.Write((byte)_TrendCurveDisplay);
            writer.Write((byte)_Language);

            // Discreet-mode permissions, with bit 0 first. With the constructor defaults, bits 0,
            // 6 and 7 are set, giving 0xC1.
            byte flags8 = 0;
            flags8 |= (byte)(((_AllowAlarmVibrationInDiscreetMode ? 1 : 0) & 0x1) << 0);
            flags8 |= (byte)(((_AllowAlarmSoundInDiscreetMode ? 1 : 0) & 0x1) << 1);
            flags8 |= (byte)(((_AllowAlarmLedInDiscreetMode ? 1 : 0) & 0x1) << 2);
            flags8 |= (byte)(((_AllowChirpVibrationInDiscreetMode ? 1 : 0) & 0x1) << 3);
            flags8 |= (byte)(((_AllowChirpSoundInDiscreetMode ? 1 : 0) & 0x1) << 4);
            flags8 |= (byte)(((_AllowChirpLedInDiscreetMode ? 1 : 0) & 0x1) << 5);
            flags8 |= (byte)(((_AllowAlarmSoundInEarphonesInDiscreetMode ? 1 : 0) & 0x1) << 6);
            flags8 |= (byte)(((_AllowChirpSoundInEarphonesInDiscreetMode ? 1 : 0) & 0x1) << 7);
            writer.Write(flags8);

            // Because flags8 is reused, it must be reset to 0, or the previous byte's bits would
            // be ORed into this one. With the defaults, bits 0, 1, 2 and 6 are set, giving 0x47.
            flags8 = 0;
            flags8 |= (byte)(((_UseAlarmVibrationInNormalMode ? 1 : 0) & 0x1) << 0);
            flags8 |= (byte)(((_UseAlarmSoundInNormalMode ? 1 : 0) & 0x1) << 1);
            flags8 |= (byte)(((_UseAlarmLedInNormalMode ? 1 : 0) & 0x1) << 2);
            flags8 |= (byte)(((_UseChirpVibrationInNormalMode ? 1 : 0) & 0x1) << 3);
            flags8 |= (byte)(((_UseChirpSoundInNormalMode ? 1 : 0) & 0x1) << 4);
            flags8 |= (byte)(((_UseChirpLedInNormalMode ? 1 : 0) & 0x1) << 5);
            flags8 |= (byte)(((_UseAlarmSoundInEarphonesInNormalMode ? 1 : 0) & 0x1) << 6);
            flags8 |= (byte)(((_UseChirpSoundInEarphonesInNormalMode ? 1 : 0) & 0x1) << 7);
            writer.Write(flags8);

            // This needs the same reset as the byte above. With the defaults, bits 0, 3, 4, 5 and
            // 7 are set, giving 0xB9.
            flags8 = 0;
            flags8 |= (byte)(((_UseAlarmVibrationInSearchMode ? 1 : 0) & 0x1) << 0);
            flags8 |= (byte)(((_UseAlarmSoundInSearchMode ? 1 : 0) & 0x1) << 1);
            flags8 |= (byte)(((_UseAlarmLedInSearchMode ? 1 : 0) & 0x1) << 2);
            flags8 |= (byte)(((_UseChirpVibrationInSearchMode ? 1 : 0) & 0x1) << 3);
            flags8 |= (byte)(((_UseChirpSoundInSearchMode ? 1 : 0) & 0x1) << 4);
            flags8 |= (byte)(((_UseChirpLedInSearchMode ? 1 : 0) & 0x1) << 5);
            flags8 |= (byte)(((_UseAlarmSoundInEarphonesInSearchMode ? 1 : 0) & 0x1) << 6);
            flags8 |= (byte)(((_UseChirpSoundInEarphonesInSearchMode ? 1 : 0) & 0x1) << 7);
            writer.Write(flags8);

            // Offsets 16 to 19 are raw bytes with no packing. FromBinary reads them back one to
            // one.
            writer.Write(_SpeakerVolumeLevel);
            writer.Write(_EarphonesVolumeLevel);
            writer.Write(_FrontScreenBacklightLevel);
            writer.Write(_SideScreenBacklightLevel);
            // Four bytes, little-endian, at offset 20. The XML form carries the same value as
            // plain decimal text.
            writer.Write(_PinCode);

            // Bits 18 to 31 are always written as zero. With the constructor defaults this word is
            // 0x0002BBDF, stored as the bytes DF BB 02 00.
            UInt32 flags32 = 0;
            flags32 |= (UInt32)(((_PinProtectDoseAlarmThresholds ? 1 : 0) & 0x1) << 0);
            flags32 |= (UInt32)(((_PinProtectHighDangerAlarmThresholds ? 1 : 0) & 0x1) << 1);
            flags32 |= (UInt32)(((_PinProtectLowAlarmThresholds ? 1 : 0) & 0x1) << 2);
            flags32 |= (UInt32)(((_PinProtectBluetoothConnection ? 1 : 0) & 0x1) << 3);
            flags32 |= (UInt32)(((_PinProtectDeviceCalibrationDateTime ? 1 : 0) & 0x1) << 4);
            flags32 |= (UInt32)(((_PinProtectDateTime ? 1 : 0) & 0x1) << 5);
            flags32 |= (UInt32)(((_PinProtectDisplayBehavior ? 1 : 0) & 0x1) << 6);
            flags32 |= (UInt32)(((_PinProtectDisplayUnits ? 1 : 0) & 0x1) << 7);
            flags32 |= (UInt32)(((_PinProtectResetDose ? 1 : 0) & 0x1) << 8);
            flags32 |= (UInt32)(((_PinProtectIndicatorsInDiscreetMode ? 1 : 0) & 0x1) << 9);
            flags32 |= (UInt32)(((_PinProtectIndicatorsForEarphones ? 1 : 0) & 0x1) << 10);
            flags32 |= (UInt32)(((_PinProtectIndicatorsInNormalMode ? 1 : 0) & 0x1) << 11);
            flags32 |= (UInt32)(((_PinProtectIndicatorsInSearchMode ? 1 : 0) & 0x1) << 12);
            flags32 |= (UInt32)(((_PinProtectClearAllHistories ? 1 : 0) & 0x1) << 13);
            flags32 |= (UInt32)(((_PinProtectSettings ? 1 : 0) & 0x1) << 14);
            flags32 |= (UInt32)(((_PinProtectLanguage ? 1 : 0) & 0x1) << 15);
            flags32 |= (UInt32)(((_PinProtectBatteryChemistry ? 1 : 0) & 0x1) << 16);
            flags32 |= (UInt32)(((_PinProtectSaturation ? 1 : 0) & 0x1) << 17);
            // Written little-endian, so bits 0 to 7 land at offset 24, bits 8 to 15 at offset 25,
            // and bits 16 and 17 at offset 26. The byte at offset 27 is always zero.
            writer.Write(flags32);

            // This is the final byte, at offset 28. The writer is now 29 bytes past where ToBinary
            // started.
            writer.Write(_ChirpDivider);
        }

        /// <summary>
        /// Reads the 29-byte layout in the same order ToBinary writes it. Fields are assigned
        /// directly, so no PropertyChanged fires, and listeners must re-read after a load. Enum
        /// bytes are cast without a check, so an unknown code becomes an unnamed enum value rather
        /// than an error. A stream that ends early throws EndOfStreamException partway through, and
        /// the fields read before that point keep their new values.
        /// </summary>
        public override void FromBinary(BinaryReader reader)
        {
            // Reading starts at the reader's current position. Nothing seeks or checks a header,
            // so the caller must have the stream at the first byte of the record.
            _LowAlarmUnitMultiplier = (UnitMultiplier)reader.ReadByte();
            _HighAlarmUnitMultiplier = (UnitMultiplier)reader.ReadByte();
            _DangerUnitMultiplier = (UnitMultiplier)reader.ReadByte();
            _DoseAlarmUnitMultiplier = (UnitMultiplier)reader.ReadByte();
            _DoseDangerUnitMultiplier = (UnitMultiplier)reader.ReadByte();

            _DateFormat = (DateFormat)reader.ReadByte();
            _TimeFormat = (TimeFormat)reader.ReadByte();
            _TimeZone = (TimeZone)reader.ReadByte();
            _SystemUnit = (SystemUnit)reader.ReadByte();

            // ReadUInt16 takes offset 9 as the low byte and offset 10 as the high byte, which
            // matches the order ToBinary wrote them in.
            UInt16 flags16 = reader.ReadUInt16();
            // Each shift here mirrors the one in ToBinary. Bits 10 to 15 go to Reserved0 below
            // rather than being dropped.
            _AutoSwitchToSearchModeOnAlarmAcknowledgement = ((flags16 >> 0) & 0x1) == 1;
            // One bit is read, so SearchModeUnit can come back only as code 0 or 1, whatever the
            // in-memory value was before it was written.
            _SearchModeUnit = (SearchModeUnit)((byte)((flags16 >> 1) & 0x1));
            _UnitlessMode = ((flags16 >> 2) & 0x1) == 1;
            _DisplayRadar = ((flags16 >> 3) & 0x1) == 1;
            _DisplaySettingsMenu = ((flags16 >> 4) & 0x1) == 1;
            _DisplayAlarmHistoryMenu = ((flags16 >> 5) & 0x1) == 1;
            _DisplayFailureHistoryMenu = ((flags16 >> 6) & 0x1) == 1;
            _DisplayInformationHistoryMenu = ((flags16 >> 7) & 0x1) == 1;
            _DisplayDoseHistoryMenu = ((flags16 >> 8) & 0x1) == 1;
            _DisplaySaturationMenu = ((flags16 >> 9) & 0x1) == 1;
            // Shifting right by 10 and masking with 0x3F gives a value from 0 to 63. For example,
            // a word of 0x0FF8 has bits 10 and 11 set and gives Reserved0 = 3.
            _Reserved0 = (UInt32)((flags16 >> 10) & 0x3F);

            _TrendCurveDisplay = (TrendCurveDisplay)reader.ReadByte();
            // An unrecognised language byte is kept as an unnamed Language_1_1_0_9 value. ToXml
            // then writes it as its decimal code.
            _Language = (Language_1_1_0_9)reader.ReadByte();

            // One local is used for all three indicator bytes. Each one is replaced by a fresh
            // ReadByte, so no reset is needed between them, unlike the ORed bytes in ToBinary.
            byte flags8;

            // Offset 13. A byte of 0xC1 sets bits 0, 6 and 7, which turns on the first discreet
            // flag and the last two and turns off the other five.
            flags8 = reader.ReadByte();
            _AllowAlarmVibrationInDiscreetMode = ((flags8 >> 0) & 0x1) == 1;
            _AllowAlarmSoundInDiscreetMode = ((flags8 >> 1) & 0x1) == 1;
            _AllowAlarmLedInDiscreetMode = ((flags8 >> 2) & 0x1) == 1;
            _AllowChirpVibrationInDiscreetMode = ((flags8 >> 3) & 0x1) == 1;
            _AllowChirpSoundInDiscreetMode = ((flags8 >> 4) & 0x1) == 1;
            _AllowChirpLedInDiscreetMode = ((flags8 >> 5) & 0x1) == 1;
            _AllowAlarmSoundInEarphonesInDiscreetMode = ((flags8 >> 6) & 0x1) == 1;
            _AllowChirpSoundInEarphonesInDiscreetMode = ((flags8 >> 7) & 0x1) == 1;

            // Offset 14. A byte of 0x47 sets bits 0, 1, 2 and 6, which reproduces the
            // constructor's normal-mode defaults.
            flags8 = reader.ReadByte();
            _UseAlarmVibrationInNormalMode = ((flags8 >> 0) & 0x1) == 1;
            _UseAlarmSoundInNormalMode = ((flags8 >> 1) & 0x1) == 1;
            _UseAlarmLedInNormalMode = ((flags8 >> 2) & 0x1) == 1;
            _UseChirpVibrationInNormalMode = ((flags8 >> 3) & 0x1) == 1;
            _UseChirpSoundInNormalMode = ((flags8 >> 4) & 0x1) == 1;
            _UseChirpLedInNormalMode = ((flags8 >> 5) & 0x1) == 1;
            _UseAlarmSoundInEarphonesInNormalMode = ((flags8 >> 6) & 0x1) == 1;
            _UseChirpSoundInEarphonesInNormalMode = ((flags8 >> 7) & 0x1) == 1;

            // Offset 15. A byte of 0xB9 sets bits 0, 3, 4, 5 and 7, which reproduces the
            // constructor's search-mode defaults.
            flags8 = reader.ReadByte();
            _UseAlarmVibrationInSearchMode = ((flags8 >> 0) & 0x1) == 1;
            _UseAlarmSoundInSearchMode = ((flags8 >> 1) & 0x1) == 1;
            _UseAlarmLedInSearchMode = ((flags8 >> 2) & 0x1) == 1;
            _UseChirpVibrationInSearchMode = ((flags8 >> 3) & 0x1) == 1;
            _UseChirpSoundInSearchMode = ((flags8 >> 4) & 0x1) == 1;
            _UseChirpLedInSearchMode = ((flags8 >> 5) & 0x1) == 1;
            _UseAlarmSoundInEarphonesInSearchMode = ((flags8 >> 6) & 0x1) == 1;
            _UseChirpSoundInEarphonesInSearchMode = ((flags8 >> 7) & 0x1) == 1;

            // Offsets 16 to 19 are taken exactly as read, with no scaling or range check.
            _SpeakerVolumeLevel = reader.ReadByte();
            _EarphonesVolumeLevel = reader.ReadByte();
            _FrontScreenBacklightLevel = reader.ReadByte();
            _SideScreenBacklightLevel = reader.ReadByte();
            // ReadUInt32 consumes offsets 20 to 23 as a little-endian value. For example, the
            // bytes 0A 00 00 00 give a PinCode of 10.
            _PinCode = reader.ReadUInt32();

            // Only bits 0 to 17 are kept, so anything in bits 18 to 31 is gone by the next
            // ToBinary.
            UInt32 flags32 = reader.ReadUInt32();
            _PinProtectDoseAlarmThresholds = ((flags32 >> 0) & 0x1) == 1;
            _PinProtectHighDangerAlarmThresholds = ((flags32 >> 1) & 0x1) == 1;
            _PinProtectLowAlarmThresholds = ((flags32 >> 2) & 0x1) == 1;
            _PinProtectBluetoothConnection = ((flags32 >> 3) & 0x1) == 1;
            _PinProtectDeviceCalibrationDateTime = ((flags32 >> 4) & 0x1) == 1;
            _PinProtectDateTime = ((flags32 >> 5) & 0x1) == 1;
            _PinProtectDisplayBehavior = ((flags32 >> 6) & 0x1) == 1;
            _PinProtectDisplayUnits = ((flags32 >> 7) & 0x1) == 1;
            _PinProtectResetDose = ((flags32 >> 8) & 0x1) == 1;
            _PinProtectIndicatorsInDiscreetMode = ((flags32 >> 9) & 0x1) == 1;
            _PinProtectIndicatorsForEarphones = ((flags32 >> 10) & 0x1) == 1;
            _PinProtectIndicatorsInNormalMode = ((flags32 >> 11) & 0x1) == 1;
            _PinProtectIndicatorsInSearchMode = ((flags32 >> 12) & 0x1) == 1;
            _PinProtectClearAllHistories = ((flags32 >> 13) & 0x1) == 1;
            _PinProtectSettings = ((flags32 >> 14) & 0x1) == 1;
            _PinProtectLanguage = ((flags32 >> 15) & 0x1) == 1;
            _PinProtectBatteryChemistry = ((flags32 >> 16) & 0x1) == 1;
            // Bit 17 comes from bit 1 of the byte at offset 26.
            _PinProtectSaturation = ((flags32 >> 17) & 0x1) == 1;

            // After this read the reader sits just past the 29-byte record, so a caller can go on
            // to read whatever follows it in the stream.
            _ChirpDivider = reader.ReadByte();
        }

        /// <summary>
        /// Writes one HmiSettings element with a child per field, in the order FromXml reads them
        /// back. Enums are written by name, so renaming an enum member makes files written earlier
        /// unreadable. An enum value with no name is written as its number. Numbers use the
        /// invariant culture, so the text does not depend on the machine's locale.
        /// </summary>
        public override void ToXml(XmlWriter writer)
        {
            // The element is written at the XmlWriter's current position. No document start or end
            // is written, so this element can sit inside a larger XML file.
            writer.WriteStartElement("HmiSettings");
            // Enum ToString gives the member name. With the constructor defaults, this writes a
            // LowAlarmUnitMultiplier element containing the text Nano.
            writer.WriteElementString("LowAlarmUnitMultiplier", _LowAlarmUnitMultiplier.ToString());
            writer.WriteElementString("HighAlarmUnitMultiplier", _HighAlarmUnitMultiplier.ToString());
            writer.WriteElementString("DangerUnitMultiplier", _DangerUnitMultiplier.ToString());
            writer.WriteElementString("DoseAlarmUnitMultiplier", _DoseAlarmUnitMultiplier.ToString());
            writer.WriteElementString("DoseDangerUnitMultiplier", _DoseDangerUnitMultiplier.ToString());
            writer.WriteElementString("DateFormat", _DateFormat.ToString());
            writer.WriteElementString("TimeFormat", _TimeFormat.ToString());
            writer.WriteElementString("TimeZone", _TimeZone.ToString());
            writer.WriteElementString("SystemUnit", _SystemUnit.ToString());
            // bool.ToString writes True or False with a capital first letter. FromXml compares
            // without regard to case, so both this form and a lowercase true read back correctly.
            writer.WriteElementString("AutoSwitchToSearchModeOnAlarmAcknowledgement", _AutoSwitchToSearchModeOnAlarmAcknowledgement.ToString(System.Globalization.CultureInfo.InvariantCulture));
            // The full name is written here, so a SearchModeUnit code above 1 is kept in the XML,
            // although ToBinary would narrow it to one bit.
            writer.WriteElementString("SearchModeUnit", _SearchModeUnit.ToString());
            writer.WriteElementString("UnitlessMode", _UnitlessMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayRadar", _DisplayRadar.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplaySettingsMenu", _DisplaySettingsMenu.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayAlarmHistoryMenu", _DisplayAlarmHistoryMenu.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayFailureHistoryMenu", _DisplayFailureHistoryMenu.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayInformationHistoryMenu", _DisplayInformationHistoryMenu.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayDoseHistoryMenu", _DisplayDoseHistoryMenu.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplaySaturationMenu", _DisplaySaturationMenu.ToString(System.Globalization.CultureInfo.InvariantCulture));
            // Unlike the binary form, the XML keeps all 32 bits of Reserved0, and FromXml reads
            // them back unmasked.
            writer.WriteElementString("Reserved0", _Reserved0.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("TrendCurveDisplay", _TrendCurveDisplay.ToString());
            // Language is written by name like the other enums, so its element holds English for a
            // freshly constructed object.
            writer.WriteElementString("Language", _Language.ToString());
            writer.WriteElementString("AllowAlarmVibrationInDiscreetMode", _AllowAlarmVibrationInDiscreetMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("AllowAlarmSoundInDiscreetMode", _AllowAlarmSoundInDiscreetMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("AllowAlarmLedInDiscreetMode", _AllowAlarmLedInDiscreetMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("AllowChirpVibrationInDiscreetMode", _AllowChirpVibrationInDiscreetMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("AllowChirpSoundInDiscreetMode", _AllowChirpSoundInDiscreetMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("AllowChirpLedInDiscreetMode", _AllowChirpLedInDiscreetMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("AllowAlarmSoundInEarphonesInDiscreetMode", _AllowAlarmSoundInEarphonesInDiscreetMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("AllowChirpSoundInEarphonesInDiscreetMode", _AllowChirpSoundInEarphonesInDiscreetMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseAlarmVibrationInNormalMode", _UseAlarmVibrationInNormalMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseAlarmSoundInNormalMode", _UseAlarmSoundInNormalMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseAlarmLedInNormalMode", _UseAlarmLedInNormalMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseChirpVibrationInNormalMode", _UseChirpVibrationInNormalMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseChirpSoundInNormalMode", _UseChirpSoundInNormalMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseChirpLedInNormalMode", _UseChirpLedInNormalMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseAlarmSoundInEarphonesInNormalMode", _UseAlarmSoundInEarphonesInNormalMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseChirpSoundInEarphonesInNormalMode", _UseChirpSoundInEarphonesInNormalMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseAlarmVibrationInSearchMode", _UseAlarmVibrationInSearchMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseAlarmSoundInSearchMode", _UseAlarmSoundInSearchMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseAlarmLedInSearchMode", _UseAlarmLedInSearchMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseChirpVibrationInSearchMode", _UseChirpVibrationInSearchMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseChirpSoundInSearchMode", _UseChirpSoundInSearchMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseChirpLedInSearchMode", _UseChirpLedInSearchMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseAlarmSoundInEarphonesInSearchMode", _UseAlarmSoundInEarphonesInSearchMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("UseChirpSoundInEarphonesInSearchMode", _UseChirpSoundInEarphonesInSearchMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("SpeakerVolumeLevel", _SpeakerVolumeLevel.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("EarphonesVolumeLevel", _EarphonesVolumeLevel.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("FrontScreenBacklightLevel", _FrontScreenBacklightLevel.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("SideScreenBacklightLevel", _SideScreenBacklightLevel.ToString(System.Globalization.CultureInfo.InvariantCulture));
            // The PIN is written as unsigned decimal text. A value such as 4294967295 comes out as
            // all ten digits, and UInt32.Parse in FromXml accepts it.
            writer.WriteElementString("PinCode", _PinCode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectDoseAlarmThresholds", _PinProtectDoseAlarmThresholds.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectHighDangerAlarmThresholds", _PinProtectHighDangerAlarmThresholds.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectLowAlarmThresholds", _PinProtectLowAlarmThresholds.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectBluetoothConnection", _PinProtectBluetoothConnection.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectDeviceCalibrationDateTime", _PinProtectDeviceCalibrationDateTime.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectDateTime", _PinProtectDateTime.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectDisplayBehavior", _PinProtectDisplayBehavior.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectDisplayUnits", _PinProtectDisplayUnits.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectResetDose", _PinProtectResetDose.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectIndicatorsInDiscreetMode", _PinProtectIndicatorsInDiscreetMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectIndicatorsForEarphones", _PinProtectIndicatorsForEarphones.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectIndicatorsInNormalMode", _PinProtectIndicatorsInNormalMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectIndicatorsInSearchMode", _PinProtectIndicatorsInSearchMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectClearAllHistories", _PinProtectClearAllHistories.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectSettings", _PinProtectSettings.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectLanguage", _PinProtectLanguage.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectBatteryChemistry", _PinProtectBatteryChemistry.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("PinProtectSaturation", _PinProtectSaturation.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("ChirpDivider", _ChirpDivider.ToString(System.Globalization.CultureInfo.InvariantCulture));
            // Closes HmiSettings. FromXml's ReadEndElement expects this tag right after
            // ChirpDivider.
            writer.WriteEndElement();
        }

        /// <summary>
        /// Expects exactly the element sequence ToXml writes: one HmiSettings element whose
        /// children are in no namespace. A missing, renamed or reordered child throws XmlException.
        /// An unknown enum name throws ArgumentException, and a number too large for its field type
        /// throws OverflowException. On any failure, the fields before it keep their new values. No
        /// PropertyChanged fires for any field read here.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            // ReadStartElement first skips whitespace and comments to the next content node, which
            // must be the HmiSettings element.
            reader.ReadStartElement("HmiSettings");
            // Enum.Parse matches names case-sensitively. It also accepts a decimal code, which is
            // how an unnamed value written by ToXml comes back. Empty text throws
            // ArgumentException.
            _LowAlarmUnitMultiplier = (UnitMultiplier)Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("LowAlarmUnitMultiplier", ""));
            // Each call requires the next element to have exactly this local name. The reader then
            // moves past that element's end tag, which positions it for the following field.
            _HighAlarmUnitMultiplier = (UnitMultiplier)Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("HighAlarmUnitMultiplier", ""));
            _DangerUnitMultiplier = (UnitMultiplier)Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("DangerUnitMultiplier", ""));
            _DoseAlarmUnitMultiplier = (UnitMultiplier)Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("DoseAlarmUnitMultiplier", ""));
            _DoseDangerUnitMultiplier = (UnitMultiplier)Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("DoseDangerUnitMultiplier", ""));
            _DateFormat = (DateFormat)Enum.Parse(typeof(DateFormat), reader.ReadElementContentAsString("DateFormat", ""));
            _TimeFormat = (TimeFormat)Enum.Parse(typeof(TimeFormat), reader.ReadElementContentAsString("TimeFormat", ""));
            _TimeZone = (TimeZone)Enum.Parse(typeof(TimeZone), reader.ReadElementContentAsString("TimeZone", ""));
            _SystemUnit = (SystemUnit)Enum.Parse(typeof(SystemUnit), reader.ReadElementContentAsString("SystemUnit", ""));
            // A Boolean child is true only when its text is exactly true in some mix of cases. Any
            // other text, including 1, yes or an empty element, reads as false without an error.
            _AutoSwitchToSearchModeOnAlarmAcknowledgement = reader.ReadElementContentAsString("AutoSwitchToSearchModeOnAlarmAcknowledgement", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            // The parsed code is kept whole. After an XML load, SearchModeUnit can therefore hold
            // a value that a later ToBinary reduces to its low bit.
            _SearchModeUnit = (SearchModeUnit)Enum.Parse(typeof(SearchModeUnit), reader.ReadElementContentAsString("SearchModeUnit", ""));
            _UnitlessMode = reader.ReadElementContentAsString("UnitlessMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _DisplayRadar = reader.ReadElementContentAsString("DisplayRadar", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _DisplaySettingsMenu = reader.ReadElementContentAsString("DisplaySettingsMenu", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _DisplayAlarmHistoryMenu = reader.ReadElementContentAsString("DisplayAlarmHistoryMenu", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _DisplayFailureHistoryMenu = reader.ReadElementContentAsString("DisplayFailureHistoryMenu", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _DisplayInformationHistoryMenu = reader.ReadElementContentAsString("DisplayInformationHistoryMenu", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _DisplayDoseHistoryMenu = reader.ReadElementContentAsString("DisplayDoseHistoryMenu", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _DisplaySaturationMenu = reader.ReadElementContentAsString("DisplaySaturationMenu", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            // UInt32.Parse with the invariant culture accepts digits with optional surrounding
            // whitespace and a sign. Text such as 4294967296 throws OverflowException. A value
            // above 63 loads here without complaint and keeps only its low six bits in the next
            // binary write.
            _Reserved0 = UInt32.Parse(reader.ReadElementContentAsString("Reserved0", ""), System.Globalization.CultureInfo.InvariantCulture);
            _TrendCurveDisplay = (TrendCurveDisplay)Enum.Parse(typeof(TrendCurveDisplay), reader.ReadElementContentAsString("TrendCurveDisplay", ""));
            // A language code with no name comes back here from its decimal text, so an unnamed
            // value that was loaded from the device survives an XML save and load.
            _Language = (Language_1_1_0_9)Enum.Parse(typeof(Language_1_1_0_9), reader.ReadElementContentAsString("Language", ""));
            _AllowAlarmVibrationInDiscreetMode = reader.ReadElementContentAsString("AllowAlarmVibrationInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _AllowAlarmSoundInDiscreetMode = reader.ReadElementContentAsString("AllowAlarmSoundInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _AllowAlarmLedInDiscreetMode = reader.ReadElementContentAsString("AllowAlarmLedInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _AllowChirpVibrationInDiscreetMode = reader.ReadElementContentAsString("AllowChirpVibrationInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _AllowChirpSoundInDiscreetMode = reader.ReadElementContentAsString("AllowChirpSoundInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _AllowChirpLedInDiscreetMode = reader.ReadElementContentAsString("AllowChirpLedInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _AllowAlarmSoundInEarphonesInDiscreetMode = reader.ReadElementContentAsString("AllowAlarmSoundInEarphonesInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _AllowChirpSoundInEarphonesInDiscreetMode = reader.ReadElementContentAsString("AllowChirpSoundInEarphonesInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _UseAlarmVibrationInNormalMode = reader.ReadElementContentAsString("UseAlarmVibrationInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _UseAlarmSoundInNormalMode = reader.ReadElementContentAsString("UseAlarmSoundInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _UseAlarmLedInNormalMode = reader.ReadElementContentAsString("UseAlarmLedInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _UseChirpVibrationInNormalMode = reader.ReadElementContentAsString("UseChirpVibrationInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _UseChirpSoundInNormalMode = reader.ReadElementContentAsString("UseChirpSoundInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _UseChirpLedInNormalMode = reader.ReadElementContentAsString("UseChirpLedInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _UseAlarmSoundInEarphonesInNormalMode = reader.ReadElementContentAsString("UseAlarmSoundInEarphonesInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _UseChirpSoundInEarphonesInNormalMode = reader.ReadElementContentAsString("UseChirpSoundInEarphonesInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _UseAlarmVibrationInSearchMode = reader.ReadElementContentAsString("UseAlarmVibrationInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _UseAlarmSoundInSearchMode = reader.ReadElementContentAsString("UseAlarmSoundInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _UseAlarmLedInSearchMode = reader.ReadElementContentAsString("UseAlarmLedInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _UseChirpVibrationInSearchMode = reader.ReadElementContentAsString("UseChirpVibrationInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _UseChirpSoundInSearchMode = reader.ReadElementContentAsString("UseChirpSoundInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _UseChirpLedInSearchMode = reader.ReadElementContentAsString("UseChirpLedInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _UseAlarmSoundInEarphonesInSearchMode = reader.ReadElementContentAsString("UseAlarmSoundInEarphonesInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _UseChirpSoundInEarphonesInSearchMode = reader.ReadElementContentAsString("UseChirpSoundInEarphonesInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            // Byte.Parse throws on text above 255 or on empty text instead of wrapping or
            // defaulting.
            _SpeakerVolumeLevel = Byte.Parse(reader.ReadElementContentAsString("SpeakerVolumeLevel", ""), System.Globalization.CultureInfo.InvariantCulture);
            _EarphonesVolumeLevel = Byte.Parse(reader.ReadElementContentAsString("EarphonesVolumeLevel", ""), System.Globalization.CultureInfo.InvariantCulture);
            _FrontScreenBacklightLevel = Byte.Parse(reader.ReadElementContentAsString("FrontScreenBacklightLevel", ""), System.Globalization.CultureInfo.InvariantCulture);
            _SideScreenBacklightLevel = Byte.Parse(reader.ReadElementContentAsString("SideScreenBacklightLevel", ""), System.Globalization.CultureInfo.InvariantCulture);
            // A negative number such as -1 throws OverflowException rather than wrapping, and text
            // with a decimal point throws FormatException.
            _PinCode = UInt32.Parse(reader.ReadElementContentAsString("PinCode", ""), System.Globalization.CultureInfo.InvariantCulture);
            _PinProtectDoseAlarmThresholds = reader.ReadElementContentAsString("PinProtectDoseAlarmThresholds", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _PinProtectHighDangerAlarmThresholds = reader.ReadElementContentAsString("PinProtectHighDangerAlarmThresholds", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _PinProtectLowAlarmThresholds = reader.ReadElementContentAsString("PinProtectLowAlarmThresholds", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _PinProtectBluetoothConnection = reader.ReadElementContentAsString("PinProtectBluetoothConnection", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _PinProtectDeviceCalibrationDateTime = reader.ReadElementContentAsString("PinProtectDeviceCalibrationDateTime", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _PinProtectDateTime = reader.ReadElementContentAsString("PinProtectDateTime", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _PinProtectDisplayBehavior = reader.ReadElementContentAsString("PinProtectDisplayBehavior", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _PinProtectDisplayUnits = reader.ReadElementContentAsString("PinProtectDisplayUnits", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _PinProtectResetDose = reader.ReadElementContentAsString("PinProtectResetDose", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _PinProtectIndicatorsInDiscreetMode = reader.ReadElementContentAsString("PinProtectIndicatorsInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _PinProtectIndicatorsForEarphones = reader.ReadElementContentAsString("PinProtectIndicatorsForEarphones", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _PinProtectIndicatorsInNormalMode = reader.ReadElementContentAsString("PinProtectIndicatorsInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _PinProtectIndicatorsInSearchMode = reader.ReadElementContentAsString("PinProtectIndicatorsInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _PinProtectClearAllHistories = reader.ReadElementContentAsString("PinProtectClearAllHistories", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _PinProtectSettings = reader.ReadElementContentAsString("PinProtectSettings", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _PinProtectLanguage = reader.ReadElementContentAsString("PinProtectLanguage", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _PinProtectBatteryChemistry = reader.ReadElementContentAsString("PinProtectBatteryChemistry", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            _PinProtectSaturation = reader.ReadElementContentAsString("PinProtectSaturation", "").Equals("true", StringComparison.OrdinalIgnoreCase);
            // ChirpDivider goes through Byte.Parse like the four level fields, so 256 or -1 throws
            // OverflowException here after every earlier field has been replaced.
            _ChirpDivider = Byte.Parse(reader.ReadElementContentAsString("ChirpDivider", ""), System.Globalization.CultureInfo.InvariantCulture);
            // The closing HmiSettings tag must come straight after ChirpDivider, so any extra
            // child element makes the read fail here.
            reader.ReadEndElement();
        }

        /// <summary>
        /// This method always returns null, so no byte count is reported through this member.
        /// </summary>
        public override UInt32? GetBinaryByteSize()
        {
            return null;
        }
    }
}
