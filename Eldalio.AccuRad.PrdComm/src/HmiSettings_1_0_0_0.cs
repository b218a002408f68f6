/*
 * Holds one device settings record covering unit multipliers, date and time formats, display
 * menus, alarm and chirp indicators per mode, sound and backlight levels, and PIN protection, and
 * converts it to and from a packed 29-byte binary layout and a flat XML element. The constructor
 * fills every backing field with defaults. Property setters change one value at a time and raise
 * PropertyChanged, while ToBinary, FromBinary, ToXml and FromXml move all values at once through
 * the backing fields. Each writer and its matching reader walk the fields in the same fixed
 * sequence, and neither reader searches for a field by position or name, so any change to one side
 * must be mirrored on the other. Booleans are packed into bit groups in binary but written one per
 * element in XML, so Reserved0 and SearchModeUnit are narrowed in binary but kept whole in XML.
 */
using System;
using System.Globalization;
using System.IO;
using System.ComponentModel;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    public class HmiSettings_1_0_0_0 : HmiSettings
    {
        /// <summary>
        /// The constructor, FromBinary and FromXml assign these backing fields directly. Those
        /// three paths therefore never raise PropertyChanged, even when a value changes.
        /// </summary>
        UnitMultiplier _LowAlarmUnitMultiplier;
        /// <summary>
        /// This field and the next three multiplier fields are written as bytes 1 to 4 of the
        /// binary layout, right after the low alarm multiplier at byte 0.
        /// </summary>
        UnitMultiplier _HighAlarmUnitMultiplier;
        UnitMultiplier _DangerUnitMultiplier;
        UnitMultiplier _DoseAlarmUnitMultiplier;
        UnitMultiplier _DoseDangerUnitMultiplier;
        /// <summary>
        /// The date format, time format, time zone and system unit fields take bytes 5 to 8, one
        /// byte each, in this declaration order.
        /// </summary>
        DateFormat _DateFormat;
        TimeFormat _TimeFormat;
        TimeZone _TimeZone;
        SystemUnit _SystemUnit;
        /// <summary>
        /// This flag and the fields through _DisplaySaturationMenu fill bits 0 to 9 of the 16-bit
        /// group at bytes 9 and 10, in the same order as they are declared here.
        /// </summary>
        bool _AutoSwitchToSearchModeOnAlarmAcknowledgement;
        SearchModeUnit _SearchModeUnit;
        bool _UnitlessMode;
        bool _DisplayRadar;
        bool _DisplaySettingsMenu;
        bool _DisplayAlarmHistoryMenu;
        bool _DisplayFailureHistoryMenu;
        bool _DisplayInformationHistoryMenu;
        bool _DisplayDoseHistoryMenu;
        bool _DisplaySaturationMenu;
        /// <summary>
        /// Only the low 6 bits of this value go into the binary layout, in bits 10 to 15 of the
        /// first bitfield. XML stores the full uint. A value above 63 therefore survives XML but
        /// not binary.
        /// </summary>
        uint _Reserved0;
        /// <summary>
        /// _TrendCurveDisplay is written as byte 11 and _Language as byte 12, directly after the
        /// 16-bit group.
        /// </summary>
        TrendCurveDisplay _TrendCurveDisplay;
        Language_1_0_0_0 _Language;
        /// <summary>
        /// The eight discreet-mode fields, in declaration order, map to bits 0 to 7 of byte 13.
        /// </summary>
        bool _AllowAlarmVibrationInDiscreetMode;
        bool _AllowAlarmSoundInDiscreetMode;
        bool _AllowAlarmLedInDiscreetMode;
        bool _AllowChirpVibrationInDiscreetMode;
        bool _AllowChirpSoundInDiscreetMode;
        bool _AllowChirpLedInDiscreetMode;
        bool _AllowAlarmSoundInEarphonesInDiscreetMode;
        bool _AllowChirpSoundInEarphonesInDiscreetMode;
        /// <summary>
        /// The eight normal-mode fields, in declaration order, map to bits 0 to 7 of byte 14.
        /// </summary>
        bool _UseAlarmVibrationInNormalMode;
        bool _UseAlarmSoundInNormalMode;
        bool _UseAlarmLedInNormalMode;
        bool _UseChirpVibrationInNormalMode;
        bool _UseChirpSoundInNormalMode;
        bool _UseChirpLedInNormalMode;
        bool _UseAlarmSoundInEarphonesInNormalMode;
        bool _UseChirpSoundInEarphonesInNormalMode;
        /// <summary>
        /// The eight search-mode fields, in declaration order, map to bits 0 to 7 of byte 15.
        /// </summary>
        bool _UseAlarmVibrationInSearchMode;
        bool _UseAlarmSoundInSearchMode;
        bool _UseAlarmLedInSearchMode;
        bool _UseChirpVibrationInSearchMode;
        bool _UseChirpSoundInSearchMode;
        bool _UseChirpLedInSearchMode;
        bool _UseAlarmSoundInEarphonesInSearchMode;
        bool _UseChirpSoundInEarphonesInSearchMode;
        /// <summary>
        /// The speaker, earphone, front and side levels are bytes 16 to 19, each copied as a raw
        /// byte.
        /// </summary>
        byte _SpeakerVolumeLevel;
        byte _EarphonesVolumeLevel;
        byte _FrontScreenBacklightLevel;
        byte _SideScreenBacklightLevel;
        /// <summary>
        /// This is 4 bytes in the binary layout and plain decimal text in XML. The default is 0.
        /// </summary>
        uint _PinCode;
        /// <summary>
        /// The seventeen PIN-protection fields, in declaration order, map to bits 0 to 16 of the
        /// 32-bit group at bytes 24 to 27.
        /// </summary>
        bool _PinProtectDoseAlarmThresholds;
        bool _PinProtectHighDangerAlarmThresholds;
        bool _PinProtectLowAlarmThresholds;
        bool _PinProtectBluetoothConnection;
        bool _PinProtectDeviceCalibrationDateTime;
        bool _PinProtectDateTime;
        bool _PinProtectDisplayBehavior;
        bool _PinProtectDisplayUnits;
        bool _PinProtectResetDose;
        bool _PinProtectIndicatorsInDiscreetMode;
        bool _PinProtectIndicatorsForEarphones;
        bool _PinProtectIndicatorsInNormalMode;
        bool _PinProtectIndicatorsInSearchMode;
        bool _PinProtectClearAllHistories;
        bool _PinProtectSettings;
        bool _PinProtectLanguage;
        bool _PinProtectBatteryChemistry;
        /// <summary>
        /// _ChirpDivider is byte 28, the final byte of the layout. It is copied raw in both
        /// directions with no range check.
        /// </summary>
        byte _ChirpDivider;

        /// <summary>
        /// Raised only by the property setters, and only when the new value differs from the stored
        /// one. The bulk loaders never raise it.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Every property below follows this pattern. The setter stores the value and raises
        /// PropertyChanged with the property's own name only when the value actually changes.
        /// Setting the same value twice raises one event at most. The string passed must match the
        /// property name exactly, or bound listeners miss the change.
        /// </summary>
        public override UnitMultiplier LowAlarmUnitMultiplier
        {
            // The getter returns the backing field as stored. ToBinary writes the same field as
            // byte 0, and the constructor starts it at Nano.
            get
            {
                return _LowAlarmUnitMultiplier;
            }
            set
            {
                // The != test compares the enums' underlying values. Assigning Nano while Nano is
                // stored returns silently, but any other value, named or not, is stored and
                // announced.
                if (_LowAlarmUnitMultiplier != value)
                {
                    _LowAlarmUnitMultiplier = value;
                    // The event runs synchronously. Every handler has returned before the setter
                    // does, and each sees the new value already in the field. With no subscribers,
                    // the field is still updated and the null-conditional call does nothing.
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("LowAlarmUnitMultiplier"));
                }
            }
        }
        /// <summary>
        /// Byte 1 of the binary layout, with a default of Nano. ToXml writes it as the second
        /// child, right after LowAlarmUnitMultiplier, and FromXml expects it in that same place.
        /// </summary>
        public override UnitMultiplier HighAlarmUnitMultiplier
        {
            get
            {
                return _HighAlarmUnitMultiplier;
            }
            set
            {
                if (_HighAlarmUnitMultiplier != value)
                {
                    _HighAlarmUnitMultiplier = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("HighAlarmUnitMultiplier"));
                }
            }
        }
        /// <summary>
        /// Byte 2 of the binary layout, with a default of Micro. Like the other multipliers, XML
        /// carries it as the member name, and binary carries it as the low byte of its underlying
        /// value.
        /// </summary>
        public override UnitMultiplier DangerUnitMultiplier
        {
            get
            {
                return _DangerUnitMultiplier;
            }
            set
            {
                if (_DangerUnitMultiplier != value)
                {
                    _DangerUnitMultiplier = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DangerUnitMultiplier"));
                }
            }
        }
        /// <summary>
        /// Byte 3 of the binary layout, with a default of Micro. The notification carries the name
        /// "DoseAlarmUnitMultiplier", which matches this property exactly.
        /// </summary>
        public override UnitMultiplier DoseAlarmUnitMultiplier
        {
            get
            {
                return _DoseAlarmUnitMultiplier;
            }
            set
            {
                if (_DoseAlarmUnitMultiplier != value)
                {
                    _DoseAlarmUnitMultiplier = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DoseAlarmUnitMultiplier"));
                }
            }
        }
        /// <summary>
        /// Byte 4, the last of the five multiplier bytes, with a default of Base.
        /// </summary>
        public override UnitMultiplier DoseDangerUnitMultiplier
        {
            get
            {
                return _DoseDangerUnitMultiplier;
            }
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
        /// Byte 5 of the binary layout, with a default of MmDdYyyy. In XML it is the sixth child
        /// element.
        /// </summary>
        public override DateFormat DateFormat
        {
            get
            {
                return _DateFormat;
            }
            set
            {
                if (_DateFormat != value)
                {
                    _DateFormat = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DateFormat"));
                }
            }
        }
        /// <summary>
        /// Byte 6 of the binary layout, with a default of H12.
        /// </summary>
        public override TimeFormat TimeFormat
        {
            get
            {
                return _TimeFormat;
            }
            set
            {
                if (_TimeFormat != value)
                {
                    _TimeFormat = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("TimeFormat"));
                }
            }
        }
        /// <summary>
        /// Inside this namespace, TimeZone resolves to the project's own type. Types in the
        /// enclosing namespaces take precedence over System.TimeZone, which "using System" brings
        /// in.
        /// </summary>
        public override TimeZone TimeZone
        {
            // Byte 7 of the binary layout, with a default of Utc0000. Enum.Parse in FromXml
            // resolves the text against this same project enum, not System.TimeZone.
            get
            {
                return _TimeZone;
            }
            set
            {
                if (_TimeZone != value)
                {
                    _TimeZone = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("TimeZone"));
                }
            }
        }
        /// <summary>
        /// Byte 8 of the binary layout, the last of the nine single-byte enums at the start. The
        /// default is RoentgenEquivalentMan.
        /// </summary>
        public override SystemUnit SystemUnit
        {
            get
            {
                return _SystemUnit;
            }
            set
            {
                if (_SystemUnit != value)
                {
                    _SystemUnit = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SystemUnit"));
                }
            }
        }
        /// <summary>
        /// Bit 0 of the 16-bit group, which is the low bit of byte 9. The default is false. For
        /// example, setting only this flag with everything else in the group zero writes the bytes
        /// 01 00.
        /// </summary>
        public override bool AutoSwitchToSearchModeOnAlarmAcknowledgement
        {
            get
            {
                return _AutoSwitchToSearchModeOnAlarmAcknowledgement;
            }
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
        /// The binary layout keeps only the lowest bit of this value. Only values whose underlying
        /// number is 0 or 1 survive a binary round trip.
        /// </summary>
        public override SearchModeUnit SearchModeUnit
        {
            // Bit 1 of the 16-bit group, worth 0x0002. The default is CountsPerSecond. The setter
            // compares full values, so changing between two members that share the same low bit
            // still raises the event, even though ToBinary would write the same bit for both.
            get
            {
                return _SearchModeUnit;
            }
            set
            {
                if (_SearchModeUnit != value)
                {
                    _SearchModeUnit = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SearchModeUnit"));
                }
            }
        }
        /// <summary>
        /// Bit 2 of the 16-bit group, worth 0x0004. The default is false.
        /// </summary>
        public override bool UnitlessMode
        {
            get
            {
                return _UnitlessMode;
            }
            set
            {
                if (_UnitlessMode != value)
                {
                    _UnitlessMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UnitlessMode"));
                }
            }
        }
        /// <summary>
        /// Bit 3 of the 16-bit group, worth 0x0008. The default is true.
        /// </summary>
        public override bool DisplayRadar
        {
            get
            {
                return _DisplayRadar;
            }
            set
            {
                if (_DisplayRadar != value)
                {
                    _DisplayRadar = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DisplayRadar"));
                }
            }
        }
        /// <summary>
        /// Bit 4 of the 16-bit group, worth 0x0010. The default is true.
        /// </summary>
        public override bool DisplaySettingsMenu
        {
            get
            {
                return _DisplaySettingsMenu;
            }
            set
            {
                if (_DisplaySettingsMenu != value)
                {
                    _DisplaySettingsMenu = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DisplaySettingsMenu"));
                }
            }
        }
        /// <summary>
        /// Bit 5 of the 16-bit group, worth 0x0020. The default is true.
        /// </summary>
        public override bool DisplayAlarmHistoryMenu
        {
            get
            {
                return _DisplayAlarmHistoryMenu;
            }
            set
            {
                if (_DisplayAlarmHistoryMenu != value)
                {
                    _DisplayAlarmHistoryMenu = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DisplayAlarmHistoryMenu"));
                }
            }
        }
        /// <summary>
        /// Bit 6 of the 16-bit group, worth 0x0040. The default is true.
        /// </summary>
        public override bool DisplayFailureHistoryMenu
        {
            get
            {
                return _DisplayFailureHistoryMenu;
            }
            set
            {
                if (_DisplayFailureHistoryMenu != value)
                {
                    _DisplayFailureHistoryMenu = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DisplayFailureHistoryMenu"));
                }
            }
        }
        /// <summary>
        /// Bit 7 of the 16-bit group, worth 0x0080, the top bit of byte 9. The default is true.
        /// </summary>
        public override bool DisplayInformationHistoryMenu
        {
            get
            {
                return _DisplayInformationHistoryMenu;
            }
            set
            {
                if (_DisplayInformationHistoryMenu != value)
                {
                    _DisplayInformationHistoryMenu = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DisplayInformationHistoryMenu"));
                }
            }
        }
        /// <summary>
        /// Bit 8 of the 16-bit group, worth 0x0100, and the first flag that lands in byte 10. The
        /// default is true.
        /// </summary>
        public override bool DisplayDoseHistoryMenu
        {
            get
            {
                return _DisplayDoseHistoryMenu;
            }
            set
            {
                if (_DisplayDoseHistoryMenu != value)
                {
                    _DisplayDoseHistoryMenu = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DisplayDoseHistoryMenu"));
                }
            }
        }
        /// <summary>
        /// Bit 9 of the 16-bit group, worth 0x0200. The default is true. With all seven display
        /// flags from DisplayRadar to here set, they contribute 0x03F8 to the group.
        /// </summary>
        public override bool DisplaySaturationMenu
        {
            get
            {
                return _DisplaySaturationMenu;
            }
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
        /// Bits above the low 6 are lost when the settings pass through ToBinary and FromBinary.
        /// </summary>
        public override uint Reserved0
        {
            // Bits 10 to 15 of the 16-bit group, with a default of 0. Because the setter compares
            // the full uint, setting 64 while 0 is stored raises an event, yet ToBinary still
            // writes 0 for it, since 64 & 0x3F is 0.
            get
            {
                return _Reserved0;
            }
            set
            {
                if (_Reserved0 != value)
                {
                    _Reserved0 = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Reserved0"));
                }
            }
        }
        /// <summary>
        /// Byte 11 of the binary layout, with a default of BothMode.
        /// </summary>
        public override TrendCurveDisplay TrendCurveDisplay
        {
            get
            {
                return _TrendCurveDisplay;
            }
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
        /// This is not an override, unlike the other properties. Its type, Language_1_0_0_0,
        /// belongs to this layout version, so code holding only an HmiSettings reference cannot
        /// reach it.
        /// </summary>
        public Language_1_0_0_0 Language
        {
            // Byte 12 of the binary layout, with a default of English. The notification name
            // "Language" is the same one ToXml and FromXml use for its element.
            get
            {
                return _Language;
            }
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
        /// Bit 0 of byte 13, worth 0x01. The default is true.
        /// </summary>
        public override bool AllowAlarmVibrationInDiscreetMode
        {
            get
            {
                return _AllowAlarmVibrationInDiscreetMode;
            }
            set
            {
                if (_AllowAlarmVibrationInDiscreetMode != value)
                {
                    _AllowAlarmVibrationInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AllowAlarmVibrationInDiscreetMode"));
                }
            }
        }
        /// <summary>
        /// Bit 1 of byte 13, worth 0x02. The default is false.
        /// </summary>
        public override bool AllowAlarmSoundInDiscreetMode
        {
            get
            {
                return _AllowAlarmSoundInDiscreetMode;
            }
            set
            {
                if (_AllowAlarmSoundInDiscreetMode != value)
                {
                    _AllowAlarmSoundInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AllowAlarmSoundInDiscreetMode"));
                }
            }
        }
        /// <summary>
        /// Bit 2 of byte 13, worth 0x04. The default is false.
        /// </summary>
        public override bool AllowAlarmLedInDiscreetMode
        {
            get
            {
                return _AllowAlarmLedInDiscreetMode;
            }
            set
            {
                if (_AllowAlarmLedInDiscreetMode != value)
                {
                    _AllowAlarmLedInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AllowAlarmLedInDiscreetMode"));
                }
            }
        }
        /// <summary>
        /// Bit 3 of byte 13, worth 0x08. The default is false.
        /// </summary>
        public override bool AllowChirpVibrationInDiscreetMode
        {
            get
            {
                return _AllowChirpVibrationInDiscreetMode;
            }
            set
            {
                if (_AllowChirpVibrationInDiscreetMode != value)
                {
                    _AllowChirpVibrationInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AllowChirpVibrationInDiscreetMode"));
                }
            }
        }
        /// <summary>
        /// Bit 4 of byte 13, worth 0x10. The default is false.
        /// </summary>
        public override bool AllowChirpSoundInDiscreetMode
        {
            get
            {
                return _AllowChirpSoundInDiscreetMode;
            }
            set
            {
                if (_AllowChirpSoundInDiscreetMode != value)
                {
                    _AllowChirpSoundInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AllowChirpSoundInDiscreetMode"));
                }
            }
        }
        /// <summary>
        /// Bit 5 of byte 13, worth 0x20. The default is false.
        /// </summary>
        public override bool AllowChirpLedInDiscreetMode
        {
            get
            {
                return _AllowChirpLedInDiscreetMode;
            }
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
        /// Bit 6 of byte 13, worth 0x40. The default is true.
        /// </summary>
        public override bool AllowAlarmSoundInEarphonesInDiscreetMode
        {
            get
            {
                return _AllowAlarmSoundInEarphonesInDiscreetMode;
            }
            set
            {
                if (_AllowAlarmSoundInEarphonesInDiscreetMode != value)
                {
                    _AllowAlarmSoundInEarphonesInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AllowAlarmSoundInEarphonesInDiscreetMode"));
                }
            }
        }
        /// <summary>
        /// Bit 7 of byte 13, worth 0x80. The default is true. Clearing only this flag from the
        /// defaults changes byte 13 from 0xC1 to 0x41.
        /// </summary>
        public override bool AllowChirpSoundInEarphonesInDiscreetMode
        {
            get
            {
                return _AllowChirpSoundInEarphonesInDiscreetMode;
            }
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
        /// Bit 0 of byte 14, worth 0x01. The default is true.
        /// </summary>
        public override bool UseAlarmVibrationInNormalMode
        {
            get
            {
                return _UseAlarmVibrationInNormalMode;
            }
            set
            {
                if (_UseAlarmVibrationInNormalMode != value)
                {
                    _UseAlarmVibrationInNormalMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseAlarmVibrationInNormalMode"));
                }
            }
        }
        /// <summary>
        /// Bit 1 of byte 14, worth 0x02. The default is true.
        /// </summary>
        public override bool UseAlarmSoundInNormalMode
        {
            get
            {
                return _UseAlarmSoundInNormalMode;
            }
            set
            {
                if (_UseAlarmSoundInNormalMode != value)
                {
                    _UseAlarmSoundInNormalMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseAlarmSoundInNormalMode"));
                }
            }
        }
        /// <summary>
        /// Bit 2 of byte 14, worth 0x04. The default is true.
        /// </summary>
        public override bool UseAlarmLedInNormalMode
        {
            get
            {
                return _UseAlarmLedInNormalMode;
            }
            set
            {
                if (_UseAlarmLedInNormalMode != value)
                {
                    _UseAlarmLedInNormalMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseAlarmLedInNormalMode"));
                }
            }
        }
        /// <summary>
        /// Bit 3 of byte 14, worth 0x08. The default is false.
        /// </summary>
        public override bool UseChirpVibrationInNormalMode
        {
            get
            {
                return _UseChirpVibrationInNormalMode;
            }
            set
            {
                if (_UseChirpVibrationInNormalMode != value)
                {
                    _UseChirpVibrationInNormalMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseChirpVibrationInNormalMode"));
                }
            }
        }
        /// <summary>
        /// Bit 4 of byte 14, worth 0x10. The default is false.
        /// </summary>
        public override bool UseChirpSoundInNormalMode
        {
            get
            {
                return _UseChirpSoundInNormalMode;
            }
            set
            {
                if (_UseChirpSoundInNormalMode != value)
                {
                    _UseChirpSoundInNormalMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseChirpSoundInNormalMode"));
                }
            }
        }
        /// <summary>
        /// Bit 5 of byte 14, worth 0x20. The default is false.
        /// </summary>
        public override bool UseChirpLedInNormalMode
        {
            get
            {
                return _UseChirpLedInNormalMode;
            }
            set
            {
                if (_UseChirpLedInNormalMode != value)
                {
                    _UseChirpLedInNormalMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseChirpLedInNormalMode"));
                }
            }
        }
        /// <summary>
        /// Bit 6 of byte 14, worth 0x40. The default is true.
        /// </summary>
        public override bool UseAlarmSoundInEarphonesInNormalMode
        {
            get
            {
                return _UseAlarmSoundInEarphonesInNormalMode;
            }
            set
            {
                if (_UseAlarmSoundInEarphonesInNormalMode != value)
                {
                    _UseAlarmSoundInEarphonesInNormalMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseAlarmSoundInEarphonesInNormalMode"));
                }
            }
        }
        /// <summary>
        /// Bit 7 of byte 14, worth 0x80. The default is false. Setting only this flag from the
        /// defaults changes byte 14 from 0x47 to 0xC7.
        /// </summary>
        public override bool UseChirpSoundInEarphonesInNormalMode
        {
            get
            {
                return _UseChirpSoundInEarphonesInNormalMode;
            }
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
        /// Bit 0 of byte 15, worth 0x01. The default is true.
        /// </summary>
        public override bool UseAlarmVibrationInSearchMode
        {
            get
            {
                return _UseAlarmVibrationInSearchMode;
            }
            set
            {
                if (_UseAlarmVibrationInSearchMode != value)
                {
                    _UseAlarmVibrationInSearchMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseAlarmVibrationInSearchMode"));
                }
            }
        }
        /// <summary>
        /// Bit 1 of byte 15, worth 0x02. The default is false.
        /// </summary>
        public override bool UseAlarmSoundInSearchMode
        {
            get
            {
                return _UseAlarmSoundInSearchMode;
            }
            set
            {
                if (_UseAlarmSoundInSearchMode != value)
                {
                    _UseAlarmSoundInSearchMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseAlarmSoundInSearchMode"));
                }
            }
        }
        /// <summary>
        /// Bit 2 of byte 15, worth 0x04. The default is false.
        /// </summary>
        public override bool UseAlarmLedInSearchMode
        {
            get
            {
                return _UseAlarmLedInSearchMode;
            }
            set
            {
                if (_UseAlarmLedInSearchMode != value)
                {
                    _UseAlarmLedInSearchMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseAlarmLedInSearchMode"));
                }
            }
        }
        /// <summary>
        /// Bit 3 of byte 15, worth 0x08. The default is true.
        /// </summary>
        public override bool UseChirpVibrationInSearchMode
        {
            get
            {
                return _UseChirpVibrationInSearchMode;
            }
            set
            {
                if (_UseChirpVibrationInSearchMode != value)
                {
                    _UseChirpVibrationInSearchMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseChirpVibrationInSearchMode"));
                }
            }
        }
        /// <summary>
        /// Bit 4 of byte 15, worth 0x10. The default is true.
        /// </summary>
        public override bool UseChirpSoundInSearchMode
        {
            get
            {
                return _UseChirpSoundInSearchMode;
            }
            set
            {
                if (_UseChirpSoundInSearchMode != value)
                {
                    _UseChirpSoundInSearchMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseChirpSoundInSearchMode"));
                }
            }
        }
        /// <summary>
        /// Bit 5 of byte 15, worth 0x20. The default is true.
        /// </summary>
        public override bool UseChirpLedInSearchMode
        {
            get
            {
                return _UseChirpLedInSearchMode;
            }
            set
            {
                if (_UseChirpLedInSearchMode != value)
                {
                    _UseChirpLedInSearchMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseChirpLedInSearchMode"));
                }
            }
        }
        /// <summary>
        /// Bit 6 of byte 15, worth 0x40. The default is false. Setting it from the defaults changes
        /// byte 15 from 0xB9 to 0xF9.
        /// </summary>
        public override bool UseAlarmSoundInEarphonesInSearchMode
        {
            get
            {
                return _UseAlarmSoundInEarphonesInSearchMode;
            }
            set
            {
                if (_UseAlarmSoundInEarphonesInSearchMode != value)
                {
                    _UseAlarmSoundInEarphonesInSearchMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UseAlarmSoundInEarphonesInSearchMode"));
                }
            }
        }
        /// <summary>
        /// Bit 7 of byte 15, worth 0x80. The default is true.
        /// </summary>
        public override bool UseChirpSoundInEarphonesInSearchMode
        {
            get
            {
                return _UseChirpSoundInEarphonesInSearchMode;
            }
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
        /// The four level bytes have no range check here. Any value from 0 to 255 is stored,
        /// written and read back unchanged.
        /// </summary>
        public override byte SpeakerVolumeLevel
        {
            // Byte 16 of the binary layout. The default is 85, which appears on the wire as 0x55.
            get
            {
                return _SpeakerVolumeLevel;
            }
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
        /// Byte 17 of the binary layout. The default is 50, which appears on the wire as 0x32.
        /// </summary>
        public override byte EarphonesVolumeLevel
        {
            get
            {
                return _EarphonesVolumeLevel;
            }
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
        /// Byte 18 of the binary layout. The default is 10, which appears on the wire as 0x0A.
        /// </summary>
        public override byte FrontScreenBacklightLevel
        {
            get
            {
                return _FrontScreenBacklightLevel;
            }
            set
            {
                if (_FrontScreenBacklightLevel != value)
                {
                    _FrontScreenBacklightLevel = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("FrontScreenBacklightLevel"));
                }
            }
        }
        /// <summary>
        /// Byte 19 of the binary layout. The default is 15, which appears on the wire as 0x0F.
        /// </summary>
        public override byte SideScreenBacklightLevel
        {
            get
            {
                return _SideScreenBacklightLevel;
            }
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
        /// Any uint is accepted. It is stored as 4 bytes with no check on digit count.
        /// </summary>
        public override uint PinCode
        {
            // Bytes 20 to 23 of the binary layout. For example, 1234 (0x04D2) goes out as D2 04 00
            // 00 in binary and as the text "1234" in XML.
            get
            {
                return _PinCode;
            }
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
        /// Bit 0 of the 32-bit PIN-protection group, worth 0x1. The default is true.
        /// </summary>
        public override bool PinProtectDoseAlarmThresholds
        {
            get
            {
                return _PinProtectDoseAlarmThresholds;
            }
            set
            {
                if (_PinProtectDoseAlarmThresholds != value)
                {
                    _PinProtectDoseAlarmThresholds = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectDoseAlarmThresholds"));
                }
            }
        }
        /// <summary>
        /// Bit 1 of the PIN-protection group, worth 0x2. The default is true.
        /// </summary>
        public override bool PinProtectHighDangerAlarmThresholds
        {
            get
            {
                return _PinProtectHighDangerAlarmThresholds;
            }
            set
            {
                if (_PinProtectHighDangerAlarmThresholds != value)
                {
                    _PinProtectHighDangerAlarmThresholds = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectHighDangerAlarmThresholds"));
                }
            }
        }
        /// <summary>
        /// Bit 2 of the PIN-protection group, worth 0x4. The default is true.
        /// </summary>
        public override bool PinProtectLowAlarmThresholds
        {
            get
            {
                return _PinProtectLowAlarmThresholds;
            }
            set
            {
                if (_PinProtectLowAlarmThresholds != value)
                {
                    _PinProtectLowAlarmThresholds = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectLowAlarmThresholds"));
                }
            }
        }
        /// <summary>
        /// Bit 3 of the PIN-protection group, worth 0x8. The default is true.
        /// </summary>
        public override bool PinProtectBluetoothConnection
        {
            get
            {
                return _PinProtectBluetoothConnection;
            }
            set
            {
                if (_PinProtectBluetoothConnection != value)
                {
                    _PinProtectBluetoothConnection = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectBluetoothConnection"));
                }
            }
        }
        /// <summary>
        /// Bit 4 of the PIN-protection group, worth 0x10. The default is true.
        /// </summary>
        public override bool PinProtectDeviceCalibrationDateTime
        {
            get
            {
                return _PinProtectDeviceCalibrationDateTime;
            }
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
        /// Bit 5 of the PIN-protection group, worth 0x20. The default is false, which leaves that
        /// bit clear in the default low byte 0xDF.
        /// </summary>
        public override bool PinProtectDateTime
        {
            get
            {
                return _PinProtectDateTime;
            }
            set
            {
                if (_PinProtectDateTime != value)
                {
                    _PinProtectDateTime = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectDateTime"));
                }
            }
        }
        /// <summary>
        /// Bit 6 of the PIN-protection group, worth 0x40. The default is true.
        /// </summary>
        public override bool PinProtectDisplayBehavior
        {
            get
            {
                return _PinProtectDisplayBehavior;
            }
            set
            {
                if (_PinProtectDisplayBehavior != value)
                {
                    _PinProtectDisplayBehavior = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectDisplayBehavior"));
                }
            }
        }
        /// <summary>
        /// Bit 7 of the PIN-protection group, worth 0x80, the top bit of byte 24. The default is
        /// true.
        /// </summary>
        public override bool PinProtectDisplayUnits
        {
            get
            {
                return _PinProtectDisplayUnits;
            }
            set
            {
                if (_PinProtectDisplayUnits != value)
                {
                    _PinProtectDisplayUnits = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectDisplayUnits"));
                }
            }
        }
        /// <summary>
        /// Bit 8 of the PIN-protection group, the low bit of byte 25. The default is true.
        /// </summary>
        public override bool PinProtectResetDose
        {
            get
            {
                return _PinProtectResetDose;
            }
            set
            {
                if (_PinProtectResetDose != value)
                {
                    _PinProtectResetDose = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectResetDose"));
                }
            }
        }
        /// <summary>
        /// Bit 9 of the PIN-protection group, worth 0x200. The default is true.
        /// </summary>
        public override bool PinProtectIndicatorsInDiscreetMode
        {
            get
            {
                return _PinProtectIndicatorsInDiscreetMode;
            }
            set
            {
                if (_PinProtectIndicatorsInDiscreetMode != value)
                {
                    _PinProtectIndicatorsInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectIndicatorsInDiscreetMode"));
                }
            }
        }
        /// <summary>
        /// Bit 10 of the PIN-protection group, worth 0x400. The default is false.
        /// </summary>
        public override bool PinProtectIndicatorsForEarphones
        {
            get
            {
                return _PinProtectIndicatorsForEarphones;
            }
            set
            {
                if (_PinProtectIndicatorsForEarphones != value)
                {
                    _PinProtectIndicatorsForEarphones = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectIndicatorsForEarphones"));
                }
            }
        }
        /// <summary>
        /// Bit 11 of the PIN-protection group, worth 0x800. The default is true.
        /// </summary>
        public override bool PinProtectIndicatorsInNormalMode
        {
            get
            {
                return _PinProtectIndicatorsInNormalMode;
            }
            set
            {
                if (_PinProtectIndicatorsInNormalMode != value)
                {
                    _PinProtectIndicatorsInNormalMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectIndicatorsInNormalMode"));
                }
            }
        }
        /// <summary>
        /// Bit 12 of the PIN-protection group, worth 0x1000. The default is true.
        /// </summary>
        public override bool PinProtectIndicatorsInSearchMode
        {
            get
            {
                return _PinProtectIndicatorsInSearchMode;
            }
            set
            {
                if (_PinProtectIndicatorsInSearchMode != value)
                {
                    _PinProtectIndicatorsInSearchMode = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectIndicatorsInSearchMode"));
                }
            }
        }
        /// <summary>
        /// Bit 13 of the PIN-protection group, worth 0x2000. The default is true.
        /// </summary>
        public override bool PinProtectClearAllHistories
        {
            get
            {
                return _PinProtectClearAllHistories;
            }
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
        /// Bit 14 of the PIN-protection group, worth 0x4000. The default is false.
        /// </summary>
        public override bool PinProtectSettings
        {
            get
            {
                return _PinProtectSettings;
            }
            set
            {
                if (_PinProtectSettings != value)
                {
                    _PinProtectSettings = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PinProtectSettings"));
                }
            }
        }
        /// <summary>
        /// Bit 15 of the PIN-protection group, worth 0x8000, the top bit of byte 25. The default is
        /// true.
        /// </summary>
        public override bool PinProtectLanguage
        {
            get
            {
                return _PinProtectLanguage;
            }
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
        /// Bit 16 of the PIN-protection group, the only flag stored in byte 26. The default is
        /// false. Setting it turns the default bytes DF BB 00 00 into DF BB 01 00.
        /// </summary>
        public override bool PinProtectBatteryChemistry
        {
            get
            {
                return _PinProtectBatteryChemistry;
            }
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
        /// Byte 28, the last byte of the binary layout. The default is 6. Any byte, including 0, is
        /// stored and round-trips unchanged through both formats.
        /// </summary>
        public override byte ChirpDivider
        {
            get
            {
                return _ChirpDivider;
            }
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
        /// Sets the defaults the device starts from. The event is not raised for these assignments.
        /// </summary>
        public HmiSettings_1_0_0_0()
        {
            // The low and high alarm multipliers start at Nano and the danger multiplier at Micro.
            // ToBinary sends these three as bytes 0 to 2.
            _LowAlarmUnitMultiplier = UnitMultiplier.Nano;
            _HighAlarmUnitMultiplier = UnitMultiplier.Nano;
            _DangerUnitMultiplier = UnitMultiplier.Micro;
            // The dose alarm multiplier starts at Micro and the dose danger multiplier at Base.
            // These become bytes 3 and 4.
            _DoseAlarmUnitMultiplier = UnitMultiplier.Micro;
            _DoseDangerUnitMultiplier = UnitMultiplier.Base;
            // These four defaults become bytes 5 to 8 of the binary layout.
            _DateFormat = DateFormat.MmDdYyyy;
            _TimeFormat = TimeFormat.H12;
            _TimeZone = TimeZone.Utc0000;
            _SystemUnit = SystemUnit.RoentgenEquivalentMan;
            // With auto-switch and unitless mode false and all seven display flags true, the
            // default 16-bit group has bits 3 to 9 set (0x03F8). Bit 1 is also set if
            // CountsPerSecond has an odd underlying value.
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
            // With Reserved0 at 0, bits 10 to 15 of the first binary bitfield start out clear.
            _Reserved0 = 0;
            // These two defaults become bytes 11 and 12 of the binary layout.
            _TrendCurveDisplay = TrendCurveDisplay.BothMode;
            _Language = Language_1_0_0_0.English;
            // With these eight defaults, the discreet-mode bitfield byte is 0xC1 (193). Bits 0, 6
            // and 7 are set.
            _AllowAlarmVibrationInDiscreetMode = true;
            _AllowAlarmSoundInDiscreetMode = false;
            _AllowAlarmLedInDiscreetMode = false;
            _AllowChirpVibrationInDiscreetMode = false;
            _AllowChirpSoundInDiscreetMode = false;
            _AllowChirpLedInDiscreetMode = false;
            _AllowAlarmSoundInEarphonesInDiscreetMode = true;
            _AllowChirpSoundInEarphonesInDiscreetMode = true;
            // With these eight defaults, the normal-mode bitfield byte is 0x47 (71). Bits 0, 1, 2
            // and 6 are set.
            _UseAlarmVibrationInNormalMode = true;
            _UseAlarmSoundInNormalMode = true;
            _UseAlarmLedInNormalMode = true;
            _UseChirpVibrationInNormalMode = false;
            _UseChirpSoundInNormalMode = false;
            _UseChirpLedInNormalMode = false;
            _UseAlarmSoundInEarphonesInNormalMode = true;
            _UseChirpSoundInEarphonesInNormalMode = false;
            // With these eight defaults, the search-mode bitfield byte is 0xB9 (185). Bits 0, 3,
            // 4, 5 and 7 are set.
            _UseAlarmVibrationInSearchMode = true;
            _UseAlarmSoundInSearchMode = false;
            _UseAlarmLedInSearchMode = false;
            _UseChirpVibrationInSearchMode = true;
            _UseChirpSoundInSearchMode = true;
            _UseChirpLedInSearchMode = true;
            _UseAlarmSoundInEarphonesInSearchMode = false;
            _UseChirpSoundInEarphonesInSearchMode = true;
            // These four level defaults appear on the wire as bytes 55 32 0A 0F at positions 16 to
            // 19.
            _SpeakerVolumeLevel = 85;
            _EarphonesVolumeLevel = 50;
            _FrontScreenBacklightLevel = 10;
            _SideScreenBacklightLevel = 15;
            // The default PIN code is 0.
            _PinCode = 0;
            // With these defaults, the PIN-protection bitfield is 0x0000BBDF. Bits 5, 10, 14 and
            // 16 are clear and every other bit up to 15 is set. On the wire it appears as bytes DF
            // BB 00 00.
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
            // The default ChirpDivider is written as the final byte, 06, at position 28.
            _ChirpDivider = 6;
        }
        /// <summary>
        /// Writes the packed layout in this order. The first 9 bytes hold the enums. Then come a
        /// 2-byte bitfield, 2 enum bytes, three 1-byte flag groups and 4 level bytes. Then a 4-byte
        /// PIN, a 4-byte PIN-protection bitfield and 1 byte for ChirpDivider, 29 bytes in all.
        /// BinaryWriter writes multi-byte values little-endian. FromBinary reads in the same order,
        /// so moving, adding or widening any field here needs the same change there.
        /// </summary>
        public override void ToBinary(BinaryWriter writer)
        {
            // Each enum is cast to a single byte. Only the low 8 bits of its underlying value
            // reach the stream.
            writer.Write((byte)_LowAlarmUnitMultiplier);
            // Each Write(byte) call adds exactly one byte, so each of these nine lines fixes one
            // byte position. Inserting a line here would shift every later field, and FromBinary
            // would then read them from the wrong positions.
            writer.Write((byte)_HighAlarmUnitMultiplier);
            writer.Write((byte)_DangerUnitMultiplier);
            writer.Write((byte)_DoseAlarmUnitMultiplier);
            writer.Write((byte)_DoseDangerUnitMultiplier);
            writer.Write((byte)_DateFormat);
            writer.Write((byte)_TimeFormat);
            writer.Write((byte)_TimeZone);
            // After this call nine bytes have been written, so the 16-bit group that follows
            // starts at byte 9.
            writer.Write((byte)_SystemUnit);
            {
                // This 16-bit group holds the auto-switch flag in bit 0 and the search unit in bit
                // 1. The display flags occupy bits 2 to 9 and Reserved0 occupies bits 10 to 15.
                ushort bitfield = 0;
                // The bitfields read through the properties. Each getter returns its backing
                // field, so the result matches reading the fields.
                bitfield |= (ushort)((AutoSwitchToSearchModeOnAlarmAcknowledgement ? 1 : 0) & 0x01);
                // Only bit 0 of the search unit's underlying value is kept. Any higher bits are
                // dropped.
                bitfield |= (ushort)(((byte)SearchModeUnit & 0x01) << 1);
                // Each flag is turned into 0 or 1, masked to one bit and shifted into place.
                // OR-ing the terms leaves earlier bits untouched because no two terms share a
                // position.
                bitfield |= (ushort)(((UnitlessMode ? 1 : 0) & 0x01) << 2);
                bitfield |= (ushort)(((DisplayRadar ? 1 : 0) & 0x01) << 3);
                bitfield |= (ushort)(((DisplaySettingsMenu ? 1 : 0) & 0x01) << 4);
                bitfield |= (ushort)(((DisplayAlarmHistoryMenu ? 1 : 0) & 0x01) << 5);
                bitfield |= (ushort)(((DisplayFailureHistoryMenu ? 1 : 0) & 0x01) << 6);
                bitfield |= (ushort)(((DisplayInformationHistoryMenu ? 1 : 0) & 0x01) << 7);
                // Bit 8 is the first to fall in the second byte of the pair. With only
                // DisplayDoseHistoryMenu set, the group is 0x0100, written as 00 01.
                bitfield |= (ushort)(((DisplayDoseHistoryMenu ? 1 : 0) & 0x01) << 8);
                bitfield |= (ushort)(((DisplaySaturationMenu ? 1 : 0) & 0x01) << 9);
                // Reserved0 is masked to 6 bits before shifting. For example, 70 (0x46) is written
                // as 6, which gives 6 << 10 = 0x1800.
                bitfield |= (ushort)((Reserved0 & 0x003F) << 10);
                // For example, DisplayRadar set with Reserved0 = 5 gives 8 + (5 << 10) = 0x1408.
                // That is written as bytes 08 14.
                writer.Write((ushort)bitfield);
            }
            // The 16-bit group took bytes 9 and 10, so TrendCurveDisplay lands at byte 11 and
            // Language at byte 12.
            writer.Write((byte)_TrendCurveDisplay);
            writer.Write((byte)_Language);
            {
                // Discreet-mode permissions take one byte, with bit 0 first. The three flag groups
                // share the same bit order: alarm vibration, sound and LED in bits 0 to 2, chirp
                // vibration, sound and LED in bits 3 to 5, then alarm and chirp earphone sound in
                // bits 6 and 7.
                byte bitfield = 0;
                // For example, setting only alarm vibration and chirp LED gives 0x01 | 0x20 =
                // 0x21.
                bitfield |= (byte)((AllowAlarmVibrationInDiscreetMode ? 1 : 0) & 0x01);
                bitfield |= (byte)(((AllowAlarmSoundInDiscreetMode ? 1 : 0) & 0x01) << 1);
                bitfield |= (byte)(((AllowAlarmLedInDiscreetMode ? 1 : 0) & 0x01) << 2);
                bitfield |= (byte)(((AllowChirpVibrationInDiscreetMode ? 1 : 0) & 0x01) << 3);
                bitfield |= (byte)(((AllowChirpSoundInDiscreetMode ? 1 : 0) & 0x01) << 4);
                bitfield |= (byte)(((AllowChirpLedInDiscreetMode ? 1 : 0) & 0x01) << 5);
                bitfield |= (byte)(((AllowAlarmSoundInEarphonesInDiscreetMode ? 1 : 0) & 0x01) << 6);
                bitfield |= (byte)(((AllowChirpSoundInEarphonesInDiscreetMode ? 1 : 0) & 0x01) << 7);
                // This is byte 13.
                writer.Write((byte)bitfield);
            }
            {
                // Normal-mode flags use the same bit positions as the discreet-mode byte above.
                byte bitfield = 0;
                bitfield |= (byte)((UseAlarmVibrationInNormalMode ? 1 : 0) & 0x01);
                bitfield |= (byte)(((UseAlarmSoundInNormalMode ? 1 : 0) & 0x01) << 1);
                bitfield |= (byte)(((UseAlarmLedInNormalMode ? 1 : 0) & 0x01) << 2);
                bitfield |= (byte)(((UseChirpVibrationInNormalMode ? 1 : 0) & 0x01) << 3);
                bitfield |= (byte)(((UseChirpSoundInNormalMode ? 1 : 0) & 0x01) << 4);
                bitfield |= (byte)(((UseChirpLedInNormalMode ? 1 : 0) & 0x01) << 5);
                bitfield |= (byte)(((UseAlarmSoundInEarphonesInNormalMode ? 1 : 0) & 0x01) << 6);
                bitfield |= (byte)(((UseChirpSoundInEarphonesInNormalMode ? 1 : 0) & 0x01) << 7);
                // This is byte 14. For example, setting only alarm sound and alarm LED gives 0x02
                // | 0x04 = 0x06.
                writer.Write((byte)bitfield);
            }
            {
                // Search-mode flags use the same bit positions again.
                byte bitfield = 0;
                bitfield |= (byte)((UseAlarmVibrationInSearchMode ? 1 : 0) & 0x01);
                bitfield |= (byte)(((UseAlarmSoundInSearchMode ? 1 : 0) & 0x01) << 1);
                bitfield |= (byte)(((UseAlarmLedInSearchMode ? 1 : 0) & 0x01) << 2);
                bitfield |= (byte)(((UseChirpVibrationInSearchMode ? 1 : 0) & 0x01) << 3);
                bitfield |= (byte)(((UseChirpSoundInSearchMode ? 1 : 0) & 0x01) << 4);
                bitfield |= (byte)(((UseChirpLedInSearchMode ? 1 : 0) & 0x01) << 5);
                bitfield |= (byte)(((UseAlarmSoundInEarphonesInSearchMode ? 1 : 0) & 0x01) << 6);
                bitfield |= (byte)(((UseChirpSoundInEarphonesInSearchMode ? 1 : 0) & 0x01) << 7);
                // This is byte 15. The four level bytes follow at 16 to 19.
                writer.Write((byte)bitfield);
            }
            // The level fields are already bytes, so the casts leave them unchanged and each value
            // from 0 to 255 goes out as is.
            writer.Write((byte)_SpeakerVolumeLevel);
            writer.Write((byte)_EarphonesVolumeLevel);
            writer.Write((byte)_FrontScreenBacklightLevel);
            writer.Write((byte)_SideScreenBacklightLevel);
            // The PIN code is written as a raw 4-byte little-endian uint.
            writer.Write((uint)_PinCode);
            {
                // This is a 32-bit group with 17 flags in bits 0 to 16. Bits 17 to 31 are always
                // written as zero.
                uint bitfield = 0;
                // Flag number n in declaration order goes to bit n. For example, setting only dose
                // alarm thresholds and language gives 0x0001 | 0x8000 = 0x8001, written as 01 80
                // 00 00.
                bitfield |= (uint)((PinProtectDoseAlarmThresholds ? 1 : 0) & 0x001);
                bitfield |= (uint)(((PinProtectHighDangerAlarmThresholds ? 1 : 0) & 0x001) << 1);
                bitfield |= (uint)(((PinProtectLowAlarmThresholds ? 1 : 0) & 0x001) << 2);
                bitfield |= (uint)(((PinProtectBluetoothConnection ? 1 : 0) & 0x001) << 3);
                bitfield |= (uint)(((PinProtectDeviceCalibrationDateTime ? 1 : 0) & 0x001) << 4);
                bitfield |= (uint)(((PinProtectDateTime ? 1 : 0) & 0x001) << 5);
                bitfield |= (uint)(((PinProtectDisplayBehavior ? 1 : 0) & 0x001) << 6);
                bitfield |= (uint)(((PinProtectDisplayUnits ? 1 : 0) & 0x001) << 7);
                bitfield |= (uint)(((PinProtectResetDose ? 1 : 0) & 0x001) << 8);
                bitfield |= (uint)(((PinProtectIndicatorsInDiscreetMode ? 1 : 0) & 0x001) << 9);
                bitfield |= (uint)(((PinProtectIndicatorsForEarphones ? 1 : 0) & 0x001) << 10);
                bitfield |= (uint)(((PinProtectIndicatorsInNormalMode ? 1 : 0) & 0x001) << 11);
                bitfield |= (uint)(((PinProtectIndicatorsInSearchMode ? 1 : 0) & 0x001) << 12);
                bitfield |= (uint)(((PinProtectClearAllHistories ? 1 : 0) & 0x001) << 13);
                bitfield |= (uint)(((PinProtectSettings ? 1 : 0) & 0x001) << 14);
                bitfield |= (uint)(((PinProtectLanguage ? 1 : 0) & 0x001) << 15);
                // Bit 16 falls in the third byte of the little-endian uint. That byte is 0x01 when
                // this flag is set and 0x00 otherwise.
                bitfield |= (uint)(((PinProtectBatteryChemistry ? 1 : 0) & 0x001) << 16);
                // This takes bytes 24 to 27, low byte first, so bits 0 to 7 are at byte 24 and bit
                // 16 is at byte 26.
                writer.Write((uint)bitfield);
            }
            // ChirpDivider is the last byte of the layout.
            writer.Write((byte)_ChirpDivider);
        }
        /// <summary>
        /// Reads the 29-byte layout written by ToBinary, in exactly the same order. Fields are
        /// assigned directly, so no PropertyChanged is raised. If the stream ends early,
        /// BinaryReader throws EndOfStreamException. By then the fields read before that point have
        /// already been overwritten, so the object is left partly updated.
        /// </summary>
        public override void FromBinary(BinaryReader reader)
        {
            // Each byte is cast to its enum with no check that it names a defined member. An
            // unknown byte comes back as an undefined enum value rather than an error.
            _LowAlarmUnitMultiplier = (UnitMultiplier)reader.ReadByte();
            // Each ReadByte advances one byte, so these nine reads consume bytes 0 to 8 in the
            // same sequence ToBinary wrote them.
            _HighAlarmUnitMultiplier = (UnitMultiplier)reader.ReadByte();
            _DangerUnitMultiplier = (UnitMultiplier)reader.ReadByte();
            _DoseAlarmUnitMultiplier = (UnitMultiplier)reader.ReadByte();
            _DoseDangerUnitMultiplier = (UnitMultiplier)reader.ReadByte();
            _DateFormat = (DateFormat)reader.ReadByte();
            _TimeFormat = (TimeFormat)reader.ReadByte();
            _TimeZone = (TimeZone)reader.ReadByte();
            _SystemUnit = (SystemUnit)reader.ReadByte();
            {
                // Unpacks with the same bit positions that ToBinary packs. ReadUInt16 takes the
                // low byte first.
                ushort bitfield = reader.ReadUInt16();
                // For example, the bytes 08 14 decode to 0x1408. That gives DisplayRadar true,
                // every other flag false, a SearchModeUnit of underlying value 0 and Reserved0 of
                // 5.
                _AutoSwitchToSearchModeOnAlarmAcknowledgement = ((bitfield & 0x01) != 0);
                // This can only yield underlying values 0 or 1.
                _SearchModeUnit = (SearchModeUnit)((bitfield >> 1) & 0x01);
                // Each flag is taken from one bit position, so any combination of the ten low bits
                // is accepted and none of them depends on another.
                _UnitlessMode = ((bitfield >> 2) & 0x01) != 0;
                _DisplayRadar = ((bitfield >> 3) & 0x01) != 0;
                _DisplaySettingsMenu = ((bitfield >> 4) & 0x01) != 0;
                _DisplayAlarmHistoryMenu = ((bitfield >> 5) & 0x01) != 0;
                _DisplayFailureHistoryMenu = ((bitfield >> 6) & 0x01) != 0;
                _DisplayInformationHistoryMenu = ((bitfield >> 7) & 0x01) != 0;
                _DisplayDoseHistoryMenu = ((bitfield >> 8) & 0x01) != 0;
                _DisplaySaturationMenu = ((bitfield >> 9) & 0x01) != 0;
                // Reserved0 always comes back in the range 0 to 63.
                _Reserved0 = (uint)((bitfield >> 10) & 0x003F);
            }
            // These read bytes 11 and 12. Like the first nine, they are cast without checking that
            // they name a defined member.
            _TrendCurveDisplay = (TrendCurveDisplay)reader.ReadByte();
            _Language = (Language_1_0_0_0)reader.ReadByte();
            {
                // The bit order matches the discreet-mode byte in ToBinary.
                byte bitfield = reader.ReadByte();
                // For example, the byte 0xC1 yields alarm vibration and both earphone flags true
                // and the other five false, which matches the constructor defaults.
                _AllowAlarmVibrationInDiscreetMode = ((bitfield & 0x01) != 0);
                _AllowAlarmSoundInDiscreetMode = ((bitfield >> 1) & 0x01) != 0;
                _AllowAlarmLedInDiscreetMode = ((bitfield >> 2) & 0x01) != 0;
                _AllowChirpVibrationInDiscreetMode = ((bitfield >> 3) & 0x01) != 0;
                _AllowChirpSoundInDiscreetMode = ((bitfield >> 4) & 0x01) != 0;
                _AllowChirpLedInDiscreetMode = ((bitfield >> 5) & 0x01) != 0;
                _AllowAlarmSoundInEarphonesInDiscreetMode = ((bitfield >> 6) & 0x01) != 0;
                _AllowChirpSoundInEarphonesInDiscreetMode = ((bitfield >> 7) & 0x01) != 0;
            }
            {
                // The bit order matches the normal-mode byte in ToBinary.
                byte bitfield = reader.ReadByte();
                // For example, the byte 0x47 yields the constructor's normal-mode defaults: alarm
                // vibration, sound, LED and earphone alarm sound true, and the rest false.
                _UseAlarmVibrationInNormalMode = ((bitfield & 0x01) != 0);
                _UseAlarmSoundInNormalMode = ((bitfield >> 1) & 0x01) != 0;
                _UseAlarmLedInNormalMode = ((bitfield >> 2) & 0x01) != 0;
                _UseChirpVibrationInNormalMode = ((bitfield >> 3) & 0x01) != 0;
                _UseChirpSoundInNormalMode = ((bitfield >> 4) & 0x01) != 0;
                _UseChirpLedInNormalMode = ((bitfield >> 5) & 0x01) != 0;
                _UseAlarmSoundInEarphonesInNormalMode = ((bitfield >> 6) & 0x01) != 0;
                _UseChirpSoundInEarphonesInNormalMode = ((bitfield >> 7) & 0x01) != 0;
            }
            {
                // The bit order matches the search-mode byte in ToBinary.
                byte bitfield = reader.ReadByte();
                // For example, the byte 0xB9 yields the constructor's search-mode defaults: bits
                // 0, 3, 4, 5 and 7 true and the rest false.
                _UseAlarmVibrationInSearchMode = ((bitfield & 0x01) != 0);
                _UseAlarmSoundInSearchMode = ((bitfield >> 1) & 0x01) != 0;
                _UseAlarmLedInSearchMode = ((bitfield >> 2) & 0x01) != 0;
                _UseChirpVibrationInSearchMode = ((bitfield >> 3) & 0x01) != 0;
                _UseChirpSoundInSearchMode = ((bitfield >> 4) & 0x01) != 0;
                _UseChirpLedInSearchMode = ((bitfield >> 5) & 0x01) != 0;
                _UseAlarmSoundInEarphonesInSearchMode = ((bitfield >> 6) & 0x01) != 0;
                _UseChirpSoundInEarphonesInSearchMode = ((bitfield >> 7) & 0x01) != 0;
            }
            // Bytes 16 to 19 are copied straight into the level fields, with no scaling or bounds
            // check.
            _SpeakerVolumeLevel = reader.ReadByte();
            _EarphonesVolumeLevel = reader.ReadByte();
            _FrontScreenBacklightLevel = reader.ReadByte();
            _SideScreenBacklightLevel = reader.ReadByte();
            // The PIN code is read as a 4-byte little-endian uint.
            _PinCode = reader.ReadUInt32();
            {
                // Only bits 0 to 16 are read. Anything in bits 17 to 31 is ignored and is not
                // kept.
                uint bitfield = reader.ReadUInt32();
                // For example, the bytes DF BB 00 00 decode to 0x0000BBDF and reproduce the
                // constructor defaults. The bytes DF BB 01 00 would also set
                // PinProtectBatteryChemistry.
                _PinProtectDoseAlarmThresholds = ((bitfield & 0x0001) != 0);
                _PinProtectHighDangerAlarmThresholds = ((bitfield >> 1) & 0x0001) != 0;
                _PinProtectLowAlarmThresholds = ((bitfield >> 2) & 0x0001) != 0;
                _PinProtectBluetoothConnection = ((bitfield >> 3) & 0x0001) != 0;
                _PinProtectDeviceCalibrationDateTime = ((bitfield >> 4) & 0x0001) != 0;
                _PinProtectDateTime = ((bitfield >> 5) & 0x0001) != 0;
                _PinProtectDisplayBehavior = ((bitfield >> 6) & 0x0001) != 0;
                _PinProtectDisplayUnits = ((bitfield >> 7) & 0x0001) != 0;
                _PinProtectResetDose = ((bitfield >> 8) & 0x0001) != 0;
                _PinProtectIndicatorsInDiscreetMode = ((bitfield >> 9) & 0x0001) != 0;
                _PinProtectIndicatorsForEarphones = ((bitfield >> 10) & 0x0001) != 0;
                _PinProtectIndicatorsInNormalMode = ((bitfield >> 11) & 0x0001) != 0;
                _PinProtectIndicatorsInSearchMode = ((bitfield >> 12) & 0x0001) != 0;
                _PinProtectClearAllHistories = ((bitfield >> 13) & 0x0001) != 0;
                _PinProtectSettings = ((bitfield >> 14) & 0x0001) != 0;
                _PinProtectLanguage = ((bitfield >> 15) & 0x0001) != 0;
                // Bit 16 is bit 0 of byte 26. The other bits of that byte and all of byte 27 play
                // no part in any field.
                _PinProtectBatteryChemistry = ((bitfield >> 16) & 0x0001) != 0;
            }
            // Reading stops after this byte. Any further bytes in the stream are left for the
            // caller.
            _ChirpDivider = reader.ReadByte();
        }
        /// <summary>
        /// Writes one "HmiSettings" element with a child per field, in the same order FromXml reads
        /// them. FromXml requires that exact order, so reordering or renaming elements here breaks
        /// reading unless FromXml changes too. This path raises no events.
        /// </summary>
        public override void ToXml(XmlWriter writer)
        {
            // The root and child names here must equal the names FromXml passes to
            // ReadStartElement and ReadElementContentAsString.
            writer.WriteStartElement("HmiSettings");
            // Enums are written by member name. An undefined value is written as its number, and
            // Enum.Parse in FromXml accepts numeric text as well.
            writer.WriteElementString("LowAlarmUnitMultiplier", _LowAlarmUnitMultiplier.ToString());
            // Each WriteElementString emits a start tag, the escaped text and an end tag, so every
            // field becomes one flat child with no attributes.
            writer.WriteElementString("HighAlarmUnitMultiplier", _HighAlarmUnitMultiplier.ToString());
            writer.WriteElementString("DangerUnitMultiplier", _DangerUnitMultiplier.ToString());
            writer.WriteElementString("DoseAlarmUnitMultiplier", _DoseAlarmUnitMultiplier.ToString());
            writer.WriteElementString("DoseDangerUnitMultiplier", _DoseDangerUnitMultiplier.ToString());
            writer.WriteElementString("DateFormat", _DateFormat.ToString());
            writer.WriteElementString("TimeFormat", _TimeFormat.ToString());
            writer.WriteElementString("TimeZone", _TimeZone.ToString());
            writer.WriteElementString("SystemUnit", _SystemUnit.ToString());
            // bool.ToString writes "True" or "False" with a capital first letter. FromXml compares
            // without regard to case, so these values round-trip.
            writer.WriteElementString("AutoSwitchToSearchModeOnAlarmAcknowledgement", _AutoSwitchToSearchModeOnAlarmAcknowledgement.ToString(CultureInfo.InvariantCulture));
            // The search unit is written by its name with no bit masking. A value that ToBinary
            // would fold to bit 0 keeps its full value here.
            writer.WriteElementString("SearchModeUnit", _SearchModeUnit.ToString());
            writer.WriteElementString("UnitlessMode", _UnitlessMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayRadar", _DisplayRadar.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplaySettingsMenu", _DisplaySettingsMenu.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayAlarmHistoryMenu", _DisplayAlarmHistoryMenu.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayFailureHistoryMenu", _DisplayFailureHistoryMenu.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayInformationHistoryMenu", _DisplayInformationHistoryMenu.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayDoseHistoryMenu", _DisplayDoseHistoryMenu.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplaySaturationMenu", _DisplaySaturationMenu.ToString(CultureInfo.InvariantCulture));
            // Unlike the binary layout, XML stores the full Reserved0 value without the 6-bit
            // mask.
            writer.WriteElementString("Reserved0", _Reserved0.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("TrendCurveDisplay", _TrendCurveDisplay.ToString());
            // The text is a Language_1_0_0_0 member name, and FromXml parses it back against that
            // same enum type.
            writer.WriteElementString("Language", _Language.ToString());
            writer.WriteElementString("AllowAlarmVibrationInDiscreetMode", _AllowAlarmVibrationInDiscreetMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AllowAlarmSoundInDiscreetMode", _AllowAlarmSoundInDiscreetMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AllowAlarmLedInDiscreetMode", _AllowAlarmLedInDiscreetMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AllowChirpVibrationInDiscreetMode", _AllowChirpVibrationInDiscreetMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AllowChirpSoundInDiscreetMode", _AllowChirpSoundInDiscreetMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AllowChirpLedInDiscreetMode", _AllowChirpLedInDiscreetMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AllowAlarmSoundInEarphonesInDiscreetMode", _AllowAlarmSoundInEarphonesInDiscreetMode.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AllowChirpSoundInEarphonesInDiscreetMode", _AllowChirpSoundInEarphonesInDiscreetMode.ToString(CultureInfo.InvariantCulture));
            // The normal-mode flags follow in the same sequence as their binary bit positions,
            // though here each one is a separate element.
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
            // Numbers use the invariant culture, so the text has no group separators or
            // culture-specific digits.
            writer.WriteElementString("SpeakerVolumeLevel", _SpeakerVolumeLevel.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("EarphonesVolumeLevel", _EarphonesVolumeLevel.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("FrontScreenBacklightLevel", _FrontScreenBacklightLevel.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("SideScreenBacklightLevel", _SideScreenBacklightLevel.ToString(CultureInfo.InvariantCulture));
            // The PIN code is written as decimal text.
            writer.WriteElementString("PinCode", _PinCode.ToString(CultureInfo.InvariantCulture));
            // The PIN-protection flags are written one element each. Nothing is packed, so every
            // flag round-trips through XML on its own.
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
            // ChirpDivider is the last child, and FromXml calls ReadEndElement directly after
            // reading it.
            writer.WriteElementString("ChirpDivider", _ChirpDivider.ToString(CultureInfo.InvariantCulture));
            // This closes the HmiSettings element opened at the start, so the output is one
            // balanced element that a caller can nest inside a larger document.
            writer.WriteEndElement();
        }
        /// <summary>
        /// Reads the elements in exactly the order ToXml writes them. A missing, extra or reordered
        /// element makes ReadElementContentAsString throw XmlException, because it checks each
        /// name. Fields are assigned directly, with no PropertyChanged. A failure part-way leaves
        /// earlier fields already overwritten.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            // This throws XmlException unless the current element is "HmiSettings". It then moves
            // to the first child.
            reader.ReadStartElement("HmiSettings");
            // Every child element must be in no namespace, since an empty namespace URI is passed.
            // Enum.Parse is case-sensitive here and accepts either a member name or a number.
            // Empty or unknown text throws ArgumentException.
            _LowAlarmUnitMultiplier = (UnitMultiplier)Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("LowAlarmUnitMultiplier", ""));
            // Each ReadElementContentAsString call consumes one whole element, including its end
            // tag, and leaves the reader past it, ready for the next sibling.
            _HighAlarmUnitMultiplier = (UnitMultiplier)Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("HighAlarmUnitMultiplier", ""));
            _DangerUnitMultiplier = (UnitMultiplier)Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("DangerUnitMultiplier", ""));
            _DoseAlarmUnitMultiplier = (UnitMultiplier)Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("DoseAlarmUnitMultiplier", ""));
            _DoseDangerUnitMultiplier = (UnitMultiplier)Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("DoseDangerUnitMultiplier", ""));
            _DateFormat = (DateFormat)Enum.Parse(typeof(DateFormat), reader.ReadElementContentAsString("DateFormat", ""));
            _TimeFormat = (TimeFormat)Enum.Parse(typeof(TimeFormat), reader.ReadElementContentAsString("TimeFormat", ""));
            _TimeZone = (TimeZone)Enum.Parse(typeof(TimeZone), reader.ReadElementContentAsString("TimeZone", ""));
            _SystemUnit = (SystemUnit)Enum.Parse(typeof(SystemUnit), reader.ReadElementContentAsString("SystemUnit", ""));
            // Only the text "true", in any letter case, sets a flag. Any other text, including an
            // empty element, yields false without an error. Every boolean read below follows this
            // rule.
            _AutoSwitchToSearchModeOnAlarmAcknowledgement = string.Equals(reader.ReadElementContentAsString("AutoSwitchToSearchModeOnAlarmAcknowledgement", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Here the search unit is parsed from its full text, so it is not limited to the
            // single bit that FromBinary allows.
            _SearchModeUnit = (SearchModeUnit)Enum.Parse(typeof(SearchModeUnit), reader.ReadElementContentAsString("SearchModeUnit", ""));
            _UnitlessMode = string.Equals(reader.ReadElementContentAsString("UnitlessMode", ""), "true", StringComparison.OrdinalIgnoreCase);
            _DisplayRadar = string.Equals(reader.ReadElementContentAsString("DisplayRadar", ""), "true", StringComparison.OrdinalIgnoreCase);
            _DisplaySettingsMenu = string.Equals(reader.ReadElementContentAsString("DisplaySettingsMenu", ""), "true", StringComparison.OrdinalIgnoreCase);
            _DisplayAlarmHistoryMenu = string.Equals(reader.ReadElementContentAsString("DisplayAlarmHistoryMenu", ""), "true", StringComparison.OrdinalIgnoreCase);
            _DisplayFailureHistoryMenu = string.Equals(reader.ReadElementContentAsString("DisplayFailureHistoryMenu", ""), "true", StringComparison.OrdinalIgnoreCase);
            _DisplayInformationHistoryMenu = string.Equals(reader.ReadElementContentAsString("DisplayInformationHistoryMenu", ""), "true", StringComparison.OrdinalIgnoreCase);
            _DisplayDoseHistoryMenu = string.Equals(reader.ReadElementContentAsString("DisplayDoseHistoryMenu", ""), "true", StringComparison.OrdinalIgnoreCase);
            _DisplaySaturationMenu = string.Equals(reader.ReadElementContentAsString("DisplaySaturationMenu", ""), "true", StringComparison.OrdinalIgnoreCase);
            // The full uint is kept here. It is masked to 6 bits only when later written to
            // binary.
            _Reserved0 = uint.Parse(reader.ReadElementContentAsString("Reserved0", ""), CultureInfo.InvariantCulture);
            _TrendCurveDisplay = (TrendCurveDisplay)Enum.Parse(typeof(TrendCurveDisplay), reader.ReadElementContentAsString("TrendCurveDisplay", ""));
            // The text must name a Language_1_0_0_0 member or be a number. Otherwise Enum.Parse
            // throws, and the fields before this one keep the new values already read.
            _Language = (Language_1_0_0_0)Enum.Parse(typeof(Language_1_0_0_0), reader.ReadElementContentAsString("Language", ""));
            // For example, "True" as written by ToXml sets the flag, while "False" or a
            // hand-edited "1" clears it.
            _AllowAlarmVibrationInDiscreetMode = string.Equals(reader.ReadElementContentAsString("AllowAlarmVibrationInDiscreetMode", ""), "true", StringComparison.OrdinalIgnoreCase);
            _AllowAlarmSoundInDiscreetMode = string.Equals(reader.ReadElementContentAsString("AllowAlarmSoundInDiscreetMode", ""), "true", StringComparison.OrdinalIgnoreCase);
            _AllowAlarmLedInDiscreetMode = string.Equals(reader.ReadElementContentAsString("AllowAlarmLedInDiscreetMode", ""), "true", StringComparison.OrdinalIgnoreCase);
            _AllowChirpVibrationInDiscreetMode = string.Equals(reader.ReadElementContentAsString("AllowChirpVibrationInDiscreetMode", ""), "true", StringComparison.OrdinalIgnoreCase);
            _AllowChirpSoundInDiscreetMode = string.Equals(reader.ReadElementContentAsString("AllowChirpSoundInDiscreetMode", ""), "true", StringComparison.OrdinalIgnoreCase);
            _AllowChirpLedInDiscreetMode = string.Equals(reader.ReadElementContentAsString("AllowChirpLedInDiscreetMode", ""), "true", StringComparison.OrdinalIgnoreCase);
            _AllowAlarmSoundInEarphonesInDiscreetMode = string.Equals(reader.ReadElementContentAsString("AllowAlarmSoundInEarphonesInDiscreetMode", ""), "true", StringComparison.OrdinalIgnoreCase);
            _AllowChirpSoundInEarphonesInDiscreetMode = string.Equals(reader.ReadElementContentAsString("AllowChirpSoundInEarphonesInDiscreetMode", ""), "true", StringComparison.OrdinalIgnoreCase);
            // These eight normal-mode elements must appear in the same sequence ToXml writes them,
            // starting with UseAlarmVibrationInNormalMode.
            _UseAlarmVibrationInNormalMode = string.Equals(reader.ReadElementContentAsString("UseAlarmVibrationInNormalMode", ""), "true", StringComparison.OrdinalIgnoreCase);
            _UseAlarmSoundInNormalMode = string.Equals(reader.ReadElementContentAsString("UseAlarmSoundInNormalMode", ""), "true", StringComparison.OrdinalIgnoreCase);
            _UseAlarmLedInNormalMode = string.Equals(reader.ReadElementContentAsString("UseAlarmLedInNormalMode", ""), "true", StringComparison.OrdinalIgnoreCase);
            _UseChirpVibrationInNormalMode = string.Equals(reader.ReadElementContentAsString("UseChirpVibrationInNormalMode", ""), "true", StringComparison.OrdinalIgnoreCase);
            _UseChirpSoundInNormalMode = string.Equals(reader.ReadElementContentAsString("UseChirpSoundInNormalMode", ""), "true", StringComparison.OrdinalIgnoreCase);
            _UseChirpLedInNormalMode = string.Equals(reader.ReadElementContentAsString("UseChirpLedInNormalMode", ""), "true", StringComparison.OrdinalIgnoreCase);
            _UseAlarmSoundInEarphonesInNormalMode = string.Equals(reader.ReadElementContentAsString("UseAlarmSoundInEarphonesInNormalMode", ""), "true", StringComparison.OrdinalIgnoreCase);
            _UseChirpSoundInEarphonesInNormalMode = string.Equals(reader.ReadElementContentAsString("UseChirpSoundInEarphonesInNormalMode", ""), "true", StringComparison.OrdinalIgnoreCase);
            // These eight search-mode elements come next, again in the sequence ToXml writes them.
            _UseAlarmVibrationInSearchMode = string.Equals(reader.ReadElementContentAsString("UseAlarmVibrationInSearchMode", ""), "true", StringComparison.OrdinalIgnoreCase);
            _UseAlarmSoundInSearchMode = string.Equals(reader.ReadElementContentAsString("UseAlarmSoundInSearchMode", ""), "true", StringComparison.OrdinalIgnoreCase);
            _UseAlarmLedInSearchMode = string.Equals(reader.ReadElementContentAsString("UseAlarmLedInSearchMode", ""), "true", StringComparison.OrdinalIgnoreCase);
            _UseChirpVibrationInSearchMode = string.Equals(reader.ReadElementContentAsString("UseChirpVibrationInSearchMode", ""), "true", StringComparison.OrdinalIgnoreCase);
            _UseChirpSoundInSearchMode = string.Equals(reader.ReadElementContentAsString("UseChirpSoundInSearchMode", ""), "true", StringComparison.OrdinalIgnoreCase);
            _UseChirpLedInSearchMode = string.Equals(reader.ReadElementContentAsString("UseChirpLedInSearchMode", ""), "true", StringComparison.OrdinalIgnoreCase);
            _UseAlarmSoundInEarphonesInSearchMode = string.Equals(reader.ReadElementContentAsString("UseAlarmSoundInEarphonesInSearchMode", ""), "true", StringComparison.OrdinalIgnoreCase);
            _UseChirpSoundInEarphonesInSearchMode = string.Equals(reader.ReadElementContentAsString("UseChirpSoundInEarphonesInSearchMode", ""), "true", StringComparison.OrdinalIgnoreCase);
            // byte.Parse throws OverflowException above 255 or below 0, and FormatException for
            // non-numeric text. The same applies to the other level bytes and ChirpDivider.
            _SpeakerVolumeLevel = byte.Parse(reader.ReadElementContentAsString("SpeakerVolumeLevel", ""), CultureInfo.InvariantCulture);
            _EarphonesVolumeLevel = byte.Parse(reader.ReadElementContentAsString("EarphonesVolumeLevel", ""), CultureInfo.InvariantCulture);
            _FrontScreenBacklightLevel = byte.Parse(reader.ReadElementContentAsString("FrontScreenBacklightLevel", ""), CultureInfo.InvariantCulture);
            _SideScreenBacklightLevel = byte.Parse(reader.ReadElementContentAsString("SideScreenBacklightLevel", ""), CultureInfo.InvariantCulture);
            // uint.Parse accepts only 0 to 4294967295. Anything else throws.
            _PinCode = uint.Parse(reader.ReadElementContentAsString("PinCode", ""), CultureInfo.InvariantCulture);
            // Each PIN-protection flag is read from its own element, so unlike FromBinary no
            // packing limits which flags can be carried.
            _PinProtectDoseAlarmThresholds = string.Equals(reader.ReadElementContentAsString("PinProtectDoseAlarmThresholds", ""), "true", StringComparison.OrdinalIgnoreCase);
            _PinProtectHighDangerAlarmThresholds = string.Equals(reader.ReadElementContentAsString("PinProtectHighDangerAlarmThresholds", ""), "true", StringComparison.OrdinalIgnoreCase);
            _PinProtectLowAlarmThresholds = string.Equals(reader.ReadElementContentAsString("PinProtectLowAlarmThresholds", ""), "true", StringComparison.OrdinalIgnoreCase);
            _PinProtectBluetoothConnection = string.Equals(reader.ReadElementContentAsString("PinProtectBluetoothConnection", ""), "true", StringComparison.OrdinalIgnoreCase);
            _PinProtectDeviceCalibrationDateTime = string.Equals(reader.ReadElementContentAsString("PinProtectDeviceCalibrationDateTime", ""), "true", StringComparison.OrdinalIgnoreCase);
            _PinProtectDateTime = string.Equals(reader.ReadElementContentAsString("PinProtectDateTime", ""), "true", StringComparison.OrdinalIgnoreCase);
            _PinProtectDisplayBehavior = string.Equals(reader.ReadElementContentAsString("PinProtectDisplayBehavior", ""), "true", StringComparison.OrdinalIgnoreCase);
            _PinProtectDisplayUnits = string.Equals(reader.ReadElementContentAsString("PinProtectDisplayUnits", ""), "true", StringComparison.OrdinalIgnoreCase);
            _PinProtectResetDose = string.Equals(reader.ReadElementContentAsString("PinProtectResetDose", ""), "true", StringComparison.OrdinalIgnoreCase);
            _PinProtectIndicatorsInDiscreetMode = string.Equals(reader.ReadElementContentAsString("PinProtectIndicatorsInDiscreetMode", ""), "true", StringComparison.OrdinalIgnoreCase);
            _PinProtectIndicatorsForEarphones = string.Equals(reader.ReadElementContentAsString("PinProtectIndicatorsForEarphones", ""), "true", StringComparison.OrdinalIgnoreCase);
            _PinProtectIndicatorsInNormalMode = string.Equals(reader.ReadElementContentAsString("PinProtectIndicatorsInNormalMode", ""), "true", StringComparison.OrdinalIgnoreCase);
            _PinProtectIndicatorsInSearchMode = string.Equals(reader.ReadElementContentAsString("PinProtectIndicatorsInSearchMode", ""), "true", StringComparison.OrdinalIgnoreCase);
            _PinProtectClearAllHistories = string.Equals(reader.ReadElementContentAsString("PinProtectClearAllHistories", ""), "true", StringComparison.OrdinalIgnoreCase);
            _PinProtectSettings = string.Equals(reader.ReadElementContentAsString("PinProtectSettings", ""), "true", StringComparison.OrdinalIgnoreCase);
            _PinProtectLanguage = string.Equals(reader.ReadElementContentAsString("PinProtectLanguage", ""), "true", StringComparison.OrdinalIgnoreCase);
            _PinProtectBatteryChemistry = string.Equals(reader.ReadElementContentAsString("PinProtectBatteryChemistry", ""), "true", StringComparison.OrdinalIgnoreCase);
            // For example, the text "6" gives the default value. "256" throws OverflowException,
            // and the fields read before it stay overwritten.
            _ChirpDivider = byte.Parse(reader.ReadElementContentAsString("ChirpDivider", ""), CultureInfo.InvariantCulture);
            // This requires the closing "HmiSettings" tag next. Any element after ChirpDivider
            // makes it throw.
            reader.ReadEndElement();
        }
        /// <summary>
        /// This returns null on every call, so no byte count is reported through this method. The
        /// layout that ToBinary writes is 29 bytes long.
        /// </summary>
        public override uint? GetBinaryByteSize()
        {
            return null;
        }
    }
}
