/*
 * Holds one device's display, indication, level and PIN-protection settings and converts them
 * between a fixed 29-byte binary record and an XML element named HmiSettings. Public properties
 * wrap private fields and raise change notices. The four conversion methods work on those fields
 * and on the property getters directly. ToBinary and FromBinary must visit the same offsets and
 * bits in the same order, and ToXml and FromXml must use the same element names in the same order,
 * so changing one side of either pair needs the matching change on the other. Several values are
 * narrowed on the way to binary but kept whole in XML.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;


namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// HMI settings implementation for version 1.2.0.3.
    /// </summary>
    public class HmiSettings_1_2_0_3 : HmiSettings
    {
        /// <summary>
        /// The fields are declared in the same order as they appear in the binary record, which
        /// makes ToBinary and FromBinary easy to check against each other. The five unit
        /// multipliers occupy bytes 0-4.
        /// </summary>
        private UnitMultiplier _LowAlarmUnitMultiplier;
        /// <summary>
        /// Offset 1. Like the other multipliers it is sent as a single byte. If its enum type
        /// allows a number above 255, only that number modulo 256 reaches the record: 256, for
        /// example, would be written as 0 and read back by FromBinary as 0, a different value from
        /// the one held here.
        /// </summary>
        private UnitMultiplier _HighAlarmUnitMultiplier;
        private UnitMultiplier _DangerUnitMultiplier;
        private UnitMultiplier _DoseAlarmUnitMultiplier;
        private UnitMultiplier _DoseDangerUnitMultiplier;
        /// <summary>
        /// Offset 5. Date format, time format, time zone and system unit take offsets 5, 6, 7 and
        /// 8, one byte each, and FromBinary reads them back in that same order. Inserting a field
        /// anywhere in this run shifts every later offset, so both methods must change together.
        /// </summary>
        private DateFormat _DateFormat;
        private TimeFormat _TimeFormat;
        /// <summary>
        /// The enclosing namespaces are searched before the file's using directives, so this
        /// TimeZone is the type that has a Utc0000 member, not System.TimeZone. The byte casts in
        /// ToBinary and FromBinary depend on it being that enum.
        /// </summary>
        private TimeZone _TimeZone;
        private SystemUnit _SystemUnit;
        /// <summary>
        /// These ten settings, SearchModeUnit included, share the 16-bit field at bytes 9-10 and
        /// take bits 0-9 in declaration order.
        /// </summary>
        private bool _AutoSwitchToSearchModeOnAlarmAcknowledgement;
        private SearchModeUnit _SearchModeUnit;
        private bool _UnitlessMode;
        private bool _DisplayRadar;
        private bool _DisplaySettingsMenu;
        private bool _DisplayAlarmHistoryMenu;
        private bool _DisplayFailureHistoryMenu;
        private bool _DisplayInformationHistoryMenu;
        private bool _DisplayDoseHistoryMenu;
        private bool _DisplaySaturationMenu;
        /// <summary>
        /// Only bits 0-5 of this value are kept in the binary record, placed at bits 10-15 of the
        /// shared field. The XML form keeps all 32 bits.
        /// </summary>
        private UInt32 _Reserved0;
        /// <summary>
        /// Offset 11. Unlike SearchModeUnit, the trend-curve setting gets a whole byte, so any enum
        /// value from 0 to 255 survives a binary round trip unchanged.
        /// </summary>
        private TrendCurveDisplay _TrendCurveDisplay;
        /// <summary>
        /// Offset 12. The constructor, both binary methods and both XML methods all use
        /// Language_1_2_0_3 for this value, so the byte that is written and the name that is parsed
        /// both come from that one enum.
        /// </summary>
        private Language_1_2_0_3 _Language;
        /// <summary>
        /// Discreet-mode flags fill byte 13, bit 0 to bit 7 in this order.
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
        /// Normal-mode flags fill byte 14 in the same bit order as the discreet byte.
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
        /// Search-mode flags fill byte 15, again in the same bit order.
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
        /// Four raw bytes at offsets 16-19, each sent as given, from 0 to 255.
        /// </summary>
        private Byte _SpeakerVolumeLevel;
        private Byte _EarphonesVolumeLevel;
        private Byte _FrontScreenBacklightLevel;
        private Byte _SideScreenBacklightLevel;
        /// <summary>
        /// The four bytes at offsets 20-23.
        /// </summary>
        private UInt32 _PinCode;
        /// <summary>
        /// PIN-protection flags fill bits 0-17 of the 32-bit field at bytes 24-27, in this order.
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
        /// <summary>
        /// The last byte of the record, offset 28.
        /// </summary>
        private Byte _ChirpDivider;

        #region INotifyPropertyChanged
        /// <summary>
        /// Raised only by the property setters. The constructor, FromBinary and FromXml assign
        /// fields directly and raise nothing.
        /// </summary>
        public override event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion

        /// <summary>
        /// Each setter raises PropertyChanged only when the value actually differs, so assigning
        /// the same value is silent. The event fires after the field is updated, so a handler that
        /// reads the property sees the new value. The string passed must match the property name
        /// exactly, or listeners that match on the name will miss the change.
        /// </summary>
        public override UnitMultiplier LowAlarmUnitMultiplier
        {
            // Returns the backing field unchanged. Every property in this class follows the same
            // pattern: a plain getter, and a setter that compares, assigns and then notifies. Each
            // property has its own field and name string.
            get { return _LowAlarmUnitMultiplier; }
            set
            {
                // For an enum, != compares the underlying numbers. Assigning a different member
                // name that shares the same number therefore counts as no change, and nothing is
                // raised.
                if (_LowAlarmUnitMultiplier != value)
                {
                    _LowAlarmUnitMultiplier = value;
                    // The ?. operator reads the delegate once, so a handler removed between the
                    // test and the call cannot cause a NullReferenceException, and with no
                    // subscribers nothing is called. Handlers run on the setter's thread before
                    // the setter returns.
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("LowAlarmUnitMultiplier"));
                }
            }
        }
        /// <summary>
        /// Offset 1 in the binary record, and the HighAlarmUnitMultiplier element in XML. If this
        /// member is renamed, the PropertyChanged string must change with it. The XML element name
        /// is a separate literal, and changing it would stop FromXml from reading files written
        /// earlier.
        /// </summary>
        public override UnitMultiplier HighAlarmUnitMultiplier
        {
            get { return _HighAlarmUnitMultiplier; }
            set
            {
                if (_HighAlarmUnitMultiplier != value)
                {
                    _HighAlarmUnitMultiplier = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("HighAlarmUnitMultiplier"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DangerUnitMultiplier"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DoseAlarmUnitMultiplier"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DoseDangerUnitMultiplier"));
                }
            }
        }
        public override DateFormat DateFormat
        {
            get { return _DateFormat; }
            set
            {
                if (_DateFormat != value)
                {
                    _DateFormat = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DateFormat"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("TimeFormat"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("TimeZone"));
                }
            }
        }
        /// <summary>
        /// Offset 8, the last single-byte enum before the shared 16-bit field at offsets 9 and 10.
        /// </summary>
        public override SystemUnit SystemUnit
        {
            get { return _SystemUnit; }
            set
            {
                if (_SystemUnit != value)
                {
                    _SystemUnit = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("SystemUnit"));
                }
            }
        }
        /// <summary>
        /// Bit 0 of the shared 16-bit field, value 1. Like every packed flag, ToBinary reads this
        /// property rather than the field, so the bit written is whatever this getter returns.
        /// </summary>
        public override bool AutoSwitchToSearchModeOnAlarmAcknowledgement
        {
            get { return _AutoSwitchToSearchModeOnAlarmAcknowledgement; }
            set
            {
                if (_AutoSwitchToSearchModeOnAlarmAcknowledgement != value)
                {
                    _AutoSwitchToSearchModeOnAlarmAcknowledgement = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("AutoSwitchToSearchModeOnAlarmAcknowledgement"));
                }
            }
        }
        /// <summary>
        /// Any enum value can be held here, but the binary record keeps only its lowest bit.
        /// </summary>
        public override SearchModeUnit SearchModeUnit
        {
            get { return _SearchModeUnit; }
            set
            {
                if (_SearchModeUnit != value)
                {
                    _SearchModeUnit = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("SearchModeUnit"));
                }
            }
        }
        /// <summary>
        /// Bit 2 of the shared field, value 4. It sits directly above SearchModeUnit's single bit,
        /// and that is why the enum is masked to one bit before it is shifted.
        /// </summary>
        public override bool UnitlessMode
        {
            get { return _UnitlessMode; }
            set
            {
                if (_UnitlessMode != value)
                {
                    _UnitlessMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UnitlessMode"));
                }
            }
        }
        /// <summary>
        /// Bit 3 of the shared field, value 8. It is the first of seven display flags, which run up
        /// to bit 9.
        /// </summary>
        public override bool DisplayRadar
        {
            get { return _DisplayRadar; }
            set
            {
                if (_DisplayRadar != value)
                {
                    _DisplayRadar = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DisplayRadar"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DisplaySettingsMenu"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DisplayAlarmHistoryMenu"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DisplayFailureHistoryMenu"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DisplayInformationHistoryMenu"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DisplayDoseHistoryMenu"));
                }
            }
        }
        /// <summary>
        /// Bit 9, value 512, the highest single flag in the shared field. Reserved0 starts at bit
        /// 10, directly above it.
        /// </summary>
        public override bool DisplaySaturationMenu
        {
            get { return _DisplaySaturationMenu; }
            set
            {
                if (_DisplaySaturationMenu != value)
                {
                    _DisplaySaturationMenu = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("DisplaySaturationMenu"));
                }
            }
        }
        /// <summary>
        /// Accepts any 32-bit value, but ToBinary keeps only bits 0-5 of it.
        /// </summary>
        public override UInt32 Reserved0
        {
            get { return _Reserved0; }
            set
            {
                if (_Reserved0 != value)
                {
                    _Reserved0 = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Reserved0"));
                }
            }
        }
        /// <summary>
        /// Written whole at offset 11 and by name in XML. No bit packing applies to it.
        /// </summary>
        public override TrendCurveDisplay TrendCurveDisplay
        {
            get { return _TrendCurveDisplay; }
            set
            {
                if (_TrendCurveDisplay != value)
                {
                    _TrendCurveDisplay = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("TrendCurveDisplay"));
                }
            }
        }
        /// <summary>
        /// Not an override, so code that holds only an HmiSettings reference does not see it
        /// through this declaration.
        /// </summary>
        public Language_1_2_0_3 Language
        {
            get { return _Language; }
            set
            {
                if (_Language != value)
                {
                    _Language = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Language"));
                }
            }
        }
        /// <summary>
        /// Bit 0 of the discreet-mode byte at offset 13, value 1. The normal-mode and search-mode
        /// bytes put their alarm-vibration flags at the same bit.
        /// </summary>
        public override bool AllowAlarmVibrationInDiscreetMode
        {
            get { return _AllowAlarmVibrationInDiscreetMode; }
            set
            {
                if (_AllowAlarmVibrationInDiscreetMode != value)
                {
                    _AllowAlarmVibrationInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("AllowAlarmVibrationInDiscreetMode"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("AllowAlarmSoundInDiscreetMode"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("AllowAlarmLedInDiscreetMode"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("AllowChirpVibrationInDiscreetMode"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("AllowChirpSoundInDiscreetMode"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("AllowChirpLedInDiscreetMode"));
                }
            }
        }
        public override bool AllowAlarmSoundInEarphonesInDiscreetMode
        {
            get { return _AllowAlarmSoundInEarphonesInDiscreetMode; }
            set
            {
                if (_AllowAlarmSoundInEarphonesInDiscreetMode != value)
                {
                    _AllowAlarmSoundInEarphonesInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("AllowAlarmSoundInEarphonesInDiscreetMode"));
                }
            }
        }
        /// <summary>
        /// Bit 7 of the discreet-mode byte, value 128, the top bit. The eight discreet flags fill
        /// the byte exactly, so there is no spare bit for another flag in this byte.
        /// </summary>
        public override bool AllowChirpSoundInEarphonesInDiscreetMode
        {
            get { return _AllowChirpSoundInEarphonesInDiscreetMode; }
            set
            {
                if (_AllowChirpSoundInEarphonesInDiscreetMode != value)
                {
                    _AllowChirpSoundInEarphonesInDiscreetMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("AllowChirpSoundInEarphonesInDiscreetMode"));
                }
            }
        }
        /// <summary>
        /// Bit 0 of the normal-mode byte at offset 14. The seven flags below take bits 1 to 7 in
        /// declaration order.
        /// </summary>
        public override bool UseAlarmVibrationInNormalMode
        {
            get { return _UseAlarmVibrationInNormalMode; }
            set
            {
                if (_UseAlarmVibrationInNormalMode != value)
                {
                    _UseAlarmVibrationInNormalMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseAlarmVibrationInNormalMode"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseAlarmSoundInNormalMode"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseAlarmLedInNormalMode"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseChirpVibrationInNormalMode"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseChirpSoundInNormalMode"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseChirpLedInNormalMode"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseAlarmSoundInEarphonesInNormalMode"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseChirpSoundInEarphonesInNormalMode"));
                }
            }
        }
        /// <summary>
        /// Bit 0 of the search-mode byte at offset 15. The seven flags below take bits 1 to 7 in
        /// declaration order.
        /// </summary>
        public override bool UseAlarmVibrationInSearchMode
        {
            get { return _UseAlarmVibrationInSearchMode; }
            set
            {
                if (_UseAlarmVibrationInSearchMode != value)
                {
                    _UseAlarmVibrationInSearchMode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseAlarmVibrationInSearchMode"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseAlarmSoundInSearchMode"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseAlarmLedInSearchMode"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseChirpVibrationInSearchMode"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseChirpSoundInSearchMode"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseChirpLedInSearchMode"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseAlarmSoundInEarphonesInSearchMode"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("UseChirpSoundInEarphonesInSearchMode"));
                }
            }
        }
        /// <summary>
        /// Any byte is accepted here. No range narrower than 0-255 is applied before it is written.
        /// </summary>
        public override Byte SpeakerVolumeLevel
        {
            get { return _SpeakerVolumeLevel; }
            set
            {
                if (_SpeakerVolumeLevel != value)
                {
                    _SpeakerVolumeLevel = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("SpeakerVolumeLevel"));
                }
            }
        }
        /// <summary>
        /// Offset 17, between the speaker level at offset 16 and the front backlight at offset 18.
        /// </summary>
        public override Byte EarphonesVolumeLevel
        {
            get { return _EarphonesVolumeLevel; }
            set
            {
                if (_EarphonesVolumeLevel != value)
                {
                    _EarphonesVolumeLevel = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("EarphonesVolumeLevel"));
                }
            }
        }
        public override Byte FrontScreenBacklightLevel
        {
            get { return _FrontScreenBacklightLevel; }
            set
            {
                if (_FrontScreenBacklightLevel != value)
                {
                    _FrontScreenBacklightLevel = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("FrontScreenBacklightLevel"));
                }
            }
        }
        public override Byte SideScreenBacklightLevel
        {
            get { return _SideScreenBacklightLevel; }
            set
            {
                if (_SideScreenBacklightLevel != value)
                {
                    _SideScreenBacklightLevel = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("SideScreenBacklightLevel"));
                }
            }
        }
        /// <summary>
        /// Carried as a 32-bit number in both forms: four little-endian bytes in the binary record,
        /// and decimal text in the XML.
        /// </summary>
        public override UInt32 PinCode
        {
            get { return _PinCode; }
            set
            {
                if (_PinCode != value)
                {
                    _PinCode = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinCode"));
                }
            }
        }
        /// <summary>
        /// Bit 0, value 1, of the PIN-protection field at offsets 24 to 27.
        /// </summary>
        public override bool PinProtectDoseAlarmThresholds
        {
            get { return _PinProtectDoseAlarmThresholds; }
            set
            {
                if (_PinProtectDoseAlarmThresholds != value)
                {
                    _PinProtectDoseAlarmThresholds = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectDoseAlarmThresholds"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectHighDangerAlarmThresholds"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectLowAlarmThresholds"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectBluetoothConnection"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectDeviceCalibrationDateTime"));
                }
            }
        }
        public override bool PinProtectDateTime
        {
            get { return _PinProtectDateTime; }
            set
            {
                if (_PinProtectDateTime != value)
                {
                    _PinProtectDateTime = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectDateTime"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectDisplayBehavior"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectDisplayUnits"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectResetDose"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectIndicatorsInDiscreetMode"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectIndicatorsForEarphones"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectIndicatorsInNormalMode"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectIndicatorsInSearchMode"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectClearAllHistories"));
                }
            }
        }
        public override bool PinProtectSettings
        {
            get { return _PinProtectSettings; }
            set
            {
                if (_PinProtectSettings != value)
                {
                    _PinProtectSettings = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectSettings"));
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
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectLanguage"));
                }
            }
        }
        /// <summary>
        /// Bit 16, value 65536, of the PIN-protection field. With the constructor's defaults this
        /// bit is clear.
        /// </summary>
        public override bool PinProtectBatteryChemistry
        {
            get { return _PinProtectBatteryChemistry; }
            set
            {
                if (_PinProtectBatteryChemistry != value)
                {
                    _PinProtectBatteryChemistry = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectBatteryChemistry"));
                }
            }
        }
        /// <summary>
        /// Not an override, so code that holds only an HmiSettings reference does not see it
        /// through this declaration. It still takes bit 17 of the PIN-protection field.
        /// </summary>
        public bool PinProtectSaturation
        {
            get { return _PinProtectSaturation; }
            set
            {
                if (_PinProtectSaturation != value)
                {
                    _PinProtectSaturation = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("PinProtectSaturation"));
                }
            }
        }
        /// <summary>
        /// Offset 28, the final byte of the record. Every value from 0 to 255, including 0, is
        /// stored and sent as given. In XML it is decimal text, such as 6.
        /// </summary>
        public override Byte ChirpDivider
        {
            get { return _ChirpDivider; }
            set
            {
                if (_ChirpDivider != value)
                {
                    _ChirpDivider = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("ChirpDivider"));
                }
            }
        }


        /// <summary>
        /// Sets every field directly, so construction raises no PropertyChanged. These are the
        /// values that ToBinary sends if nothing is loaded or changed first.
        /// </summary>
        public HmiSettings_1_2_0_3()
            : base()
        {
            // Defaults for offsets 0 to 4. The bytes written are the underlying numbers of Nano,
            // Micro and Base. Those numbers come from the UnitMultiplier enum, not from this
            // class.
            _LowAlarmUnitMultiplier = UnitMultiplier.Nano;
            _HighAlarmUnitMultiplier = UnitMultiplier.Nano;
            _DangerUnitMultiplier = UnitMultiplier.Micro;
            _DoseAlarmUnitMultiplier = UnitMultiplier.Micro;
            _DoseDangerUnitMultiplier = UnitMultiplier.Base;
            _DateFormat = DateFormat.MmDdYyyy;
            _TimeFormat = TimeFormat.H12;
            _TimeZone = TimeZone.Utc0000;
            _SystemUnit = SystemUnit.RoentgenEquivalentMan;
            // Bits 0 and 2 of the shared field start clear. Bit 1 gets the lowest bit of whatever
            // number SearchModeUnit assigns to CountsPerSecond.
            _AutoSwitchToSearchModeOnAlarmAcknowledgement = false;
            _SearchModeUnit = SearchModeUnit.CountsPerSecond;
            _UnitlessMode = false;
            // Turning any one of these display flags off clears a single bit. For example,
            // DisplayRadar set to false takes the default display bits 0x03F8 down to 0x03F0.
            _DisplayRadar = true;
            _DisplaySettingsMenu = true;
            _DisplayAlarmHistoryMenu = true;
            _DisplayFailureHistoryMenu = true;
            _DisplayInformationHistoryMenu = true;
            _DisplayDoseHistoryMenu = true;
            _DisplaySaturationMenu = true;
            // The reserved bits start cleared, so a freshly built record writes zeros in bits
            // 10-15 of the shared field.
            _Reserved0 = 0;
            _TrendCurveDisplay = TrendCurveDisplay.BothMode;
            _Language = Language_1_2_0_3.English;
            // Setting AllowAlarmSoundInDiscreetMode to true would add bit 1, turning the default
            // discreet byte from 193 (0xC1) into 195 (0xC3).
            _AllowAlarmVibrationInDiscreetMode = true;
            _AllowAlarmSoundInDiscreetMode = false;
            _AllowAlarmLedInDiscreetMode = false;
            _AllowChirpVibrationInDiscreetMode = false;
            _AllowChirpSoundInDiscreetMode = false;
            _AllowChirpLedInDiscreetMode = false;
            _AllowAlarmSoundInEarphonesInDiscreetMode = true;
            _AllowChirpSoundInEarphonesInDiscreetMode = true;
            // Setting UseChirpSoundInNormalMode to true would add bit 4, turning the default
            // normal byte from 71 (0x47) into 87 (0x57).
            _UseAlarmVibrationInNormalMode = true;
            _UseAlarmSoundInNormalMode = true;
            _UseAlarmLedInNormalMode = true;
            _UseChirpVibrationInNormalMode = false;
            _UseChirpSoundInNormalMode = false;
            _UseChirpLedInNormalMode = false;
            _UseAlarmSoundInEarphonesInNormalMode = true;
            _UseChirpSoundInEarphonesInNormalMode = false;
            // Setting UseAlarmSoundInSearchMode to true would add bit 1, turning the default
            // search byte from 185 (0xB9) into 187 (0xBB).
            _UseAlarmVibrationInSearchMode = true;
            _UseAlarmSoundInSearchMode = false;
            _UseAlarmLedInSearchMode = false;
            _UseChirpVibrationInSearchMode = true;
            _UseChirpSoundInSearchMode = true;
            _UseChirpLedInSearchMode = true;
            _UseAlarmSoundInEarphonesInSearchMode = false;
            _UseChirpSoundInEarphonesInSearchMode = true;
            // These defaults go out unchanged at offsets 16 to 19 as the bytes 0x55, 0x32, 0x0A
            // and 0x0F. FromBinary reads those bytes back as 85, 50, 10 and 15.
            _SpeakerVolumeLevel = 85;
            _EarphonesVolumeLevel = 50;
            _FrontScreenBacklightLevel = 10;
            _SideScreenBacklightLevel = 15;
            _PinCode = 0;
            // Four protections start false: PinProtectDateTime, PinProtectIndicatorsForEarphones,
            // PinProtectSettings and PinProtectBatteryChemistry. That is why bits 5, 10, 14 and 16
            // are clear in the default field.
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
            // True sets bit 17, value 131072. This lifts the default field above 0xFFFF, so its
            // little-endian bytes are DF BB 02 00, and the 02 lands at offset 26.
            _PinProtectSaturation = true;
            // Written at offset 28 as 0x06, and in XML as the text 6.
            _ChirpDivider = 6;
        }

        /// <summary>
        /// Writes a fixed 29-byte record:
        /// </summary>
        public override void ToBinary(System.IO.BinaryWriter writer)
        {
            // Each cast to byte keeps only the low eight bits of the enum value.
            writer.Write((byte)_LowAlarmUnitMultiplier);
            // The record adds up as 9 single bytes, 2 for the shared field, 2 enum bytes, 3 flag
            // bytes, 4 levels, 4 PIN bytes, 4 protection bytes and 1 divider: 9+2+2+3+4+4+4+1 =
            // 29.
            writer.Write((byte)_HighAlarmUnitMultiplier);
            writer.Write((byte)_DangerUnitMultiplier);
            writer.Write((byte)_DoseAlarmUnitMultiplier);
            writer.Write((byte)_DoseDangerUnitMultiplier);
            writer.Write((byte)_DateFormat);
            writer.Write((byte)_TimeFormat);
            writer.Write((byte)_TimeZone);
            writer.Write((byte)_SystemUnit);

            // Bits 0-9 carry one setting each, with bit 1 holding the search-mode unit, and bits
            // 10-15 carry Reserved0. With the constructor's defaults, the display flags in bits
            // 3-9 alone give 8+16+32+64+128+256+512 = 0x03F8.
            UInt16 bitFieldUInt16 = 0;
            // The single-byte settings above are read from fields. Every packed flag from here on
            // is read through its property getter instead. In this class those getters return the
            // fields unchanged, but a subclass that overrides one of the virtual ones would change
            // what is packed.
            bitFieldUInt16 |= (UInt16)(((AutoSwitchToSearchModeOnAlarmAcknowledgement ? 1 : 0) & 0x01) << 0);
            // The search-mode unit gets a single bit, so only enum values 0 and 1 survive. A value
            // of 2 would be masked to 0 and written as such. The mask also stops a wider value
            // from spilling into the unitless bit.
            bitFieldUInt16 |= (UInt16)(((byte)SearchModeUnit & 0x01) << 1);
            // Bit 2 adds 4 when UnitlessMode is true. If bits 0 to 9 were all set and Reserved0
            // were zero, the field would be 0x03FF.
            bitFieldUInt16 |= (UInt16)(((UnitlessMode ? 1 : 0) & 0x01) << 2);
            bitFieldUInt16 |= (UInt16)(((DisplayRadar ? 1 : 0) & 0x01) << 3);
            bitFieldUInt16 |= (UInt16)(((DisplaySettingsMenu? 1 : 0) & 0x01) << 4);
            bitFieldUInt16 |= (UInt16)(((DisplayAlarmHistoryMenu? 1 : 0) & 0x01) << 5);
            bitFieldUInt16 |= (UInt16)(((DisplayFailureHistoryMenu ? 1 : 0) & 0x01) << 6);
            bitFieldUInt16 |= (UInt16)(((DisplayInformationHistoryMenu ? 1 : 0) & 0x01) << 7);
            bitFieldUInt16 |= (UInt16)(((DisplayDoseHistoryMenu ? 1 : 0) & 0x01) << 8);
            // Bits 0 to 9 are taken by single flags and bits 10 to 15 by Reserved0. Adding another
            // flag to this field would therefore take a bit away from Reserved0's six.
            bitFieldUInt16 |= (UInt16)(((DisplaySaturationMenu ? 1 : 0) & 0x01) << 9);
            // Only the low six bits of Reserved0 fit in bits 10-15, and higher bits are dropped.
            // For example, 70 (binary 1000110) is stored as 6. The largest stored value, 63 << 10
            // = 64512, still fits in 16 bits.
            bitFieldUInt16 |= (UInt16)(((Reserved0 & 0x3F) << 10));
            // BinaryWriter writes the UInt16 little-endian, so the low byte lands at offset 9 and
            // the high byte at offset 10.
            writer.Write(bitFieldUInt16);
            
            // Trend curve and language take one byte each, at offsets 11 and 12.
            writer.Write((byte)_TrendCurveDisplay);
            // Like the enums at offsets 0 to 8, the language goes out as its number cast to one
            // byte. FromBinary casts it straight back without checking it against
            // Language_1_2_0_3.
            writer.Write((byte)_Language);

            // Discreet-mode flags go at offset 13, one per bit in field order. With the defaults,
            // bits 0, 6 and 7 are set (alarm vibration and both earphone flags), giving 1+64+128 =
            // 0xC1 = 193.
            Byte bitFieldUInt8 = 0;
            // bitFieldUInt8 starts at zero, so each |= can only set a bit. A false flag leaves its
            // bit clear rather than clearing anything.
            bitFieldUInt8 |= (Byte)(((AllowAlarmVibrationInDiscreetMode ? 1 : 0) & 0x01) << 0);
            bitFieldUInt8 |= (Byte)(((AllowAlarmSoundInDiscreetMode ? 1 : 0) & 0x01) << 1);
            bitFieldUInt8 |= (Byte)(((AllowAlarmLedInDiscreetMode ? 1 : 0) & 0x01) << 2);
            bitFieldUInt8 |= (Byte)(((AllowChirpVibrationInDiscreetMode?1:0) & 0x01) << 3) ;
            bitFieldUInt8 |= (Byte)(((AllowChirpSoundInDiscreetMode ? 1 : 0) & 0x01) << 4);
            bitFieldUInt8 |= (Byte)(((AllowChirpLedInDiscreetMode ? 1 : 0) & 0x01) << 5);
            bitFieldUInt8 |= (Byte)(((AllowAlarmSoundInEarphonesInDiscreetMode ? 1 : 0) & 0x01) << 6);
            bitFieldUInt8 |= (Byte)(((AllowChirpSoundInEarphonesInDiscreetMode ? 1 : 0) & 0x01) << 7);
            writer.Write(bitFieldUInt8);

            // Normal-mode flags go at offset 14 with the same bit positions as the discreet byte.
            // The defaults set bits 0, 1, 2 and 6, giving 1+2+4+64 = 0x47 = 71.
            bitFieldUInt8 = 0;
            // The byte variable is reused, so the reset to zero just before this line is needed.
            // Without it, the default discreet byte 193 ORed with the normal flags 71 would give
            // 199 (0xC7) instead of 71.
            bitFieldUInt8 |= (Byte)(((UseAlarmVibrationInNormalMode ? 1 : 0) & 0x01) << 0);
            bitFieldUInt8 |= (Byte)(((UseAlarmSoundInNormalMode ? 1 : 0) & 0x01) << 1);
            bitFieldUInt8 |= (Byte)(((UseAlarmLedInNormalMode ? 1 : 0) & 0x01) << 2);
            bitFieldUInt8 |= (Byte)(((UseChirpVibrationInNormalMode ? 1 : 0) & 0x01) << 3);
            bitFieldUInt8 |= (Byte)(((UseChirpSoundInNormalMode ? 1 : 0) & 0x01) << 4);
            bitFieldUInt8 |= (Byte)(((UseChirpLedInNormalMode ? 1 : 0) & 0x01) << 5);
            bitFieldUInt8 |= (Byte)(((UseAlarmSoundInEarphonesInNormalMode ? 1 : 0) & 0x01) << 6);
            bitFieldUInt8 |= (Byte)(((UseChirpSoundInEarphonesInNormalMode ? 1 : 0) & 0x01) << 7);
            writer.Write(bitFieldUInt8);

            // Search-mode flags go at offset 15, with the same bit positions again. The defaults
            // set bits 0, 3, 4, 5 and 7, giving 1+8+16+32+128 = 0xB9 = 185.
            bitFieldUInt8 = 0;
            // Reset again before the search flags. Without it, the default normal byte 71 ORed
            // with the search flags 185 would give 255, with every bit set.
            bitFieldUInt8 |= (Byte)(((UseAlarmVibrationInSearchMode ? 1 : 0) & 0x01) << 0);
            bitFieldUInt8 |= (Byte)(((UseAlarmSoundInSearchMode ? 1 : 0) & 0x01) << 1);
            bitFieldUInt8 |= (Byte)(((UseAlarmLedInSearchMode ? 1 : 0) & 0x01) << 2);
            bitFieldUInt8 |= (Byte)(((UseChirpVibrationInSearchMode ? 1 : 0) & 0x01) << 3);
            bitFieldUInt8 |= (Byte)(((UseChirpSoundInSearchMode ? 1 : 0) & 0x01) << 4);
            bitFieldUInt8 |= (Byte)(((UseChirpLedInSearchMode ? 1 : 0) & 0x01) << 5);
            bitFieldUInt8 |= (Byte)(((UseAlarmSoundInEarphonesInSearchMode ? 1 : 0) & 0x01) << 6);
            bitFieldUInt8 |= (Byte)(((UseChirpSoundInEarphonesInSearchMode ? 1 : 0) & 0x01) << 7);
            writer.Write(bitFieldUInt8);

            // The levels go out as single raw bytes at offsets 16-19, in this order: speaker,
            // earphones, front, side.
            writer.Write(_SpeakerVolumeLevel);
            writer.Write(_EarphonesVolumeLevel);
            writer.Write(_FrontScreenBacklightLevel);
            writer.Write(_SideScreenBacklightLevel);
            // Four little-endian bytes at offsets 20-23. For example, 1234 (0x000004D2) is written
            // as D2 04 00 00.
            writer.Write(_PinCode);

            // Eighteen PIN-protection flags fill bits 0-17, and bits 18-31 are always written as
            // zero. With the defaults, bits 0-4, 6-9, 11-13, 15 and 17 are set, giving 0x0002BBDF
            // = 179167.
            UInt32 bitFieldUInt32 = 0;
            // Each shift is done on an int before the cast to UInt32. The highest shift used is
            // 17, value 131072, which is far below the int sign bit.
            bitFieldUInt32 |= (UInt32)(((PinProtectDoseAlarmThresholds ? 1 : 0) & 0x01) << 0);
            bitFieldUInt32 |= (UInt32)(((PinProtectHighDangerAlarmThresholds ? 1 : 0) & 0x01) << 1);
            bitFieldUInt32 |= (UInt32)(((PinProtectLowAlarmThresholds ? 1 : 0) & 0x01) << 2);
            bitFieldUInt32 |= (UInt32)(((PinProtectBluetoothConnection ? 1 : 0) & 0x01) << 3);
            bitFieldUInt32 |= (UInt32)(((PinProtectDeviceCalibrationDateTime ? 1 : 0) & 0x01) << 4);
            bitFieldUInt32 |= (UInt32)(((PinProtectDateTime ? 1 : 0) & 0x01) << 5);
            bitFieldUInt32 |= (UInt32)(((PinProtectDisplayBehavior ? 1 : 0) & 0x01) << 6);
            bitFieldUInt32 |= (UInt32)(((PinProtectDisplayUnits ? 1 : 0) & 0x01) << 7);
            bitFieldUInt32 |= (UInt32)(((PinProtectResetDose ? 1 : 0) & 0x01) << 8);
            bitFieldUInt32 |= (UInt32)(((PinProtectIndicatorsInDiscreetMode ? 1 : 0) & 0x01) << 9);
            bitFieldUInt32 |= (UInt32)(((PinProtectIndicatorsForEarphones ? 1 : 0) & 0x01) << 10);
            bitFieldUInt32 |= (UInt32)(((PinProtectIndicatorsInNormalMode ? 1 : 0) & 0x01) << 11);
            bitFieldUInt32 |= (UInt32)(((PinProtectIndicatorsInSearchMode ? 1 : 0) & 0x01) << 12);
            bitFieldUInt32 |= (UInt32)(((PinProtectClearAllHistories ? 1 : 0) & 0x01) << 13);
            bitFieldUInt32 |= (UInt32)(((PinProtectSettings ? 1 : 0) & 0x01) << 14);
            bitFieldUInt32 |= (UInt32)(((PinProtectLanguage ? 1 : 0) & 0x01) << 15);
            bitFieldUInt32 |= (UInt32)(((PinProtectBatteryChemistry ? 1 : 0) & 0x01) << 16);
            // PinProtectSaturation is not virtual, so this bit always comes from the field's own
            // getter.
            bitFieldUInt32 |= (UInt32)(((PinProtectSaturation ? 1 : 0) & 0x01) << 17);
            // Written little-endian at offsets 24-27.
            writer.Write(bitFieldUInt32);

            // The last byte of the record, at offset 28.
            writer.Write(_ChirpDivider);
        }

        /// <summary>
        /// Reads the record written by ToBinary, field for field and in the same order. Fields are
        /// set directly, so no PropertyChanged events fire for anything this read changes. If the
        /// stream ends early, BinaryReader throws EndOfStreamException, and the fields read up to
        /// that point are already replaced.
        /// </summary>
        public override void FromBinary(System.IO.BinaryReader reader)
        {
            // Each byte is cast without a check, so a value the enum does not define is kept as a
            // number rather than rejected.
            _LowAlarmUnitMultiplier = (UnitMultiplier)reader.ReadByte();
            // Offsets come only from the order of the reads, with no seeking. The reader must
            // therefore start exactly at the record's first byte, and starting one byte late would
            // move every value into the wrong field.
            _HighAlarmUnitMultiplier = (UnitMultiplier)reader.ReadByte();
            _DangerUnitMultiplier = (UnitMultiplier)reader.ReadByte();
            _DoseAlarmUnitMultiplier = (UnitMultiplier)reader.ReadByte();
            _DoseDangerUnitMultiplier = (UnitMultiplier)reader.ReadByte();
            // Offsets 5 to 8, one byte each, cast without a check in the same way as the
            // multipliers.
            _DateFormat = (DateFormat)reader.ReadByte();
            _TimeFormat = (TimeFormat)reader.ReadByte();
            _TimeZone = (TimeZone)reader.ReadByte();
            _SystemUnit = (SystemUnit)reader.ReadByte();

            // Read little-endian, matching ToBinary. Each flag below is taken from its own bit, so
            // bit n here feeds the same setting that ToBinary packed into bit n.
            UInt16 bitFieldUInt16 = reader.ReadUInt16();
            // ReadUInt16 consumes offsets 9 and 10. The bytes F8 03 give 0x03F8, in which bit 0 is
            // clear, so this flag reads false.
            _AutoSwitchToSearchModeOnAlarmAcknowledgement = (((bitFieldUInt16 >> 0) & 0x01) == 1);
            // Only 0 or 1 can come back here, matching the single bit that ToBinary reserves.
            _SearchModeUnit = (SearchModeUnit)((bitFieldUInt16 >> 1) & 0x01);
            // Bit 2. For 0x03F8, shifting right by 2 gives 0xFE, and masking with 1 gives 0, so
            // UnitlessMode reads false.
            _UnitlessMode = (((bitFieldUInt16 >> 2) & 0x01) == 1);
            // With a field of 0x03F8, shifting by 3 moves bit 3 to bit 0, so DisplayRadar reads
            // true. In that same value, bits 0 and 2 read false.
            _DisplayRadar = (((bitFieldUInt16 >> 3) & 0x01) == 1);
            _DisplaySettingsMenu = (((bitFieldUInt16 >> 4) & 0x01) == 1);
            _DisplayAlarmHistoryMenu = (((bitFieldUInt16 >> 5) & 0x01) == 1);
            _DisplayFailureHistoryMenu = (((bitFieldUInt16 >> 6) & 0x01) == 1);
            _DisplayInformationHistoryMenu = (((bitFieldUInt16 >> 7) & 0x01) == 1);
            _DisplayDoseHistoryMenu = (((bitFieldUInt16 >> 8) & 0x01) == 1);
            // Bit 9. For 0x03F8, shifting right by 9 gives 1, so DisplaySaturationMenu reads true.
            _DisplaySaturationMenu = (((bitFieldUInt16 >> 9) & 0x01) == 1);
            // Reserved0 reads back in the range 0 to 63.
            _Reserved0 = (UInt32)((bitFieldUInt16 >> 10) & 0x3F);

            // Offset 11. The byte is cast straight to TrendCurveDisplay without a check against
            // its defined members.
            _TrendCurveDisplay = (TrendCurveDisplay)reader.ReadByte();
            // As with the enums above, a language byte that Language_1_2_0_3 does not define is
            // kept as a number.
            _Language = (Language_1_2_0_3)reader.ReadByte();

            // Offset 13: the discreet-mode flags, in the bit order ToBinary uses.
            Byte bitFieldUInt8 = reader.ReadByte();
            // For the default byte 0xC1 (1100 0001), bit 0 gives true, bits 1 to 5 give false, and
            // bits 6 and 7 give true. This is the same pattern the constructor sets.
            _AllowAlarmVibrationInDiscreetMode = (((bitFieldUInt8 >> 0) & 0x01) == 1);
            _AllowAlarmSoundInDiscreetMode = (((bitFieldUInt8 >> 1) & 0x01) == 1);
            _AllowAlarmLedInDiscreetMode = (((bitFieldUInt8 >> 2) & 0x01) == 1);
            _AllowChirpVibrationInDiscreetMode = (((bitFieldUInt8 >> 3) & 0x01) == 1);
            _AllowChirpSoundInDiscreetMode = (((bitFieldUInt8 >> 4) & 0x01) == 1);
            _AllowChirpLedInDiscreetMode = (((bitFieldUInt8 >> 5) & 0x01) == 1);
            _AllowAlarmSoundInEarphonesInDiscreetMode = (((bitFieldUInt8 >> 6) & 0x01) == 1);
            _AllowChirpSoundInEarphonesInDiscreetMode = (((bitFieldUInt8 >> 7) & 0x01) == 1);
            
            // Offset 14: the normal-mode flags, with the same bit order.
            bitFieldUInt8 = reader.ReadByte();
            // For the default byte 71 (0100 0111), bits 0, 1, 2 and 6 read true and the other four
            // bits read false.
            _UseAlarmVibrationInNormalMode = (((bitFieldUInt8 >> 0) & 0x01) == 1);
            _UseAlarmSoundInNormalMode = (((bitFieldUInt8 >> 1) & 0x01) == 1);
            _UseAlarmLedInNormalMode = (((bitFieldUInt8 >> 2) & 0x01) == 1);
            _UseChirpVibrationInNormalMode = (((bitFieldUInt8 >> 3) & 0x01) == 1);
            _UseChirpSoundInNormalMode = (((bitFieldUInt8 >> 4) & 0x01) == 1);
            _UseChirpLedInNormalMode = (((bitFieldUInt8 >> 5) & 0x01) == 1);
            _UseAlarmSoundInEarphonesInNormalMode = (((bitFieldUInt8 >> 6) & 0x01) == 1);
            _UseChirpSoundInEarphonesInNormalMode = (((bitFieldUInt8 >> 7) & 0x01) == 1);

            // Offset 15: the search-mode flags, with the same bit order.
            bitFieldUInt8 = reader.ReadByte();
            // For the default byte 185 (1011 1001), bits 0, 3, 4, 5 and 7 read true and bits 1, 2
            // and 6 read false.
            _UseAlarmVibrationInSearchMode = (((bitFieldUInt8 >> 0) & 0x01) == 1);
            _UseAlarmSoundInSearchMode = (((bitFieldUInt8 >> 1) & 0x01) == 1);
            _UseAlarmLedInSearchMode = (((bitFieldUInt8 >> 2) & 0x01) == 1);
            _UseChirpVibrationInSearchMode = (((bitFieldUInt8 >> 3) & 0x01) == 1);
            _UseChirpSoundInSearchMode = (((bitFieldUInt8 >> 4) & 0x01) == 1);
            _UseChirpLedInSearchMode = (((bitFieldUInt8 >> 5) & 0x01) == 1);
            _UseAlarmSoundInEarphonesInSearchMode = (((bitFieldUInt8 >> 6) & 0x01) == 1);
            _UseChirpSoundInEarphonesInSearchMode = (((bitFieldUInt8 >> 7) & 0x01) == 1);

            // Four raw bytes at offsets 16 to 19. The bytes 55 32 0A 0F read back as 85, 50, 10
            // and 15.
            _SpeakerVolumeLevel = reader.ReadByte();
            _EarphonesVolumeLevel = reader.ReadByte();
            _FrontScreenBacklightLevel = reader.ReadByte();
            _SideScreenBacklightLevel = reader.ReadByte();
            // The four little-endian bytes at offsets 20-23. D2 04 00 00 reads as 1234.
            _PinCode = reader.ReadUInt32();

            // Only bits 0-17 are read, and bits 18-31 are ignored.
            UInt32 bitFieldUInt32 = reader.ReadUInt32();
            // For the default 0x0002BBDF, the low byte 0xDF has bit 5 clear. PinProtectDateTime
            // therefore reads false while bits 0 to 4 read true.
            _PinProtectDoseAlarmThresholds = (((bitFieldUInt32 >> 0) & 0x01) == 1);
            _PinProtectHighDangerAlarmThresholds = (((bitFieldUInt32 >> 1) & 0x01) == 1);
            _PinProtectLowAlarmThresholds = (((bitFieldUInt32 >> 2) & 0x01) == 1);
            _PinProtectBluetoothConnection = (((bitFieldUInt32 >> 3) & 0x01) == 1);
            _PinProtectDeviceCalibrationDateTime = (((bitFieldUInt32 >> 4) & 0x01) == 1);
            _PinProtectDateTime = (((bitFieldUInt32 >> 5) & 0x01) == 1);
            _PinProtectDisplayBehavior = (((bitFieldUInt32 >> 6) & 0x01) == 1);
            _PinProtectDisplayUnits = (((bitFieldUInt32 >> 7) & 0x01) == 1);
            _PinProtectResetDose = (((bitFieldUInt32 >> 8) & 0x01) == 1);
            _PinProtectIndicatorsInDiscreetMode = (((bitFieldUInt32 >> 9) & 0x01) == 1);
            _PinProtectIndicatorsForEarphones = (((bitFieldUInt32 >> 10) & 0x01) == 1);
            _PinProtectIndicatorsInNormalMode = (((bitFieldUInt32 >> 11) & 0x01) == 1);
            _PinProtectIndicatorsInSearchMode = (((bitFieldUInt32 >> 12) & 0x01) == 1);
            _PinProtectClearAllHistories = (((bitFieldUInt32 >> 13) & 0x01) == 1);
            _PinProtectSettings = (((bitFieldUInt32 >> 14) & 0x01) == 1);
            _PinProtectLanguage = (((bitFieldUInt32 >> 15) & 0x01) == 1);
            _PinProtectBatteryChemistry = (((bitFieldUInt32 >> 16) & 0x01) == 1);
            // For 0x0002BBDF, shifting right by 17 gives 1, so PinProtectSaturation reads true.
            _PinProtectSaturation = (((bitFieldUInt32 >> 17) & 0x01) == 1);

            // Reading stops at offset 28, so any bytes after the 29-byte record are left in the
            // stream for the caller.
            _ChirpDivider = reader.ReadByte();
        }

        /// <summary>
        /// Writes one HmiSettings element with one child per setting, in the order FromXml expects.
        /// Enums go out as their names, or as digits if the value is undefined. Numbers use the
        /// invariant culture, so the text does not depend on the machine's locale.
        /// </summary>
        public override void ToXml(System.Xml.XmlWriter writer)
        {
            // This element name must match the one FromXml requires in ReadStartElement.
            writer.WriteStartElement("HmiSettings");
            // Enums are written by name. Renaming a member changes the text written here, and
            // saved XML that still carries the old name will then make Enum.Parse in FromXml
            // throw.
            writer.WriteElementString("LowAlarmUnitMultiplier", _LowAlarmUnitMultiplier.ToString());
            writer.WriteElementString("HighAlarmUnitMultiplier", _HighAlarmUnitMultiplier.ToString());
            writer.WriteElementString("DangerUnitMultiplier", _DangerUnitMultiplier.ToString());
            writer.WriteElementString("DoseAlarmUnitMultiplier", _DoseAlarmUnitMultiplier.ToString());
            writer.WriteElementString("DoseDangerUnitMultiplier", _DoseDangerUnitMultiplier.ToString());
            writer.WriteElementString("DateFormat", _DateFormat.ToString());
            writer.WriteElementString("TimeFormat", _TimeFormat.ToString());
            writer.WriteElementString("TimeZone", _TimeZone.ToString());
            writer.WriteElementString("SystemUnit", _SystemUnit.ToString());
            // With the invariant culture a bool becomes True or False. FromXml compares against
            // true ignoring case, so both forms read back correctly.
            writer.WriteElementString("AutoSwitchToSearchModeOnAlarmAcknowledgement", _AutoSwitchToSearchModeOnAlarmAcknowledgement.ToString(CultureInfo.InvariantCulture));
            // Written by name in full, even though ToBinary keeps only the lowest bit. An XML
            // round trip therefore keeps values that a binary round trip would narrow.
            writer.WriteElementString("SearchModeUnit", _SearchModeUnit.ToString());
            writer.WriteElementString("UnitlessMode", _UnitlessMode.ToString(CultureInfo.InvariantCulture)); 
            writer.WriteElementString("DisplayRadar", _DisplayRadar.ToString(CultureInfo.InvariantCulture)); 
            writer.WriteElementString("DisplaySettingsMenu", _DisplaySettingsMenu.ToString(CultureInfo.InvariantCulture)); 
            writer.WriteElementString("DisplayAlarmHistoryMenu", _DisplayAlarmHistoryMenu.ToString(CultureInfo.InvariantCulture)); 
            writer.WriteElementString("DisplayFailureHistoryMenu", _DisplayFailureHistoryMenu.ToString(CultureInfo.InvariantCulture)); 
            writer.WriteElementString("DisplayInformationHistoryMenu", _DisplayInformationHistoryMenu.ToString(CultureInfo.InvariantCulture)); 
            writer.WriteElementString("DisplayDoseHistoryMenu", _DisplayDoseHistoryMenu.ToString(CultureInfo.InvariantCulture)); 
            writer.WriteElementString("DisplaySaturationMenu", _DisplaySaturationMenu.ToString(CultureInfo.InvariantCulture)); 
            // Written in full even though only its low six bits reach the binary record.
            writer.WriteElementString("Reserved0", _Reserved0.ToString(CultureInfo.InvariantCulture)); 
            writer.WriteElementString("TrendCurveDisplay", _TrendCurveDisplay.ToString());
            // Written as a Language_1_2_0_3 name, and parsed back with that same type.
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
            // Written as plain decimal, such as 85, with no sign or grouping, which is the form
            // Byte.Parse in FromXml accepts.
            writer.WriteElementString("SpeakerVolumeLevel", _SpeakerVolumeLevel.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("EarphonesVolumeLevel", _EarphonesVolumeLevel.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("FrontScreenBacklightLevel", _FrontScreenBacklightLevel.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("SideScreenBacklightLevel", _SideScreenBacklightLevel.ToString(CultureInfo.InvariantCulture));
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
            // Written even though PinProtectSaturation is not an override. FromXml expects it
            // here, between PinProtectBatteryChemistry and ChirpDivider.
            writer.WriteElementString("PinProtectSaturation", _PinProtectSaturation.ToString(CultureInfo.InvariantCulture));
            // The last child element. FromXml reads it just before the closing tag, so any new
            // element added after it must also be read after ChirpDivider there.
            writer.WriteElementString("ChirpDivider", _ChirpDivider.ToString(CultureInfo.InvariantCulture));
            // Closes HmiSettings. Any enclosing elements are left to the caller.
            writer.WriteEndElement();
        }
        /// <summary>
        /// Reads the element that ToXml writes. The reader must be on the HmiSettings start element
        /// or on whitespace just before it. Fields are assigned directly, so no PropertyChanged is
        /// raised for values that change here.
        /// </summary>
        public override void FromXml(System.Xml.XmlReader reader)
        {
            // Elements are read strictly in sequence, so they must appear in exactly the order
            // ToXml writes them, in no namespace. A missing, renamed or reordered element makes
            // the XmlReader throw an XmlException rather than skip ahead. Fields assigned before
            // the failure keep their new values, so a failed read can leave the object partly
            // overwritten.
            reader.ReadStartElement("HmiSettings");
            // Enum.Parse matches names case-sensitively and throws ArgumentException for a name
            // the enum does not define. It also accepts plain digits, so an undefined value that
            // ToXml wrote as a number reads back unchanged.
            _LowAlarmUnitMultiplier = (UnitMultiplier)Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("LowAlarmUnitMultiplier", ""));
            // Each ReadElementContentAsString call also moves past the element's end tag. That is
            // what lets the next call find the following sibling.
            _HighAlarmUnitMultiplier = (UnitMultiplier)Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("HighAlarmUnitMultiplier", ""));
            _DangerUnitMultiplier = (UnitMultiplier)Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("DangerUnitMultiplier", ""));
            _DoseAlarmUnitMultiplier = (UnitMultiplier)Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("DoseAlarmUnitMultiplier", ""));
            _DoseDangerUnitMultiplier = (UnitMultiplier)Enum.Parse(typeof(UnitMultiplier), reader.ReadElementContentAsString("DoseDangerUnitMultiplier", ""));
            _DateFormat = (DateFormat)Enum.Parse(typeof(DateFormat), reader.ReadElementContentAsString("DateFormat", ""));
            _TimeFormat = (TimeFormat)Enum.Parse(typeof(TimeFormat), reader.ReadElementContentAsString("TimeFormat", ""));
            _TimeZone = (TimeZone)Enum.Parse(typeof(TimeZone), reader.ReadElementContentAsString("TimeZone", ""));
            _SystemUnit = (SystemUnit)Enum.Parse(typeof(SystemUnit), reader.ReadElementContentAsString("SystemUnit", ""));
            // Text equal to true in any case gives true. Anything else, including 1, yes or an
            // empty element, gives false without an exception, unlike the numeric elements, which
            // throw on bad text.
            _AutoSwitchToSearchModeOnAlarmAcknowledgement = (reader.ReadElementContentAsString("AutoSwitchToSearchModeOnAlarmAcknowledgement", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            // Parsed by name, so the XML form can carry any SearchModeUnit value, but only its
            // lowest bit reaches the binary record.
            _SearchModeUnit = (SearchModeUnit)Enum.Parse(typeof(SearchModeUnit), reader.ReadElementContentAsString("SearchModeUnit", ""));
            _UnitlessMode = (reader.ReadElementContentAsString("UnitlessMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _DisplayRadar = (reader.ReadElementContentAsString("DisplayRadar", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _DisplaySettingsMenu = (reader.ReadElementContentAsString("DisplaySettingsMenu", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _DisplayAlarmHistoryMenu = (reader.ReadElementContentAsString("DisplayAlarmHistoryMenu", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _DisplayFailureHistoryMenu = (reader.ReadElementContentAsString("DisplayFailureHistoryMenu", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _DisplayInformationHistoryMenu = (reader.ReadElementContentAsString("DisplayInformationHistoryMenu", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _DisplayDoseHistoryMenu = (reader.ReadElementContentAsString("DisplayDoseHistoryMenu", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _DisplaySaturationMenu = (reader.ReadElementContentAsString("DisplaySaturationMenu", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            // The XML form keeps the full 32-bit value, but only six bits survive ToBinary. A
            // Reserved0 of 70 read here reaches the device as 6 (70 & 0x3F).
            _Reserved0 = UInt32.Parse(reader.ReadElementContentAsString("Reserved0", ""), CultureInfo.InvariantCulture);
            _TrendCurveDisplay = (TrendCurveDisplay)Enum.Parse(typeof(TrendCurveDisplay), reader.ReadElementContentAsString("TrendCurveDisplay", ""));
            // Parsed with the same Language_1_2_0_3 type that ToXml wrote it from, so a name
            // written by ToXml reads back to the same member.
            _Language = (Language_1_2_0_3)Enum.Parse(typeof(Language_1_2_0_3), reader.ReadElementContentAsString("Language", ""));
            // The discreet-mode flags are read in the same order ToXml writes them. This is also
            // their bit order in the byte at offset 13.
            _AllowAlarmVibrationInDiscreetMode = (reader.ReadElementContentAsString("AllowAlarmVibrationInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _AllowAlarmSoundInDiscreetMode = (reader.ReadElementContentAsString("AllowAlarmSoundInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _AllowAlarmLedInDiscreetMode = (reader.ReadElementContentAsString("AllowAlarmLedInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _AllowChirpVibrationInDiscreetMode = (reader.ReadElementContentAsString("AllowChirpVibrationInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _AllowChirpSoundInDiscreetMode = (reader.ReadElementContentAsString("AllowChirpSoundInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _AllowChirpLedInDiscreetMode = (reader.ReadElementContentAsString("AllowChirpLedInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _AllowAlarmSoundInEarphonesInDiscreetMode = (reader.ReadElementContentAsString("AllowAlarmSoundInEarphonesInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _AllowChirpSoundInEarphonesInDiscreetMode = (reader.ReadElementContentAsString("AllowChirpSoundInEarphonesInDiscreetMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            // The normal-mode flags follow, in the same order as their bits in the byte at offset
            // 14.
            _UseAlarmVibrationInNormalMode = (reader.ReadElementContentAsString("UseAlarmVibrationInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseAlarmSoundInNormalMode = (reader.ReadElementContentAsString("UseAlarmSoundInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseAlarmLedInNormalMode = (reader.ReadElementContentAsString("UseAlarmLedInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseChirpVibrationInNormalMode = (reader.ReadElementContentAsString("UseChirpVibrationInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseChirpSoundInNormalMode = (reader.ReadElementContentAsString("UseChirpSoundInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseChirpLedInNormalMode = (reader.ReadElementContentAsString("UseChirpLedInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseAlarmSoundInEarphonesInNormalMode = (reader.ReadElementContentAsString("UseAlarmSoundInEarphonesInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseChirpSoundInEarphonesInNormalMode = (reader.ReadElementContentAsString("UseChirpSoundInEarphonesInNormalMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            // The search-mode flags follow, in the same order as their bits in the byte at offset
            // 15.
            _UseAlarmVibrationInSearchMode = (reader.ReadElementContentAsString("UseAlarmVibrationInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseAlarmSoundInSearchMode = (reader.ReadElementContentAsString("UseAlarmSoundInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseAlarmLedInSearchMode = (reader.ReadElementContentAsString("UseAlarmLedInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseChirpVibrationInSearchMode = (reader.ReadElementContentAsString("UseChirpVibrationInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseChirpSoundInSearchMode = (reader.ReadElementContentAsString("UseChirpSoundInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseChirpLedInSearchMode = (reader.ReadElementContentAsString("UseChirpLedInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseAlarmSoundInEarphonesInSearchMode = (reader.ReadElementContentAsString("UseAlarmSoundInEarphonesInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            _UseChirpSoundInEarphonesInSearchMode = (reader.ReadElementContentAsString("UseChirpSoundInEarphonesInSearchMode", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            // Byte.Parse throws FormatException for non-numeric text and OverflowException below 0
            // or above 255, so these four elements must hold 0 to 255.
            _SpeakerVolumeLevel = Byte.Parse(reader.ReadElementContentAsString("SpeakerVolumeLevel", ""), CultureInfo.InvariantCulture);
            _EarphonesVolumeLevel = Byte.Parse(reader.ReadElementContentAsString("EarphonesVolumeLevel", ""), CultureInfo.InvariantCulture);
            _FrontScreenBacklightLevel = Byte.Parse(reader.ReadElementContentAsString("FrontScreenBacklightLevel", ""), CultureInfo.InvariantCulture);
            _SideScreenBacklightLevel = Byte.Parse(reader.ReadElementContentAsString("SideScreenBacklightLevel", ""), CultureInfo.InvariantCulture);
            // UInt32.Parse accepts 0 to 4294967295. A minus sign, a fraction or anything larger
            // throws.
            _PinCode = UInt32.Parse(reader.ReadElementContentAsString("PinCode", ""), CultureInfo.InvariantCulture);
            // The eighteen PIN-protection flags follow, in the order of their bits 0 to 17 in the
            // field at offsets 24 to 27.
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
            // The last boolean element. A missing element here throws before ChirpDivider is read,
            // leaving the earlier fields already replaced.
            _PinProtectSaturation = (reader.ReadElementContentAsString("PinProtectSaturation", "").Equals("true", StringComparison.OrdinalIgnoreCase));
            // Same rule as the level elements: text from 0 to 255, or Byte.Parse throws.
            _ChirpDivider = Byte.Parse(reader.ReadElementContentAsString("ChirpDivider", ""), CultureInfo.InvariantCulture);
            // Consumes the closing HmiSettings tag, leaving the reader on whatever follows it.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Returns null, so no byte count is reported for this layout. ToBinary itself always
        /// writes 29 bytes.
        /// </summary>
        public override UInt32? GetBinaryByteSize()
        {
            // The nullable return lets this method report no size at all. Here that is the only
            // result, whatever values the object holds.
            return null;
        }
    }
}
