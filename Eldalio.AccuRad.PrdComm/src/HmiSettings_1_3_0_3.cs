/*
 * Holds one full set of settings in private fields behind change-notifying properties, and
 * converts that set to and from a fixed 29-byte binary record and an HmiSettings XML element. The
 * constructor starts every field at a factory default. Loading from either format assigns fields
 * directly, so only the property setters raise PropertyChanged. ToBinary and FromBinary share one
 * byte layout that packs the booleans into bit fields, and ToXml and FromXml share one sequence of
 * 71 child elements read strictly by position, so each writer must change together with its
 * reader. The formats keep different ranges: binary holds only the low bit of SearchModeUnit and
 * the low six bits of Reserved0, while XML keeps both whole.
 */
using System;
using System.ComponentModel;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Implementation of <see cref="HmiSettings"/> version 1.3.0+
    /// </summary>
    public class HmiSettings_1_3_0_3 : HmiSettings
    {
        /// <summary>
        /// Backing fields for every setting. The constructor fills all of them with defaults, and
        /// both FromBinary and FromXml overwrite all of them.
        /// </summary>
        private UnitMultiplier _LowAlarmUnitMultiplier;
        private UnitMultiplier _HighAlarmUnitMultiplier;
        private UnitMultiplier _DangerUnitMultiplier;
        private UnitMultiplier _DoseAlarmUnitMultiplier;
        private UnitMultiplier _DoseDangerUnitMultiplier;

        /// <summary>
        /// The date format, time format and time zone, followed by the system unit below, fill
        /// offsets 5–8 of the binary record in the order declared here.
        /// </summary>
        private DateFormat _DateFormat;
        private TimeFormat _TimeFormat;
        /// <summary>
        /// This TimeZone is an enum, not System.TimeZone from the using directive, since the code
        /// casts it to a byte and parses it with Enum.Parse.
        /// </summary>
        private TimeZone _TimeZone;

        private SystemUnit _SystemUnit;
        /// <summary>
        /// AutoSwitchToSearchModeOnAlarmAcknowledgement, SearchModeUnit and UnitlessMode share the
        /// low three bits of the binary flags word, in that order.
        /// </summary>
        private Boolean _AutoSwitchToSearchModeOnAlarmAcknowledgement;
        private SearchModeUnit _SearchModeUnit;
        private Boolean _UnitlessMode;

        /// <summary>
        /// These seven display switches fill bits 3–9 of the same flags word, in the order declared
        /// here.
        /// </summary>
        private Boolean _DisplayRadar;
        private Boolean _DisplaySettingsMenu;
        private Boolean _DisplayAlarmHistoryMenu;
        private Boolean _DisplayFailureHistoryMenu;
        private Boolean _DisplayInformationHistoryMenu;
        private Boolean _DisplayDoseHistoryMenu;
        private Boolean _DisplaySaturationMenu;
        /// <summary>
        /// Stored in bits 10–15 of the binary flags word. The XML form keeps the whole 32-bit
        /// value.
        /// </summary>
        private UInt32 _Reserved0; // 6 bit
        private TrendCurveDisplay _TrendCurveDisplay;
        /// <summary>
        /// Unlike the other enum settings, this one uses the version-suffixed Language_1_3_0_3
        /// type.
        /// </summary>
        private Language_1_3_0_3 _Language;

        /// <summary>
        /// This discreet-mode group of eight switches, and each of the normal-mode and search-mode
        /// groups below it, packs into a single byte in declaration order, first field in bit 0.
        /// </summary>
        private Boolean _AllowAlarmVibrationInDiscreetMode;
        private Boolean _AllowAlarmSoundInDiscreetMode;
        private Boolean _AllowAlarmLedInDiscreetMode;
        private Boolean _AllowChirpVibrationInDiscreetMode;
        private Boolean _AllowChirpSoundInDiscreetMode;
        private Boolean _AllowChirpLedInDiscreetMode;
        private Boolean _AllowAlarmSoundInEarphonesInDiscreetMode;
        private Boolean _AllowChirpSoundInEarphonesInDiscreetMode;

        private Boolean _UseAlarmVibrationInNormalMode;
        private Boolean _UseAlarmSoundInNormalMode;
        private Boolean _UseAlarmLedInNormalMode;
        private Boolean _UseChirpVibrationInNormalMode;
        private Boolean _UseChirpSoundInNormalMode;
        private Boolean _UseChirpLedInNormalMode;
        private Boolean _UseAlarmSoundInEarphonesInNormalMode;
        private Boolean _UseChirpSoundInEarphonesInNormalMode;

        private Boolean _UseAlarmVibrationInSearchMode;
        private Boolean _UseAlarmSoundInSearchMode;
        private Boolean _UseAlarmLedInSearchMode;
        private Boolean _UseChirpVibrationInSearchMode;
        private Boolean _UseChirpSoundInSearchMode;
        private Boolean _UseChirpLedInSearchMode;
        private Boolean _UseAlarmSoundInEarphonesInSearchMode;
        private Boolean _UseChirpSoundInEarphonesInSearchMode;

        /// <summary>
        /// These four levels are written as single bytes at offsets 16–19, in the order declared
        /// here.
        /// </summary>
        private Byte _SpeakerVolumeLevel;
        private Byte _EarphonesVolumeLevel;
        private Byte _FrontScreenBacklightLevel;
        private Byte _SideScreenBacklightLevel;

        /// <summary>
        /// Held as four bytes in the binary record and as decimal text in XML.
        /// </summary>
        private UInt32 _PinCode;
        /// <summary>
        /// The nineteen protection switches occupy bits 0–18 of one 32-bit word, the first declared
        /// in bit 0 and the last in bit 18.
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
        private Byte _ChirpDivider;

        /// <summary>
        /// Property value changed event handler
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged = delegate { };

        // UnitMultipliers:
        /// <inheritdoc />
        public override UnitMultiplier LowAlarmUnitMultiplier
        {
            // Byte at offset 0 of the binary record and the first XML child. Defaults to Nano. The
            // enum goes out as a one-byte number in binary but by member name in XML.
            get { return _LowAlarmUnitMultiplier; }
            // Setters make no range or definedness check: any value of the declared type is stored
            // and later serialized as it is.
            set
            {
                // Every setter in this class follows this pattern: the event fires only when the
                // value actually differs. Assigning the current value again raises nothing.
                if (_LowAlarmUnitMultiplier != value)
                {
                    _LowAlarmUnitMultiplier = value;
                    // PropertyChanged is initialised with an empty delegate. This call therefore
                    // never meets a null event, even when nobody has subscribed.
                    this.PropertyChanged(this, new PropertyChangedEventArgs("LowAlarmUnitMultiplier"));
                }
            }
        }

        /// <inheritdoc />
        public override UnitMultiplier HighAlarmUnitMultiplier
        {
            // Byte at offset 1 and XML child 2. Also defaults to Nano. A binary load casts the raw
            // byte back, so any code from 0 to 255 is accepted here without a check.
            get { return _HighAlarmUnitMultiplier; }
            set
            {
                if (_HighAlarmUnitMultiplier != value)
                {
                    _HighAlarmUnitMultiplier = value;
                    // The field is assigned before the event is raised, so a handler that reads
                    // HighAlarmUnitMultiplier sees the new value. If a handler throws, the
                    // exception reaches the caller of the setter and the field stays changed.
                    this.PropertyChanged(this, new PropertyChangedEventArgs("HighAlarmUnitMultiplier"));
                }
            }
        }

        /// <inheritdoc />
        public override UnitMultiplier DangerUnitMultiplier
        {
            // Byte at offset 2 and XML child 3. Defaults to Micro. An XML load throws
            // ArgumentException if the element holds a name that UnitMultiplier does not define.
            get { return _DangerUnitMultiplier; }
            set
            {
                if (_DangerUnitMultiplier != value)
                {
                    _DangerUnitMultiplier = value;
                    // The event argument is a string literal, so renaming this property means
                    // changing the literal too. Otherwise listeners would be told about a name
                    // that no longer exists.
                    this.PropertyChanged(this, new PropertyChangedEventArgs("DangerUnitMultiplier"));
                }
            }
        }

        /// <inheritdoc />
        public override UnitMultiplier DoseAlarmUnitMultiplier
        {
            // Byte at offset 3 and XML child 4. Defaults to Micro, the same as
            // DangerUnitMultiplier.
            get { return _DoseAlarmUnitMultiplier; }
            set
            {
                if (_DoseAlarmUnitMultiplier != value)
                {
                    _DoseAlarmUnitMultiplier = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("DoseAlarmUnitMultiplier"));
                }
            }
        }

        /// <inheritdoc />
        public override UnitMultiplier DoseDangerUnitMultiplier
        {
            // Byte at offset 4 and XML child 5, the last of the five unit multipliers. Defaults to
            // Base.
            get { return _DoseDangerUnitMultiplier; }
            set
            {
                if (_DoseDangerUnitMultiplier != value)
                {
                    _DoseDangerUnitMultiplier = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("DoseDangerUnitMultiplier"));
                }
            }
        }

        // Date and time
        /// <inheritdoc />
        public override DateFormat DateFormat
        {
            // Byte at offset 5 and XML child 6. Defaults to MmDdYyyy.
            get { return _DateFormat; }
            set
            {
                if (_DateFormat != value)
                {
                    _DateFormat = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("DateFormat"));
                }
            }
        }

        /// <inheritdoc />
        public override TimeFormat TimeFormat
        {
            // Byte at offset 6 and XML child 7. Defaults to H12.
            get { return _TimeFormat; }
            set
            {
                if (_TimeFormat != value)
                {
                    _TimeFormat = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("TimeFormat"));
                }
            }
        }

        /// <inheritdoc />
        public override TimeZone TimeZone
        {
            // Byte at offset 7 and XML child 8. Defaults to Utc0000.
            get { return _TimeZone; }
            set
            {
                if (_TimeZone != value)
                {
                    _TimeZone = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("TimeZone"));
                }
            }
        }

        // System modes
        /// <inheritdoc />
        public override SystemUnit SystemUnit
        {
            // Byte at offset 8, the last of the nine single-byte enums, and XML child 9. Defaults
            // to RoentgenEquivalentMan.
            get { return _SystemUnit; }
            set
            {
                if (_SystemUnit != value)
                {
                    _SystemUnit = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("SystemUnit"));
                }
            }
        }

        /// <inheritdoc />
        public override bool AutoSwitchToSearchModeOnAlarmAcknowledgement
        {
            // Bit 0 of the flags word (mask 0x0001), which is bit 0 of the byte at offset 9, and
            // XML child 10. Defaults to false.
            get { return _AutoSwitchToSearchModeOnAlarmAcknowledgement; }
            set
            {
                if (_AutoSwitchToSearchModeOnAlarmAcknowledgement != value)
                {
                    _AutoSwitchToSearchModeOnAlarmAcknowledgement = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("AutoSwitchToSearchModeOnAlarmAcknowledgement"));
                }
            }
        }

        /// <inheritdoc />
        public override SearchModeUnit SearchModeUnit
        {
            // Only bit 0 of this value reaches the binary record.
            get { return _SearchModeUnit; }
            // Bit 1 of the flags word (mask 0x0002) and XML child 11. Defaults to CountsPerSecond.
            // Setting a member whose value is above 1 raises the event here even though the binary
            // form cannot carry it.
            set
            {
                if (_SearchModeUnit != value)
                {
                    _SearchModeUnit = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("SearchModeUnit"));
                }
            }
        }

        /// <inheritdoc />
        public override bool UnitlessMode
        {
            // Bit 2 of the flags word (mask 0x0004) and XML child 12. Defaults to false.
            get { return _UnitlessMode; }
            set
            {
                if (_UnitlessMode != value)
                {
                    _UnitlessMode = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("UnitlessMode"));
                }
            }
        }

        // Screen settings
        /// <inheritdoc />
        public override bool DisplayRadar
        {
            // Bit 3 of the flags word (mask 0x0008) and XML child 13. Defaults to true, as do all
            // seven display switches.
            get { return _DisplayRadar; }
            set
            {
                if (_DisplayRadar != value)
                {
                    _DisplayRadar = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("DisplayRadar"));
                }
            }
        }

        /// <inheritdoc />
        public override bool DisplaySettingsMenu
        {
            // Bit 4 of the flags word (mask 0x0010) and XML child 14. Defaults to true.
            get { return _DisplaySettingsMenu; }
            set
            {
                if (_DisplaySettingsMenu != value)
                {
                    _DisplaySettingsMenu = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("DisplaySettingsMenu"));
                }
            }
        }

        /// <inheritdoc />
        public override bool DisplayAlarmHistoryMenu
        {
            // Bit 5 of the flags word (mask 0x0020) and XML child 15. Defaults to true.
            get { return _DisplayAlarmHistoryMenu; }
            set
            {
                if (_DisplayAlarmHistoryMenu != value)
                {
                    _DisplayAlarmHistoryMenu = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("DisplayAlarmHistoryMenu"));
                }
            }
        }

        /// <inheritdoc />
        public override bool DisplayFailureHistoryMenu
        {
            // Bit 6 of the flags word (mask 0x0040) and XML child 16. Defaults to true.
            get { return _DisplayFailureHistoryMenu; }
            set
            {
                if (_DisplayFailureHistoryMenu != value)
                {
                    _DisplayFailureHistoryMenu = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("DisplayFailureHistoryMenu"));
                }
            }
        }

        /// <inheritdoc />
        public override bool DisplayInformationHistoryMenu
        {
            // Bit 7 of the flags word (mask 0x0080), the top bit of the byte at offset 9, and XML
            // child 17. Defaults to true.
            get { return _DisplayInformationHistoryMenu; }
            set
            {
                if (_DisplayInformationHistoryMenu != value)
                {
                    _DisplayInformationHistoryMenu = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("DisplayInformationHistoryMenu"));
                }
            }
        }

        /// <inheritdoc />
        public override bool DisplayDoseHistoryMenu
        {
            // Bit 8 of the flags word (mask 0x0100). Because the word is written low byte first,
            // this is bit 0 of the byte at offset 10. XML child 18. Defaults to true.
            get { return _DisplayDoseHistoryMenu; }
            set
            {
                if (_DisplayDoseHistoryMenu != value)
                {
                    _DisplayDoseHistoryMenu = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("DisplayDoseHistoryMenu"));
                }
            }
        }

        /// <inheritdoc />
        public override bool DisplaySaturationMenu
        {
            // Bit 9 of the flags word (mask 0x0200), which is bit 1 of the byte at offset 10, and
            // XML child 19. Defaults to true.
            get { return _DisplaySaturationMenu; }
            set
            {
                if (_DisplaySaturationMenu != value)
                {
                    _DisplaySaturationMenu = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("DisplaySaturationMenu"));
                }
            }
        }

        /// <inheritdoc />
        public override uint Reserved0
        {
            // Accepts any 32-bit value, but the binary record keeps only the low six bits. A value
            // of 64 therefore reads back from a binary round trip as 0.
            get { return _Reserved0; }
            // XML child 20. In the byte at offset 10 this value takes bits 2–7, so a stored 5
            // shows up there as 0x14 (5 shifted left by 2).
            set
            {
                if (_Reserved0 != value)
                {
                    _Reserved0 = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Reserved0"));
                }
            }
        }

        /// <inheritdoc />
        public override TrendCurveDisplay TrendCurveDisplay
        {
            // Written as a single byte at offset 11 in binary and by name in XML.
            get { return _TrendCurveDisplay; }
            // XML child 21. Defaults to BothMode. As with the other enums, an undefined code read
            // from binary is kept as its number.
            set
            {
                if (_TrendCurveDisplay != value)
                {
                    _TrendCurveDisplay = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("TrendCurveDisplay"));
                }
            }
        }

        /// <summary>
        /// Language setting
        /// </summary>
        public Language_1_3_0_3 Language
        {
            // Written as a single byte at offset 12 in binary and by name in XML.
            get { return _Language; }
            // XML child 22. Defaults to English. It is declared without override and with the
            // version-specific enum type, so it is reached through a reference typed as this
            // class.
            set
            {
                if (_Language != value)
                {
                    _Language = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Language"));
                }
            }
        }

        // Discreet mode
        /// <inheritdoc />
        public override bool AllowAlarmVibrationInDiscreetMode
        {
            // Bit 0 (mask 0x01) of the discreet-mode byte at offset 13 and XML child 23. Defaults
            // to true.
            get { return _AllowAlarmVibrationInDiscreetMode; }
            set
            {
                if (_AllowAlarmVibrationInDiscreetMode != value)
                {
                    _AllowAlarmVibrationInDiscreetMode = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("AllowAlarmVibrationInDiscreetMode"));
                }
            }
        }

        /// <inheritdoc />
        public override bool AllowAlarmSoundInDiscreetMode
        {
            // Bit 1 (mask 0x02) of the byte at offset 13 and XML child 24. Defaults to false.
            get { return _AllowAlarmSoundInDiscreetMode; }
            set
            {
                if (_AllowAlarmSoundInDiscreetMode != value)
                {
                    _AllowAlarmSoundInDiscreetMode = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("AllowAlarmSoundInDiscreetMode"));
                }
            }
        }

        /// <inheritdoc />
        public override bool AllowAlarmLedInDiscreetMode
        {
            // Bit 2 (mask 0x04) of the byte at offset 13 and XML child 25. Defaults to false.
            get { return _AllowAlarmLedInDiscreetMode; }
            set
            {
                if (_AllowAlarmLedInDiscreetMode != value)
                {
                    _AllowAlarmLedInDiscreetMode = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("AllowAlarmLedInDiscreetMode"));
                }
            }
        }

        /// <inheritdoc />
        public override bool AllowChirpVibrationInDiscreetMode
        {
            // Bit 3 (mask 0x08) of the byte at offset 13 and XML child 26. Defaults to false.
            get { return _AllowChirpVibrationInDiscreetMode; }
            set
            {
                if (_AllowChirpVibrationInDiscreetMode != value)
                {
                    _AllowChirpVibrationInDiscreetMode = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("AllowChirpVibrationInDiscreetMode"));
                }
            }
        }

        /// <inheritdoc />
        public override bool AllowChirpSoundInDiscreetMode
        {
            // Bit 4 (mask 0x10) of the byte at offset 13 and XML child 27. Defaults to false.
            get { return _AllowChirpSoundInDiscreetMode; }
            set
            {
                if (_AllowChirpSoundInDiscreetMode != value)
                {
                    _AllowChirpSoundInDiscreetMode = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("AllowChirpSoundInDiscreetMode"));
                }
            }
        }

        /// <inheritdoc />
        public override bool AllowChirpLedInDiscreetMode
        {
            // Bit 5 (mask 0x20) of the byte at offset 13 and XML child 28. Defaults to false.
            get { return _AllowChirpLedInDiscreetMode; }
            set
            {
                if (_AllowChirpLedInDiscreetMode != value)
                {
                    _AllowChirpLedInDiscreetMode = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("AllowChirpLedInDiscreetMode"));
                }
            }
        }

        /// <inheritdoc />
        public override bool AllowAlarmSoundInEarphonesInDiscreetMode
        {
            // Bit 6 (mask 0x40) of the byte at offset 13 and XML child 29. Defaults to true.
            get { return _AllowAlarmSoundInEarphonesInDiscreetMode; }
            set
            {
                if (_AllowAlarmSoundInEarphonesInDiscreetMode != value)
                {
                    _AllowAlarmSoundInEarphonesInDiscreetMode = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("AllowAlarmSoundInEarphonesInDiscreetMode"));
                }
            }
        }

        /// <inheritdoc />
        public override bool AllowChirpSoundInEarphonesInDiscreetMode
        {
            // Bit 7 (mask 0x80), the top bit of the byte at offset 13, and XML child 30. Defaults
            // to true.
            get { return _AllowChirpSoundInEarphonesInDiscreetMode; }
            set
            {
                if (_AllowChirpSoundInEarphonesInDiscreetMode != value)
                {
                    _AllowChirpSoundInEarphonesInDiscreetMode = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("AllowChirpSoundInEarphonesInDiscreetMode"));
                }
            }
        }

        // Normal mode
        /// <inheritdoc />
        public override bool UseAlarmVibrationInNormalMode
        {
            // Bit 0 (mask 0x01) of the normal-mode byte at offset 14 and XML child 31. Defaults to
            // true.
            get { return _UseAlarmVibrationInNormalMode; }
            set
            {
                if (_UseAlarmVibrationInNormalMode != value)
                {
                    _UseAlarmVibrationInNormalMode = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("UseAlarmVibrationInNormalMode"));
                }
            }
        }

        /// <inheritdoc />
        public override bool UseAlarmSoundInNormalMode
        {
            // Bit 1 (mask 0x02) of the byte at offset 14 and XML child 32. Defaults to true.
            get { return _UseAlarmSoundInNormalMode; }
            set
            {
                if (_UseAlarmSoundInNormalMode != value)
                {
                    _UseAlarmSoundInNormalMode = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("UseAlarmSoundInNormalMode"));
                }
            }
        }

        /// <inheritdoc />
        public override bool UseAlarmLedInNormalMode
        {
            // Bit 2 (mask 0x04) of the byte at offset 14 and XML child 33. Defaults to true.
            get { return _UseAlarmLedInNormalMode; }
            set
            {
                if (_UseAlarmLedInNormalMode != value)
                {
                    _UseAlarmLedInNormalMode = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("UseAlarmLedInNormalMode"));
                }
            }
        }

        /// <inheritdoc />
        public override bool UseChirpVibrationInNormalMode
        {
            // Bit 3 (mask 0x08) of the byte at offset 14 and XML child 34. Defaults to false.
            get { return _UseChirpVibrationInNormalMode; }
            set
            {
                if (_UseChirpVibrationInNormalMode != value)
                {
                    _UseChirpVibrationInNormalMode = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("UseChirpVibrationInNormalMode"));
                }
            }
        }

        /// <inheritdoc />
        public override bool UseChirpSoundInNormalMode
        {
            // Bit 4 (mask 0x10) of the byte at offset 14 and XML child 35. Defaults to false.
            get { return _UseChirpSoundInNormalMode; }
            set
            {
                if (_UseChirpSoundInNormalMode != value)
                {
                    _UseChirpSoundInNormalMode = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("UseChirpSoundInNormalMode"));
                }
            }
        }

        /// <inheritdoc />
        public override bool UseChirpLedInNormalMode
        {
            // Bit 5 (mask 0x20) of the byte at offset 14 and XML child 36. Defaults to false.
            get { return _UseChirpLedInNormalMode; }
            set
            {
                if (_UseChirpLedInNormalMode != value)
                {
                    _UseChirpLedInNormalMode = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("UseChirpLedInNormalMode"));
                }
            }
        }

        /// <inheritdoc />
        public override bool UseAlarmSoundInEarphonesInNormalMode
        {
            // Bit 6 (mask 0x40) of the byte at offset 14 and XML child 37. Defaults to true.
            get { return _UseAlarmSoundInEarphonesInNormalMode; }
            set
            {
                if (_UseAlarmSoundInEarphonesInNormalMode != value)
                {
                    _UseAlarmSoundInEarphonesInNormalMode = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("UseAlarmSoundInEarphonesInNormalMode"));
                }
            }
        }

        /// <inheritdoc />
        public override bool UseChirpSoundInEarphonesInNormalMode
        {
            // Bit 7 (mask 0x80) of the byte at offset 14 and XML child 38. Defaults to false.
            get { return _UseChirpSoundInEarphonesInNormalMode; }
            set
            {
                if (_UseChirpSoundInEarphonesInNormalMode != value)
                {
                    _UseChirpSoundInEarphonesInNormalMode = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("UseChirpSoundInEarphonesInNormalMode"));
                }
            }
        }

        // Search mode
        /// <inheritdoc />
        public override bool UseAlarmVibrationInSearchMode
        {
            // Bit 0 (mask 0x01) of the search-mode byte at offset 15 and XML child 39. Defaults to
            // true.
            get { return _UseAlarmVibrationInSearchMode; }
            set
            {
                if (_UseAlarmVibrationInSearchMode != value)
                {
                    _UseAlarmVibrationInSearchMode = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("UseAlarmVibrationInSearchMode"));
                }
            }
        }

        /// <inheritdoc />
        public override bool UseAlarmSoundInSearchMode
        {
            // Bit 1 (mask 0x02) of the byte at offset 15 and XML child 40. Defaults to false.
            get { return _UseAlarmSoundInSearchMode; }
            set
            {
                if (_UseAlarmSoundInSearchMode != value)
                {
                    _UseAlarmSoundInSearchMode = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("UseAlarmSoundInSearchMode"));
                }
            }
        }

        /// <inheritdoc />
        public override bool UseAlarmLedInSearchMode
        {
            // Bit 2 (mask 0x04) of the byte at offset 15 and XML child 41. Defaults to false.
            get { return _UseAlarmLedInSearchMode; }
            set
            {
                if (_UseAlarmLedInSearchMode != value)
                {
                    _UseAlarmLedInSearchMode = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("UseAlarmLedInSearchMode"));
                }
            }
        }

        /// <inheritdoc />
        public override bool UseChirpVibrationInSearchMode
        {
            // Bit 3 (mask 0x08) of the byte at offset 15 and XML child 42. Defaults to true.
            get { return _UseChirpVibrationInSearchMode; }
            set
            {
                if (_UseChirpVibrationInSearchMode != value)
                {
                    _UseChirpVibrationInSearchMode = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("UseChirpVibrationInSearchMode"));
                }
            }
        }

        /// <inheritdoc />
        public override bool UseChirpSoundInSearchMode
        {
            // Bit 4 (mask 0x10) of the byte at offset 15 and XML child 43. Defaults to true.
            get { return _UseChirpSoundInSearchMode; }
            set
            {
                if (_UseChirpSoundInSearchMode != value)
                {
                    _UseChirpSoundInSearchMode = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("UseChirpSoundInSearchMode"));
                }
            }
        }

        /// <inheritdoc />
        public override bool UseChirpLedInSearchMode
        {
            // Bit 5 (mask 0x20) of the byte at offset 15 and XML child 44. Defaults to true.
            get { return _UseChirpLedInSearchMode; }
            set
            {
                if (_UseChirpLedInSearchMode != value)
                {
                    _UseChirpLedInSearchMode = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("UseChirpLedInSearchMode"));
                }
            }
        }

        /// <inheritdoc />
        public override bool UseAlarmSoundInEarphonesInSearchMode
        {
            // Bit 6 (mask 0x40) of the byte at offset 15 and XML child 45. Defaults to false.
            get { return _UseAlarmSoundInEarphonesInSearchMode; }
            set
            {
                if (_UseAlarmSoundInEarphonesInSearchMode != value)
                {
                    _UseAlarmSoundInEarphonesInSearchMode = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("UseAlarmSoundInEarphonesInSearchMode"));
                }
            }
        }

        /// <inheritdoc />
        public override bool UseChirpSoundInEarphonesInSearchMode
        {
            // Bit 7 (mask 0x80) of the byte at offset 15 and XML child 46. Defaults to true.
            get { return _UseChirpSoundInEarphonesInSearchMode; }
            set
            {
                if (_UseChirpSoundInEarphonesInSearchMode != value)
                {
                    _UseChirpSoundInEarphonesInSearchMode = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("UseChirpSoundInEarphonesInSearchMode"));
                }
            }
        }

        // Speaker and screen settings
        /// <inheritdoc />
        public override byte SpeakerVolumeLevel
        {
            // Byte at offset 16 and XML child 47. Defaults to 85, which is 0x55 in the binary
            // record.
            get { return _SpeakerVolumeLevel; }
            set
            {
                if (_SpeakerVolumeLevel != value)
                {
                    _SpeakerVolumeLevel = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("SpeakerVolumeLevel"));
                }
            }
        }

        /// <inheritdoc />
        public override byte EarphonesVolumeLevel
        {
            // Byte at offset 17 and XML child 48. Defaults to 50, which is 0x32 in binary.
            get { return _EarphonesVolumeLevel; }
            set
            {
                if (_EarphonesVolumeLevel != value)
                {
                    _EarphonesVolumeLevel = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("EarphonesVolumeLevel"));
                }
            }
        }

        /// <inheritdoc />
        public override byte FrontScreenBacklightLevel
        {
            // Byte at offset 18 and XML child 49. Defaults to 10, which is 0x0A in binary.
            get { return _FrontScreenBacklightLevel; }
            set
            {
                if (_FrontScreenBacklightLevel != value)
                {
                    _FrontScreenBacklightLevel = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("FrontScreenBacklightLevel"));
                }
            }
        }

        /// <inheritdoc />
        public override byte SideScreenBacklightLevel
        {
            // Byte at offset 19 and XML child 50. Defaults to 15, which is 0x0F in binary.
            get { return _SideScreenBacklightLevel; }
            set
            {
                if (_SideScreenBacklightLevel != value)
                {
                    _SideScreenBacklightLevel = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("SideScreenBacklightLevel"));
                }
            }
        }

        // PIN Control
        /// <inheritdoc />
        public override uint PinCode
        {
            // Offsets 20–23, lowest byte first, and XML child 51. A value of 1234 (0x000004D2)
            // goes out as the bytes D2 04 00 00 and as the text 1234.
            get { return _PinCode; }
            set
            {
                if (_PinCode != value)
                {
                    _PinCode = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("PinCode"));
                }
            }
        }

        /// <inheritdoc />
        public override bool PinProtectDoseAlarmThresholds
        {
            // Bit 0 of the protection word (mask 0x00000001), which is bit 0 of the byte at offset
            // 24, and XML child 52. Defaults to true.
            get { return _PinProtectDoseAlarmThresholds; }
            set
            {
                if (_PinProtectDoseAlarmThresholds != value)
                {
                    _PinProtectDoseAlarmThresholds = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("PinProtectDoseAlarmThresholds"));
                }
            }
        }

        /// <inheritdoc />
        public override bool PinProtectHighDangerAlarmThresholds
        {
            // Bit 1 of the protection word (mask 0x00000002) and XML child 53. Defaults to true.
            get { return _PinProtectHighDangerAlarmThresholds; }
            set
            {
                if (_PinProtectHighDangerAlarmThresholds != value)
                {
                    _PinProtectHighDangerAlarmThresholds = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("PinProtectHighDangerAlarmThresholds"));
                }
            }
        }

        /// <inheritdoc />
        public override bool PinProtectLowAlarmThresholds
        {
            // Bit 2 of the protection word (mask 0x00000004) and XML child 54. Defaults to true.
            get { return _PinProtectLowAlarmThresholds; }
            set
            {
                if (_PinProtectLowAlarmThresholds != value)
                {
                    _PinProtectLowAlarmThresholds = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("PinProtectLowAlarmThresholds"));
                }
            }
        }

        /// <inheritdoc />
        public override bool PinProtectBluetoothConnection
        {
            // Bit 3 of the protection word (mask 0x00000008) and XML child 55. Defaults to true.
            get { return _PinProtectBluetoothConnection; }
            set
            {
                if (_PinProtectBluetoothConnection != value)
                {
                    _PinProtectBluetoothConnection = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("PinProtectBluetoothConnection"));
                }
            }
        }

        /// <inheritdoc />
        public override bool PinProtectDeviceCalibrationDateTime
        {
            // Bit 4 of the protection word (mask 0x00000010) and XML child 56. Defaults to true.
            get { return _PinProtectDeviceCalibrationDateTime; }
            set
            {
                if (_PinProtectDeviceCalibrationDateTime != value)
                {
                    _PinProtectDeviceCalibrationDateTime = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("PinProtectDeviceCalibrationDateTime"));
                }
            }
        }

        /// <inheritdoc />
        public override bool PinProtectDateTime
        {
            // Bit 5 of the protection word (mask 0x00000020) and XML child 57. Defaults to false,
            // the only clear bit in the low five bits of the default.
            get { return _PinProtectDateTime; }
            set
            {
                if (_PinProtectDateTime != value)
                {
                    _PinProtectDateTime = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("PinProtectDateTime"));
                }
            }
        }

        /// <inheritdoc />
        public override bool PinProtectDisplayBehavior
        {
            // Bit 6 of the protection word (mask 0x00000040) and XML child 58. Defaults to true.
            get { return _PinProtectDisplayBehavior; }
            set
            {
                if (_PinProtectDisplayBehavior != value)
                {
                    _PinProtectDisplayBehavior = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("PinProtectDisplayBehavior"));
                }
            }
        }

        /// <inheritdoc />
        public override bool PinProtectDisplayUnits
        {
            // Bit 7 of the protection word (mask 0x00000080), the top bit of the byte at offset
            // 24, and XML child 59. Defaults to true.
            get { return _PinProtectDisplayUnits; }
            set
            {
                if (_PinProtectDisplayUnits != value)
                {
                    _PinProtectDisplayUnits = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("PinProtectDisplayUnits"));
                }
            }
        }

        /// <inheritdoc />
        public override bool PinProtectResetDose
        {
            // Bit 8 of the protection word (mask 0x00000100). Since the word is little-endian,
            // this is bit 0 of the byte at offset 25. XML child 60. Defaults to true.
            get { return _PinProtectResetDose; }
            set
            {
                if (_PinProtectResetDose != value)
                {
                    _PinProtectResetDose = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("PinProtectResetDose"));
                }
            }
        }

        /// <inheritdoc />
        public override bool PinProtectIndicatorsInDiscreetMode
        {
            // Bit 9 of the protection word (mask 0x00000200) and XML child 61. Defaults to true.
            get { return _PinProtectIndicatorsInDiscreetMode; }
            set
            {
                if (_PinProtectIndicatorsInDiscreetMode != value)
                {
                    _PinProtectIndicatorsInDiscreetMode = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("PinProtectIndicatorsInDiscreetMode"));
                }
            }
        }

        /// <inheritdoc />
        public override bool PinProtectIndicatorsForEarphones
        {
            // Bit 10 of the protection word (mask 0x00000400) and XML child 62. Defaults to false.
            get { return _PinProtectIndicatorsForEarphones; }
            set
            {
                if (_PinProtectIndicatorsForEarphones != value)
                {
                    _PinProtectIndicatorsForEarphones = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("PinProtectIndicatorsForEarphones"));
                }
            }
        }

        /// <inheritdoc />
        public override bool PinProtectIndicatorsInNormalMode
        {
            // Bit 11 of the protection word (mask 0x00000800) and XML child 63. Defaults to true.
            get { return _PinProtectIndicatorsInNormalMode; }
            set
            {
                if (_PinProtectIndicatorsInNormalMode != value)
                {
                    _PinProtectIndicatorsInNormalMode = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("PinProtectIndicatorsInNormalMode"));
                }
            }
        }

        /// <inheritdoc />
        public override bool PinProtectIndicatorsInSearchMode
        {
            // Bit 12 of the protection word (mask 0x00001000) and XML child 64. Defaults to true.
            get { return _PinProtectIndicatorsInSearchMode; }
            set
            {
                if (_PinProtectIndicatorsInSearchMode != value)
                {
                    _PinProtectIndicatorsInSearchMode = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("PinProtectIndicatorsInSearchMode"));
                }
            }
        }

        /// <inheritdoc />
        public override bool PinProtectClearAllHistories
        {
            // Bit 13 of the protection word (mask 0x00002000) and XML child 65. Defaults to true.
            get { return _PinProtectClearAllHistories; }
            set
            {
                if (_PinProtectClearAllHistories != value)
                {
                    _PinProtectClearAllHistories = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("PinProtectClearAllHistories"));
                }
            }
        }

        /// <inheritdoc />
        public override bool PinProtectSettings
        {
            // Bit 14 of the protection word (mask 0x00004000) and XML child 66. Defaults to false.
            get { return _PinProtectSettings; }
            set
            {
                if (_PinProtectSettings != value)
                {
                    _PinProtectSettings = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("PinProtectSettings"));
                }
            }
        }

        /// <inheritdoc />
        public override bool PinProtectLanguage
        {
            // Bit 15 of the protection word (mask 0x00008000), the top bit of the byte at offset
            // 25, and XML child 67. Defaults to true.
            get { return _PinProtectLanguage; }
            set
            {
                if (_PinProtectLanguage != value)
                {
                    _PinProtectLanguage = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("PinProtectLanguage"));
                }
            }
        }

        /// <inheritdoc />
        public override bool PinProtectBatteryChemistry
        {
            // Bit 16 of the protection word (mask 0x00010000), which is bit 0 of the byte at
            // offset 26, and XML child 68. Defaults to false.
            get { return _PinProtectBatteryChemistry; }
            set
            {
                if (_PinProtectBatteryChemistry != value)
                {
                    _PinProtectBatteryChemistry = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("PinProtectBatteryChemistry"));
                }
            }
        }

        /// <inheritdoc />
        public bool PinProtectSaturation
        {
            // Bit 17 of the protection word (mask 0x00020000) and XML child 69. Defaults to true.
            // Declared without override, so it is reached through a reference typed as this class.
            get { return _PinProtectSaturation; }
            set
            {
                if (_PinProtectSaturation != value)
                {
                    _PinProtectSaturation = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("PinProtectSaturation"));
                }
            }
        }

        /// <inheritdoc />
        public bool PinProtectRadarCalibration
        {
            // Bit 18 of the protection word (mask 0x00040000), the highest bit used, and XML child
            // 70. Defaults to false. Like PinProtectSaturation, it is declared without override.
            get { return _PinProtectRadarCalibration; }
            set
            {
                if (_PinProtectRadarCalibration != value)
                {
                    _PinProtectRadarCalibration = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("PinProtectRadarCalibration"));
                }
            }
        }

        /// <inheritdoc />
        public override byte ChirpDivider
        {
            // Stored as the final byte of the binary record. In XML it must be the last child
            // element before the closing HmiSettings tag.
            get { return _ChirpDivider; }
            // XML child 71. Defaults to 6, written in binary as the single byte 0x06.
            set
            {
                if (_ChirpDivider != value)
                {
                    _ChirpDivider = value;
                    this.PropertyChanged(this, new PropertyChangedEventArgs("ChirpDivider"));
                }
            }
        }

        /// <summary>
        /// ctor
        /// </summary>
        public HmiSettings_1_3_0_3()
        {
            // Factory defaults. The backing fields are set directly, so constructing an instance
            // raises no PropertyChanged events.
            _LowAlarmUnitMultiplier = UnitMultiplier.Nano;
            _HighAlarmUnitMultiplier = UnitMultiplier.Nano;
            _DangerUnitMultiplier = UnitMultiplier.Micro;
            _DoseAlarmUnitMultiplier = UnitMultiplier.Micro;
            _DoseDangerUnitMultiplier = UnitMultiplier.Base;

            // The date and time defaults become the bytes at offsets 5–7 the first time ToBinary
            // runs on a fresh instance.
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
            // Reserved bits start at zero, so a newly built record writes 0 into bits 10–15 of the
            // flags word.
            _Reserved0 = 0;
            _TrendCurveDisplay = TrendCurveDisplay.BothMode;
            _Language = Language_1_3_0_3.English;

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

            // In binary, these four defaults appear at offsets 16–19 as 55 32 0A 0F.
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
            _PinProtectSaturation = true;
            _PinProtectRadarCalibration = false;
            // With these defaults ToBinary writes 0xC1, 0x47 and 0xB9 for the three indicator
            // bytes and 0x0002BBDF for the protection flags.
            _ChirpDivider = 6;
        }

        /// <inheritdoc />
        public override void ToBinary(System.IO.BinaryWriter writer)
        {
            // Binary record layout, 29 bytes in all: nine single-byte enums at offsets 0–8, the
            // flags word at 9–10, trend curve and language at 11–12, three indicator flag bytes at
            // 13–15, four level bytes at 16–19, the PIN code at 20–23, the PIN-protection flags at
            // 24–27 and the chirp divider at 28. FromBinary reads the same sequence, so any change
            // to the order or widths here must be made there too. Each enum is cast to one byte,
            // so only underlying values 0–255 survive. Larger values are cut to their low byte
            // without an error.
            writer.Write((Byte)_LowAlarmUnitMultiplier);
            writer.Write((Byte)_HighAlarmUnitMultiplier);
            writer.Write((Byte)_DangerUnitMultiplier);
            writer.Write((Byte)_DoseAlarmUnitMultiplier);
            writer.Write((Byte)_DoseDangerUnitMultiplier);
            // The date format, time format and time zone follow the five multipliers, at offsets
            // 5, 6 and 7.
            writer.Write((Byte)_DateFormat);
            writer.Write((Byte)_TimeFormat);
            writer.Write((Byte)_TimeZone);
            // Offset 8 ends the block of single-byte enums. The flags word starts at offset 9.
            writer.Write((Byte)_SystemUnit);

            // This 16-bit word is written little-endian by BinaryWriter at offsets 9–10. Bits 0–2
            // hold the search-mode settings, bits 3–9 the radar and menu switches, and bits 10–15
            // Reserved0. With the factory defaults the seven display bits alone give 0x03F8 (8 +
            // 16 + … + 512 = 1016), and bit 1 adds the low bit of SearchModeUnit.
            UInt16 flagsWord = 0;
            // Each boolean becomes 1 or 0 and is shifted to its bit position. The & 0x01 leaves a
            // 0 or 1 unchanged and matters only for the SearchModeUnit line.
            flagsWord |= (UInt16)(((AutoSwitchToSearchModeOnAlarmAcknowledgement ? 1 : 0) & 0x01) << 0);
            // Only bit 0 of the SearchModeUnit value is stored. The binary form therefore
            // round-trips only members whose value is 0 or 1; a value of 2 would go out as 0.
            flagsWord |= (UInt16)(((Byte)SearchModeUnit & 0x01) << 1);
            flagsWord |= (UInt16)(((UnitlessMode ? 1 : 0) & 0x01) << 2);

            // Turning off only DisplayRadar removes 0x0008 from the word, so the display bits
            // alone would then give 0x03F0 in place of the default.
            flagsWord |= (UInt16)(((DisplayRadar ? 1 : 0) & 0x01) << 3);
            flagsWord |= (UInt16)(((DisplaySettingsMenu ? 1 : 0) & 0x01) << 4);
            flagsWord |= (UInt16)(((DisplayAlarmHistoryMenu ? 1 : 0) & 0x01) << 5);
            flagsWord |= (UInt16)(((DisplayFailureHistoryMenu ? 1 : 0) & 0x01) << 6);
            flagsWord |= (UInt16)(((DisplayInformationHistoryMenu ? 1 : 0) & 0x01) << 7);
            flagsWord |= (UInt16)(((DisplayDoseHistoryMenu ? 1 : 0) & 0x01) << 8);
            flagsWord |= (UInt16)(((DisplaySaturationMenu ? 1 : 0) & 0x01) << 9);
            // Reserved0 gets the six top bits, which exactly fill the word: 0x3F << 10 = 0xFC00.
            // Any higher bits of the 32-bit property are dropped here, so 0x41 is written as 0x01
            // and 64 is written as 0.
            flagsWord |= (UInt16)((Reserved0 & 0x3F) << 10);
            // The UInt16 overload writes exactly two bytes, low byte first. If flagsWord were
            // widened to a larger integer type, this call would write more bytes and move every
            // later offset.
            writer.Write(flagsWord);

            writer.Write((Byte)_TrendCurveDisplay);
            writer.Write((Byte)_Language);

            // Discreet-mode indicator byte at offset 13. Bit 0 holds alarm vibration and bit 7
            // holds chirp sound in earphones, following the property order. The factory defaults
            // set bits 0, 6 and 7, giving 0xC1.
            Byte flagsByte = 0;
            flagsByte |= (Byte)(((AllowAlarmVibrationInDiscreetMode ? 1 : 0) & 0x01) << 0);
            flagsByte |= (Byte)(((AllowAlarmSoundInDiscreetMode ? 1 : 0) & 0x01) << 1);
            flagsByte |= (Byte)(((AllowAlarmLedInDiscreetMode ? 1 : 0) & 0x01) << 2);
            flagsByte |= (Byte)(((AllowChirpVibrationInDiscreetMode ? 1 : 0) & 0x01) << 3);
            flagsByte |= (Byte)(((AllowChirpSoundInDiscreetMode ? 1 : 0) & 0x01) << 4);
            flagsByte |= (Byte)(((AllowChirpLedInDiscreetMode ? 1 : 0) & 0x01) << 5);
            flagsByte |= (Byte)(((AllowAlarmSoundInEarphonesInDiscreetMode ? 1 : 0) & 0x01) << 6);
            flagsByte |= (Byte)(((AllowChirpSoundInEarphonesInDiscreetMode ? 1 : 0) & 0x01) << 7);
            // flagsByte is reused for the next two groups and reset to zero before each. Without
            // that reset, the discreet-mode bits would carry over into the normal-mode byte.
            writer.Write(flagsByte);

            // Normal-mode byte at offset 14, using the same bit order as the discreet-mode byte.
            // The defaults set bits 0, 1, 2 and 6, giving 0x47.
            flagsByte = 0;
            flagsByte |= (Byte)(((UseAlarmVibrationInNormalMode ? 1 : 0) & 0x01) << 0);
            flagsByte |= (Byte)(((UseAlarmSoundInNormalMode ? 1 : 0) & 0x01) << 1);
            flagsByte |= (Byte)(((UseAlarmLedInNormalMode ? 1 : 0) & 0x01) << 2);
            flagsByte |= (Byte)(((UseChirpVibrationInNormalMode ? 1 : 0) & 0x01) << 3);
            flagsByte |= (Byte)(((UseChirpSoundInNormalMode ? 1 : 0) & 0x01) << 4);
            flagsByte |= (Byte)(((UseChirpLedInNormalMode ? 1 : 0) & 0x01) << 5);
            flagsByte |= (Byte)(((UseAlarmSoundInEarphonesInNormalMode ? 1 : 0) & 0x01) << 6);
            flagsByte |= (Byte)(((UseChirpSoundInEarphonesInNormalMode ? 1 : 0) & 0x01) << 7);
            writer.Write(flagsByte);

            // Search-mode byte at offset 15, again using the same bit order. The defaults set bits
            // 0, 3, 4, 5 and 7, giving 0xB9.
            flagsByte = 0;
            flagsByte |= (Byte)(((UseAlarmVibrationInSearchMode ? 1 : 0) & 0x01) << 0);
            flagsByte |= (Byte)(((UseAlarmSoundInSearchMode ? 1 : 0) & 0x01) << 1);
            flagsByte |= (Byte)(((UseAlarmLedInSearchMode ? 1 : 0) & 0x01) << 2);
            flagsByte |= (Byte)(((UseChirpVibrationInSearchMode ? 1 : 0) & 0x01) << 3);
            flagsByte |= (Byte)(((UseChirpSoundInSearchMode ? 1 : 0) & 0x01) << 4);
            flagsByte |= (Byte)(((UseChirpLedInSearchMode ? 1 : 0) & 0x01) << 5);
            flagsByte |= (Byte)(((UseAlarmSoundInEarphonesInSearchMode ? 1 : 0) & 0x01) << 6);
            flagsByte |= (Byte)(((UseChirpSoundInEarphonesInSearchMode ? 1 : 0) & 0x01) << 7);
            // After the search-mode byte at offset 15, the record written so far is 16 bytes long.
            writer.Write(flagsByte);

            // The speaker volume, earphone volume and two backlight levels are copied byte for
            // byte to offsets 16–19. This class applies no range limit to them.
            writer.Write(_SpeakerVolumeLevel);
            writer.Write(_EarphonesVolumeLevel);
            writer.Write(_FrontScreenBacklightLevel);
            // Offset 19 holds the last of the four levels. The PIN code follows at offset 20.
            writer.Write(_SideScreenBacklightLevel);

            // The PIN code goes out as four little-endian bytes at offsets 20–23.
            writer.Write(_PinCode);

            // Bits 0–18 carry the nineteen protection switches in the same order as the
            // properties, and bits 19–31 are always written as zero. With the factory defaults the
            // value is 0x0002BBDF, stored little-endian as DF BB 02 00.
            UInt32 flagsUint32 = 0;
            // As with the bytes above, shifting by n sets bit n. Bit 18 contributes 0x00040000,
            // the largest single flag in this word.
            flagsUint32 |= (UInt32)(((PinProtectDoseAlarmThresholds ? 1 : 0) & 0x01) << 0);
            flagsUint32 |= (UInt32)(((PinProtectHighDangerAlarmThresholds ? 1 : 0) & 0x01) << 1);
            flagsUint32 |= (UInt32)(((PinProtectLowAlarmThresholds ? 1 : 0) & 0x01) << 2);
            flagsUint32 |= (UInt32)(((PinProtectBluetoothConnection ? 1 : 0) & 0x01) << 3);
            flagsUint32 |= (UInt32)(((PinProtectDeviceCalibrationDateTime ? 1 : 0) & 0x01) << 4);
            flagsUint32 |= (UInt32)(((PinProtectDateTime ? 1 : 0) & 0x01) << 5);
            flagsUint32 |= (UInt32)(((PinProtectDisplayBehavior ? 1 : 0) & 0x01) << 6);
            flagsUint32 |= (UInt32)(((PinProtectDisplayUnits ? 1 : 0) & 0x01) << 7);
            flagsUint32 |= (UInt32)(((PinProtectResetDose ? 1 : 0) & 0x01) << 8);
            flagsUint32 |= (UInt32)(((PinProtectIndicatorsInDiscreetMode ? 1 : 0) & 0x01) << 9);
            flagsUint32 |= (UInt32)(((PinProtectIndicatorsForEarphones ? 1 : 0) & 0x01) << 10);
            flagsUint32 |= (UInt32)(((PinProtectIndicatorsInNormalMode ? 1 : 0) & 0x01) << 11);
            flagsUint32 |= (UInt32)(((PinProtectIndicatorsInSearchMode ? 1 : 0) & 0x01) << 12);
            flagsUint32 |= (UInt32)(((PinProtectClearAllHistories ? 1 : 0) & 0x01) << 13);
            flagsUint32 |= (UInt32)(((PinProtectSettings ? 1 : 0) & 0x01) << 14);
            flagsUint32 |= (UInt32)(((PinProtectLanguage ? 1 : 0) & 0x01) << 15);
            flagsUint32 |= (UInt32)(((PinProtectBatteryChemistry ? 1 : 0) & 0x01) << 16);
            flagsUint32 |= (UInt32)(((PinProtectSaturation ? 1 : 0) & 0x01) << 17);
            flagsUint32 |= (UInt32)(((PinProtectRadarCalibration ? 1 : 0) & 0x01) << 18);
            // The UInt32 overload writes four bytes at offsets 24–27, low byte first.
            writer.Write(flagsUint32);

            // The chirp divider is the last byte of the record, at offset 28.
            writer.Write((byte)_ChirpDivider);
        }

        /// <inheritdoc />
        public override void FromBinary(System.IO.BinaryReader reader)
        {
            // Fields are read in exactly the order ToBinary writes them. The backing fields are
            // assigned directly, so loading raises no PropertyChanged event for any setting that
            // changes. If the stream ends early, BinaryReader throws EndOfStreamException, and the
            // fields read up to that point keep their new values.
            _LowAlarmUnitMultiplier = (UnitMultiplier)reader.ReadByte();
            // The unit multipliers at offsets 0–4 are cast back without a definedness check, in
            // the same way as the enums that follow.
            _HighAlarmUnitMultiplier = (UnitMultiplier)reader.ReadByte();
            _DangerUnitMultiplier = (UnitMultiplier)reader.ReadByte();
            _DoseAlarmUnitMultiplier = (UnitMultiplier)reader.ReadByte();
            _DoseDangerUnitMultiplier = (UnitMultiplier)reader.ReadByte();
            // The date format, time format, time zone and system unit bytes are cast without
            // checking that a member is defined. An unknown code is kept as its number and written
            // back unchanged.
            _DateFormat = (DateFormat)reader.ReadByte();
            _TimeFormat = (TimeFormat)reader.ReadByte();
            _TimeZone = (TimeZone)reader.ReadByte();
            _SystemUnit = (SystemUnit)reader.ReadByte();

            // This reads the little-endian word at offsets 9–10. The bit positions below match the
            // shifts in ToBinary.
            UInt16 flagsWord = reader.ReadUInt16();
            // Each bit is shifted down to position 0 and masked, so that single bit decides the
            // boolean.
            _AutoSwitchToSearchModeOnAlarmAcknowledgement = ((flagsWord >> 0) & 0x01) != 0;
            // Only bit 1 is taken, so after a binary load SearchModeUnit is always 0 or 1.
            _SearchModeUnit = (SearchModeUnit)((flagsWord >> 1) & 0x01);
            _UnitlessMode = ((flagsWord >> 2) & 0x01) != 0;

            // For example, a word of 0x03F8 turns on all seven display switches and clears the
            // three bits below them.
            _DisplayRadar = ((flagsWord >> 3) & 0x01) != 0;
            _DisplaySettingsMenu = ((flagsWord >> 4) & 0x01) != 0;
            _DisplayAlarmHistoryMenu = ((flagsWord >> 5) & 0x01) != 0;
            _DisplayFailureHistoryMenu = ((flagsWord >> 6) & 0x01) != 0;
            _DisplayInformationHistoryMenu = ((flagsWord >> 7) & 0x01) != 0;
            _DisplayDoseHistoryMenu = ((flagsWord >> 8) & 0x01) != 0;
            _DisplaySaturationMenu = ((flagsWord >> 9) & 0x01) != 0;
            // Reserved0 comes back as 0–63 from bits 10–15.
            _Reserved0 = (UInt32)((flagsWord >> 10) & 0x3F);

            // These casts are unchecked like the earlier enums, so an undefined code read here
            // survives to the next ToBinary.
            _TrendCurveDisplay = (TrendCurveDisplay)reader.ReadByte();
            _Language = (Language_1_3_0_3)reader.ReadByte();

            // The three indicator bytes at offsets 13–15 are decoded with the same bit order that
            // ToBinary uses to pack them.
            Byte flagsByte = reader.ReadByte();
            // For example, a byte of 0xC1 loads true for bits 0, 6 and 7 and false for the other
            // five discreet-mode switches.
            _AllowAlarmVibrationInDiscreetMode = ((flagsByte >> 0) & 0x01) != 0;
            _AllowAlarmSoundInDiscreetMode = ((flagsByte >> 1) & 0x01) != 0;
            _AllowAlarmLedInDiscreetMode = ((flagsByte >> 2) & 0x01) != 0;
            _AllowChirpVibrationInDiscreetMode = ((flagsByte >> 3) & 0x01) != 0;
            _AllowChirpSoundInDiscreetMode = ((flagsByte >> 4) & 0x01) != 0;
            _AllowChirpLedInDiscreetMode = ((flagsByte >> 5) & 0x01) != 0;
            _AllowAlarmSoundInEarphonesInDiscreetMode = ((flagsByte >> 6) & 0x01) != 0;
            _AllowChirpSoundInEarphonesInDiscreetMode = ((flagsByte >> 7) & 0x01) != 0;

            // Offset 14, the normal-mode byte, decoded with the same bit order.
            flagsByte = reader.ReadByte();
            _UseAlarmVibrationInNormalMode = ((flagsByte >> 0) & 0x01) != 0;
            _UseAlarmSoundInNormalMode = ((flagsByte >> 1) & 0x01) != 0;
            _UseAlarmLedInNormalMode = ((flagsByte >> 2) & 0x01) != 0;
            _UseChirpVibrationInNormalMode = ((flagsByte >> 3) & 0x01) != 0;
            _UseChirpSoundInNormalMode = ((flagsByte >> 4) & 0x01) != 0;
            _UseChirpLedInNormalMode = ((flagsByte >> 5) & 0x01) != 0;
            _UseAlarmSoundInEarphonesInNormalMode = ((flagsByte >> 6) & 0x01) != 0;
            _UseChirpSoundInEarphonesInNormalMode = ((flagsByte >> 7) & 0x01) != 0;

            // Offset 15, the search-mode byte, decoded with the same bit order.
            flagsByte = reader.ReadByte();
            _UseAlarmVibrationInSearchMode = ((flagsByte >> 0) & 0x01) != 0;
            _UseAlarmSoundInSearchMode = ((flagsByte >> 1) & 0x01) != 0;
            _UseAlarmLedInSearchMode = ((flagsByte >> 2) & 0x01) != 0;
            _UseChirpVibrationInSearchMode = ((flagsByte >> 3) & 0x01) != 0;
            _UseChirpSoundInSearchMode = ((flagsByte >> 4) & 0x01) != 0;
            _UseChirpLedInSearchMode = ((flagsByte >> 5) & 0x01) != 0;
            _UseAlarmSoundInEarphonesInSearchMode = ((flagsByte >> 6) & 0x01) != 0;
            _UseChirpSoundInEarphonesInSearchMode = ((flagsByte >> 7) & 0x01) != 0;

            // Offsets 16–19 are copied back one byte each, with no conversion.
            _SpeakerVolumeLevel = reader.ReadByte();
            _EarphonesVolumeLevel = reader.ReadByte();
            _FrontScreenBacklightLevel = reader.ReadByte();
            _SideScreenBacklightLevel = reader.ReadByte();

            // The PIN code is read from offsets 20–23.
            _PinCode = reader.ReadUInt32();

            // Only bits 0–18 are decoded. Anything the device sets in bits 19–31 is not kept, and
            // ToBinary writes those bits back as zero.
            UInt32 flagsDword = reader.ReadUInt32();
            // For the default word 0x0002BBDF, bit 5 is clear (0xDF is 1101 1111 in binary), so
            // PinProtectDateTime loads as false while bits 0–4 load as true.
            _PinProtectDoseAlarmThresholds = ((flagsDword >> 0) & 0x01u) != 0;
            _PinProtectHighDangerAlarmThresholds = ((flagsDword >> 1) & 0x01u) != 0;
            _PinProtectLowAlarmThresholds = ((flagsDword >> 2) & 0x01u) != 0;
            _PinProtectBluetoothConnection = ((flagsDword >> 3) & 0x01u) != 0;
            _PinProtectDeviceCalibrationDateTime = ((flagsDword >> 4) & 0x01u) != 0;
            _PinProtectDateTime = ((flagsDword >> 5) & 0x01u) != 0;
            _PinProtectDisplayBehavior = ((flagsDword >> 6) & 0x01u) != 0;
            _PinProtectDisplayUnits = ((flagsDword >> 7) & 0x01u) != 0;
            _PinProtectResetDose = ((flagsDword >> 8) & 0x01u) != 0;
            _PinProtectIndicatorsInDiscreetMode = ((flagsDword >> 9) & 0x01u) != 0;
            _PinProtectIndicatorsForEarphones = ((flagsDword >> 10) & 0x01u) != 0;
            _PinProtectIndicatorsInNormalMode = ((flagsDword >> 11) & 0x01u) != 0;
            _PinProtectIndicatorsInSearchMode = ((flagsDword >> 12) & 0x01u) != 0;
            _PinProtectClearAllHistories = ((flagsDword >> 13) & 0x01u) != 0;
            _PinProtectSettings = ((flagsDword >> 14) & 0x01u) != 0;
            _PinProtectLanguage = ((flagsDword >> 15) & 0x01u) != 0;
            _PinProtectBatteryChemistry = ((flagsDword >> 16) & 0x01u) != 0;
            _PinProtectSaturation = ((flagsDword >> 17) & 0x01u) != 0;
            _PinProtectRadarCalibration = ((flagsDword >> 18) & 0x01u) != 0;
            // Reading stops after offset 28. Any bytes that follow are left in the stream for the
            // caller.
            _ChirpDivider = reader.ReadByte();
        }

        /// <inheritdoc />
        public override void ToXml(System.Xml.XmlWriter writer)
        {
            // Writes a single HmiSettings element whose children follow the field order. FromXml
            // reads them by position, so every element added, removed or moved here has to be
            // matched there.
            writer.WriteStartElement("HmiSettings");

            // Enums are written by name through ToString. A value with no defined name is written
            // as its number, which Enum.Parse accepts again on load.
            writer.WriteElementString("LowAlarmUnitMultiplier", _LowAlarmUnitMultiplier.ToString());
            writer.WriteElementString("HighAlarmUnitMultiplier", _HighAlarmUnitMultiplier.ToString());
            writer.WriteElementString("DangerUnitMultiplier", _DangerUnitMultiplier.ToString());
            writer.WriteElementString("DoseAlarmUnitMultiplier", _DoseAlarmUnitMultiplier.ToString());
            writer.WriteElementString("DoseDangerUnitMultiplier", _DoseDangerUnitMultiplier.ToString());
            writer.WriteElementString("DateFormat", _DateFormat.ToString());
            writer.WriteElementString("TimeFormat", _TimeFormat.ToString());
            writer.WriteElementString("TimeZone", _TimeZone.ToString());
            writer.WriteElementString("SystemUnit", _SystemUnit.ToString());
            // Boolean.ToString gives "True" or "False". FromXml lowercases the text before
            // comparing, so both spellings load back correctly.
            writer.WriteElementString("AutoSwitchToSearchModeOnAlarmAcknowledgement", _AutoSwitchToSearchModeOnAlarmAcknowledgement.ToString(System.Globalization.CultureInfo.InvariantCulture));
            // SearchModeUnit is written with its full value here. A member above 1 survives an XML
            // round trip even though binary keeps only bit 0.
            writer.WriteElementString("SearchModeUnit", _SearchModeUnit.ToString());
            writer.WriteElementString("UnitlessMode", _UnitlessMode.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayRadar", _DisplayRadar.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplaySettingsMenu", _DisplaySettingsMenu.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayAlarmHistoryMenu", _DisplayAlarmHistoryMenu.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayFailureHistoryMenu", _DisplayFailureHistoryMenu.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayInformationHistoryMenu", _DisplayInformationHistoryMenu.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplayDoseHistoryMenu", _DisplayDoseHistoryMenu.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("DisplaySaturationMenu", _DisplaySaturationMenu.ToString(System.Globalization.CultureInfo.InvariantCulture));
            // Reserved0 is written as its full 32-bit value, not masked to the six bits the binary
            // form keeps. An XML round trip can therefore hold values that a binary round trip
            // cannot.
            writer.WriteElementString("Reserved0", _Reserved0.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("TrendCurveDisplay", _TrendCurveDisplay.ToString());
            writer.WriteElementString("Language", _Language.ToString());

            // The three indicator groups follow, eight elements each, in the same order as their
            // bits in the binary bytes.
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

            // Levels are written as plain decimal text, for example 85 for the default speaker
            // volume.
            writer.WriteElementString("SpeakerVolumeLevel", _SpeakerVolumeLevel.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("EarphonesVolumeLevel", _EarphonesVolumeLevel.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("FrontScreenBacklightLevel", _FrontScreenBacklightLevel.ToString(System.Globalization.CultureInfo.InvariantCulture));
            writer.WriteElementString("SideScreenBacklightLevel", _SideScreenBacklightLevel.ToString(System.Globalization.CultureInfo.InvariantCulture));

            // Numbers are formatted with the invariant culture, so the text parses back the same
            // way on a machine with any culture setting.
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
            writer.WriteElementString("PinProtectRadarCalibration", _PinProtectRadarCalibration.ToString(System.Globalization.CultureInfo.InvariantCulture));
            // ChirpDivider is the seventy-first child element.
            writer.WriteElementString("ChirpDivider", _ChirpDivider.ToString(System.Globalization.CultureInfo.InvariantCulture));

            // Only the HmiSettings element itself is written here. No XML declaration and no
            // document end are emitted by this method.
            writer.WriteEndElement();
        }

        /// <inheritdoc />
        public override void FromXml(System.Xml.XmlReader reader)
        {
            // ReadStartElement throws XmlException unless the reader is on an element named
            // HmiSettings. Each following ReadElementContentAsString call requires the current
            // element to have the given local name in the empty namespace. The children must
            // therefore appear in exactly the order ToXml writes them, with nothing missing, added
            // or reordered.
            reader.ReadStartElement("HmiSettings");
            // The bytes-free path uses Enum.Parse, which is case-sensitive in this overload and
            // throws ArgumentException for an unknown name. It also accepts a plain numeric
            // string. As in FromBinary, fields are assigned directly, so no PropertyChanged event
            // is raised. If a later element fails, the fields read before it keep their new
            // values.
            _LowAlarmUnitMultiplier = (UnitMultiplier)Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("LowAlarmUnitMultiplier", ""));
            _HighAlarmUnitMultiplier = (UnitMultiplier)Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("HighAlarmUnitMultiplier", ""));
            _DangerUnitMultiplier = (UnitMultiplier)Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("DangerUnitMultiplier", ""));
            _DoseAlarmUnitMultiplier = (UnitMultiplier)Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("DoseAlarmUnitMultiplier", ""));
            _DoseDangerUnitMultiplier = (UnitMultiplier)Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("DoseDangerUnitMultiplier", ""));
            _DateFormat = (DateFormat)Enum.Parse(typeof(DateFormat), reader.ReadElementContentAsString("DateFormat", ""));
            _TimeFormat = (TimeFormat)Enum.Parse(typeof(TimeFormat), reader.ReadElementContentAsString("TimeFormat", ""));
            _TimeZone = (TimeZone)Enum.Parse(typeof(TimeZone), reader.ReadElementContentAsString("TimeZone", ""));
            _SystemUnit = (SystemUnit)Enum.Parse(typeof(SystemUnit), reader.ReadElementContentAsString("SystemUnit", ""));
            // Boolean text is lowercased and compared with "true", so "True" and "TRUE" load as
            // true. Text such as "1", "yes" or an empty element loads as false without an error.
            _AutoSwitchToSearchModeOnAlarmAcknowledgement = (reader.ReadElementContentAsString("AutoSwitchToSearchModeOnAlarmAcknowledgement", "").ToLowerInvariant() == "true");
            // The name is parsed to the full enum value. Nothing here masks it to bit 0 as
            // FromBinary does.
            _SearchModeUnit = (SearchModeUnit)Enum.Parse(typeof(SearchModeUnit), reader.ReadElementContentAsString("SearchModeUnit", ""));
            _UnitlessMode = (reader.ReadElementContentAsString("UnitlessMode", "").ToLowerInvariant() == "true");
            _DisplayRadar = (reader.ReadElementContentAsString("DisplayRadar", "").ToLowerInvariant() == "true");
            _DisplaySettingsMenu = (reader.ReadElementContentAsString("DisplaySettingsMenu", "").ToLowerInvariant() == "true");
            _DisplayAlarmHistoryMenu = (reader.ReadElementContentAsString("DisplayAlarmHistoryMenu", "").ToLowerInvariant() == "true");
            _DisplayFailureHistoryMenu = (reader.ReadElementContentAsString("DisplayFailureHistoryMenu", "").ToLowerInvariant() == "true");
            _DisplayInformationHistoryMenu = (reader.ReadElementContentAsString("DisplayInformationHistoryMenu", "").ToLowerInvariant() == "true");
            _DisplayDoseHistoryMenu = (reader.ReadElementContentAsString("DisplayDoseHistoryMenu", "").ToLowerInvariant() == "true");
            _DisplaySaturationMenu = (reader.ReadElementContentAsString("DisplaySaturationMenu", "").ToLowerInvariant() == "true");
            // The value is parsed as a full UInt32, so a number above 63 is accepted here. It is
            // only reduced to its low six bits when written to binary: 70 becomes 6.
            _Reserved0 = UInt32.Parse(reader.ReadElementContentAsString("Reserved0", ""), System.Globalization.CultureInfo.InvariantCulture);
            _TrendCurveDisplay = (TrendCurveDisplay)Enum.Parse(typeof(TrendCurveDisplay), reader.ReadElementContentAsString("TrendCurveDisplay", ""));
            // The name is parsed against Language_1_3_0_3, so a name that this enum does not
            // define throws ArgumentException.
            _Language = (Language_1_3_0_3)Enum.Parse(typeof(Language_1_3_0_3), reader.ReadElementContentAsString("Language", ""));

            _AllowAlarmVibrationInDiscreetMode = (reader.ReadElementContentAsString("AllowAlarmVibrationInDiscreetMode", "").ToLowerInvariant() == "true");
            _AllowAlarmSoundInDiscreetMode = (reader.ReadElementContentAsString("AllowAlarmSoundInDiscreetMode", "").ToLowerInvariant() == "true");
            _AllowAlarmLedInDiscreetMode = (reader.ReadElementContentAsString("AllowAlarmLedInDiscreetMode", "").ToLowerInvariant() == "true");
            _AllowChirpVibrationInDiscreetMode = (reader.ReadElementContentAsString("AllowChirpVibrationInDiscreetMode", "").ToLowerInvariant() == "true");
            _AllowChirpSoundInDiscreetMode = (reader.ReadElementContentAsString("AllowChirpSoundInDiscreetMode", "").ToLowerInvariant() == "true");
            _AllowChirpLedInDiscreetMode = (reader.ReadElementContentAsString("AllowChirpLedInDiscreetMode", "").ToLowerInvariant() == "true");
            _AllowAlarmSoundInEarphonesInDiscreetMode = (reader.ReadElementContentAsString("AllowAlarmSoundInEarphonesInDiscreetMode", "").ToLowerInvariant() == "true");
            _AllowChirpSoundInEarphonesInDiscreetMode = (reader.ReadElementContentAsString("AllowChirpSoundInEarphonesInDiscreetMode", "").ToLowerInvariant() == "true");

            _UseAlarmVibrationInNormalMode = (reader.ReadElementContentAsString("UseAlarmVibrationInNormalMode", "").ToLowerInvariant() == "true");
            _UseAlarmSoundInNormalMode = (reader.ReadElementContentAsString("UseAlarmSoundInNormalMode", "").ToLowerInvariant() == "true");
            _UseAlarmLedInNormalMode = (reader.ReadElementContentAsString("UseAlarmLedInNormalMode", "").ToLowerInvariant() == "true");
            _UseChirpVibrationInNormalMode = (reader.ReadElementContentAsString("UseChirpVibrationInNormalMode", "").ToLowerInvariant() == "true");
            _UseChirpSoundInNormalMode = (reader.ReadElementContentAsString("UseChirpSoundInNormalMode", "").ToLowerInvariant() == "true");
            _UseChirpLedInNormalMode = (reader.ReadElementContentAsString("UseChirpLedInNormalMode", "").ToLowerInvariant() == "true");
            _UseAlarmSoundInEarphonesInNormalMode = (reader.ReadElementContentAsString("UseAlarmSoundInEarphonesInNormalMode", "").ToLowerInvariant() == "true");
            _UseChirpSoundInEarphonesInNormalMode = (reader.ReadElementContentAsString("UseChirpSoundInEarphonesInNormalMode", "").ToLowerInvariant() == "true");

            _UseAlarmVibrationInSearchMode = (reader.ReadElementContentAsString("UseAlarmVibrationInSearchMode", "").ToLowerInvariant() == "true");
            _UseAlarmSoundInSearchMode = (reader.ReadElementContentAsString("UseAlarmSoundInSearchMode", "").ToLowerInvariant() == "true");
            _UseAlarmLedInSearchMode = (reader.ReadElementContentAsString("UseAlarmLedInSearchMode", "").ToLowerInvariant() == "true");
            _UseChirpVibrationInSearchMode = (reader.ReadElementContentAsString("UseChirpVibrationInSearchMode", "").ToLowerInvariant() == "true");
            _UseChirpSoundInSearchMode = (reader.ReadElementContentAsString("UseChirpSoundInSearchMode", "").ToLowerInvariant() == "true");
            _UseChirpLedInSearchMode = (reader.ReadElementContentAsString("UseChirpLedInSearchMode", "").ToLowerInvariant() == "true");
            _UseAlarmSoundInEarphonesInSearchMode = (reader.ReadElementContentAsString("UseAlarmSoundInEarphonesInSearchMode", "").ToLowerInvariant() == "true");
            _UseChirpSoundInEarphonesInSearchMode = (reader.ReadElementContentAsString("UseChirpSoundInEarphonesInSearchMode", "").ToLowerInvariant() == "true");

            // Byte.Parse with the invariant culture throws OverflowException above 255 or below 0,
            // and FormatException on empty or non-numeric text. The same applies to the other
            // three levels and to ChirpDivider.
            _SpeakerVolumeLevel = Byte.Parse(reader.ReadElementContentAsString("SpeakerVolumeLevel", ""), System.Globalization.CultureInfo.InvariantCulture);
            _EarphonesVolumeLevel = Byte.Parse(reader.ReadElementContentAsString("EarphonesVolumeLevel", ""), System.Globalization.CultureInfo.InvariantCulture);
            _FrontScreenBacklightLevel = Byte.Parse(reader.ReadElementContentAsString("FrontScreenBacklightLevel", ""), System.Globalization.CultureInfo.InvariantCulture);
            _SideScreenBacklightLevel = Byte.Parse(reader.ReadElementContentAsString("SideScreenBacklightLevel", ""), System.Globalization.CultureInfo.InvariantCulture);

            // UInt32.Parse covers 0 to 4294967295, the same range the four-byte binary field
            // holds. Negative or empty text throws.
            _PinCode = UInt32.Parse(reader.ReadElementContentAsString("PinCode", ""), System.Globalization.CultureInfo.InvariantCulture);
            // The nineteen protection switches use the same lowercase "true" comparison as the
            // other booleans and must appear in the order ToXml writes them.
            _PinProtectDoseAlarmThresholds = (reader.ReadElementContentAsString("PinProtectDoseAlarmThresholds", "").ToLowerInvariant() == "true");
            _PinProtectHighDangerAlarmThresholds = (reader.ReadElementContentAsString("PinProtectHighDangerAlarmThresholds", "").ToLowerInvariant() == "true");
            _PinProtectLowAlarmThresholds = (reader.ReadElementContentAsString("PinProtectLowAlarmThresholds", "").ToLowerInvariant() == "true");
            _PinProtectBluetoothConnection = (reader.ReadElementContentAsString("PinProtectBluetoothConnection", "").ToLowerInvariant() == "true");
            _PinProtectDeviceCalibrationDateTime = (reader.ReadElementContentAsString("PinProtectDeviceCalibrationDateTime", "").ToLowerInvariant() == "true");
            _PinProtectDateTime = (reader.ReadElementContentAsString("PinProtectDateTime", "").ToLowerInvariant() == "true");
            _PinProtectDisplayBehavior = (reader.ReadElementContentAsString("PinProtectDisplayBehavior", "").ToLowerInvariant() == "true");
            _PinProtectDisplayUnits = (reader.ReadElementContentAsString("PinProtectDisplayUnits", "").ToLowerInvariant() == "true");
            _PinProtectResetDose = (reader.ReadElementContentAsString("PinProtectResetDose", "").ToLowerInvariant() == "true");
            _PinProtectIndicatorsInDiscreetMode = (reader.ReadElementContentAsString("PinProtectIndicatorsInDiscreetMode", "").ToLowerInvariant() == "true");
            _PinProtectIndicatorsForEarphones = (reader.ReadElementContentAsString("PinProtectIndicatorsForEarphones", "").ToLowerInvariant() == "true");
            _PinProtectIndicatorsInNormalMode = (reader.ReadElementContentAsString("PinProtectIndicatorsInNormalMode", "").ToLowerInvariant() == "true");
            _PinProtectIndicatorsInSearchMode = (reader.ReadElementContentAsString("PinProtectIndicatorsInSearchMode", "").ToLowerInvariant() == "true");
            _PinProtectClearAllHistories = (reader.ReadElementContentAsString("PinProtectClearAllHistories", "").ToLowerInvariant() == "true");
            _PinProtectSettings = (reader.ReadElementContentAsString("PinProtectSettings", "").ToLowerInvariant() == "true");
            _PinProtectLanguage = (reader.ReadElementContentAsString("PinProtectLanguage", "").ToLowerInvariant() == "true");
            _PinProtectBatteryChemistry = (reader.ReadElementContentAsString("PinProtectBatteryChemistry", "").ToLowerInvariant() == "true");
            _PinProtectSaturation = (reader.ReadElementContentAsString("PinProtectSaturation", "").ToLowerInvariant() == "true");
            _PinProtectRadarCalibration = (reader.ReadElementContentAsString("PinProtectRadarCalibration", "").ToLowerInvariant() == "true");
            // Once this read succeeds on input written by ToXml, the reader is positioned on the
            // closing HmiSettings tag.
            _ChirpDivider = Byte.Parse(reader.ReadElementContentAsString("ChirpDivider", ""), System.Globalization.CultureInfo.InvariantCulture);

            // ReadEndElement requires the next node to be the closing HmiSettings tag. Any extra
            // child element after ChirpDivider makes loading throw XmlException.
            reader.ReadEndElement();
        }

        /// <inheritdoc />
        public override uint? GetBinaryByteSize()
        {
            // Always returns null. This method reports no byte count for the 29-byte record that
            // ToBinary writes.
            return null;
        }
    }
}
