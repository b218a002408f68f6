/*
 * Keeps one device information record for older firmware and converts it three ways: properties
 * that notify listeners, a positional binary form, and an XML form with one element per field.
 * ToBinary and FromBinary must walk the fields in the same order and with the same widths. FromXml
 * must consume exactly the element sequence that ToXml produces, so adding, removing or retyping a
 * field means changing all four methods together. The binary layout is fixed apart from the
 * version's own bytes; the offsets given below start at the flag word and assume the four-byte
 * version that the class summary gives. Beyond the backing fields and the PropertyChanged
 * handlers, the class holds no state.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Xml;

namespace Eldalio.AccuRad.PrdComm
{
    /// <summary>
    /// Device information as firmware before 1.1.0.3 sends it. No document fixes the wire order,
    /// so the fields go in the order DeviceInformation declares them, little-endian: one UInt16
    /// packing the fourteen Default* flags (bits 0-13, in declaration order), Reserved1 (bit 14)
    /// and CustomMessage (bit 15); the seven memory UInt16s; SoftwareVersion (4 bytes, most
    /// significant part first); SoftwareNumber (UInt32); HardwareVersion (byte); for alarms,
    /// failures, information and measurements the UInt16 maximum in the log followed by the byte
    /// maximum in one frame; SpectrumSize and SpectrumDepth (UInt16). 41 bytes in all.
    /// </summary>
    public class DeviceInformation_1_0_0_0 : DeviceInformation
    {
        #region Member Fields and Properties and accompanying events

        /// <summary>
        /// Each of these fourteen flags is a single bit in the binary form, but a separate element
        /// holding True or False in the XML form.
        /// </summary>
        private Boolean _DefaultFactorySettings;
        private Boolean _DefaultAcquisitionSettings;
        private Boolean _DefaultBehaviorSettings;
        private Boolean _DefaultLowRangeCalibrationSettings;
        private Boolean _DefaultLowRangeAlgorithmSettings;
        private Boolean _DefaultHighRangeSettings;
        private Boolean _DefaultMiscellaneousInternalSettings;
        private Boolean _DefaultBatteriesSettings;
        private Boolean _DefaultOperatingThresholdsSettings;
        private Boolean _DefaultHmiSettings;
        private Boolean _DefaultEventsFeedbackSettings;
        private Boolean _DefaultBluetoothSettings;
        private Boolean _DefaultLogsSettings;
        private Boolean _DefaultMagnetometerSettings;
        private UInt32 _Reserved1;
        private Boolean _CustomMessage;
        /// <summary>
        /// The seven memory and size values are plain UInt16s; in the binary form they take offsets
        /// 2 through 15, two bytes each, in the order declared.
        /// </summary>
        private UInt16 _MemoryMappingVersion;
        private UInt16 _AvailableSettingsMemory;
        private UInt16 _UsedSettingsMemory;
        private UInt16 _AvailableUserMemory;
        private UInt16 _MaximumUserMemoryPacketSize;
        private UInt16 _SplashScreenPictureSize;
        private UInt16 _MaximumSplashScreenPicturePacketSize;
        private Version _SoftwareVersion;
        private UInt32 _SoftwareNumber;
        private Byte _HardwareVersion;
        /// <summary>
        /// Log maxima are UInt16 (0 to 65535) and frame maxima are Byte (0 to 255). Both
        /// serializers keep these widths, so an XML frame maximum of 256 fails Byte.Parse with an
        /// OverflowException.
        /// </summary>
        private UInt16 _MaxAlarmEventsInLog;
        private Byte _MaxAlarmEventsInFrame;
        private UInt16 _MaxFailureEventsInLog;
        private Byte _MaxFailureEventsInFrame;
        private UInt16 _MaxInformationEventsInLog;
        private Byte _MaxInformationEventsInFrame;
        private UInt16 _MaxMeasurementsInLog;
        private Byte _MaxMeasurementsInFrame;
        /// <summary>
        /// These are the last two fields; in the binary form SpectrumSize takes offsets 37-38 and
        /// SpectrumDepth takes 39-40.
        /// </summary>
        private UInt16 _SpectrumSize;
        private UInt16 _SpectrumDepth;

        /// <summary>
        /// Raised only on a real change. FromBinary and FromXml assign the fields directly and
        /// raise nothing.
        /// </summary>
        public override event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter below has the same shape: compare with the backing field, store, then raise
        /// PropertyChanged with the property name as a string literal. A renamed property therefore
        /// keeps announcing its old name until the literal is changed too.
        /// </summary>
        public override Boolean DefaultFactorySettings
        {
            get { return _DefaultFactorySettings; }
            set { if (_DefaultFactorySettings != value) { _DefaultFactorySettings = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DefaultFactorySettings")); } }
        }

        public override Boolean DefaultAcquisitionSettings
        {
            get { return _DefaultAcquisitionSettings; }
            set { if (_DefaultAcquisitionSettings != value) { _DefaultAcquisitionSettings = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DefaultAcquisitionSettings")); } }
        }

        public override Boolean DefaultBehaviorSettings
        {
            get { return _DefaultBehaviorSettings; }
            set { if (_DefaultBehaviorSettings != value) { _DefaultBehaviorSettings = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DefaultBehaviorSettings")); } }
        }

        public override Boolean DefaultLowRangeCalibrationSettings
        {
            get { return _DefaultLowRangeCalibrationSettings; }
            set { if (_DefaultLowRangeCalibrationSettings != value) { _DefaultLowRangeCalibrationSettings = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DefaultLowRangeCalibrationSettings")); } }
        }

        public override Boolean DefaultLowRangeAlgorithmSettings
        {
            get { return _DefaultLowRangeAlgorithmSettings; }
            set { if (_DefaultLowRangeAlgorithmSettings != value) { _DefaultLowRangeAlgorithmSettings = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DefaultLowRangeAlgorithmSettings")); } }
        }

        public override Boolean DefaultHighRangeSettings
        {
            get { return _DefaultHighRangeSettings; }
            set { if (_DefaultHighRangeSettings != value) { _DefaultHighRangeSettings = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DefaultHighRangeSettings")); } }
        }

        public override Boolean DefaultMiscellaneousInternalSettings
        {
            get { return _DefaultMiscellaneousInternalSettings; }
            set { if (_DefaultMiscellaneousInternalSettings != value) { _DefaultMiscellaneousInternalSettings = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DefaultMiscellaneousInternalSettings")); } }
        }

        public override Boolean DefaultBatteriesSettings
        {
            get { return _DefaultBatteriesSettings; }
            set { if (_DefaultBatteriesSettings != value) { _DefaultBatteriesSettings = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DefaultBatteriesSettings")); } }
        }

        public override Boolean DefaultOperatingThresholdsSettings
        {
            get { return _DefaultOperatingThresholdsSettings; }
            set { if (_DefaultOperatingThresholdsSettings != value) { _DefaultOperatingThresholdsSettings = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DefaultOperatingThresholdsSettings")); } }
        }

        public override Boolean DefaultHmiSettings
        {
            get { return _DefaultHmiSettings; }
            set { if (_DefaultHmiSettings != value) { _DefaultHmiSettings = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DefaultHmiSettings")); } }
        }

        public override Boolean DefaultEventsFeedbackSettings
        {
            get { return _DefaultEventsFeedbackSettings; }
            set { if (_DefaultEventsFeedbackSettings != value) { _DefaultEventsFeedbackSettings = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DefaultEventsFeedbackSettings")); } }
        }

        public override Boolean DefaultBluetoothSettings
        {
            get { return _DefaultBluetoothSettings; }
            set { if (_DefaultBluetoothSettings != value) { _DefaultBluetoothSettings = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DefaultBluetoothSettings")); } }
        }

        public override Boolean DefaultLogsSettings
        {
            get { return _DefaultLogsSettings; }
            set { if (_DefaultLogsSettings != value) { _DefaultLogsSettings = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DefaultLogsSettings")); } }
        }

        public override Boolean DefaultMagnetometerSettings
        {
            get { return _DefaultMagnetometerSettings; }
            set { if (_DefaultMagnetometerSettings != value) { _DefaultMagnetometerSettings = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("DefaultMagnetometerSettings")); } }
        }

        /// <summary>
        /// Accepts any UInt32, but ToBinary keeps only the lowest bit. A value of 3 sends bit 14
        /// set (0x4000) and 2 sends it clear; FromBinary then gives back 1 and 0.
        /// </summary>
        public override UInt32 Reserved1
        {
            get { return _Reserved1; }
            set { if (_Reserved1 != value) { _Reserved1 = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Reserved1")); } }
        }

        /// <summary>
        /// CustomMessage is the top bit of the flag word: on its own it makes 0x8000.
        /// </summary>
        public override Boolean CustomMessage
        {
            get { return _CustomMessage; }
            set { if (_CustomMessage != value) { _CustomMessage = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("CustomMessage")); } }
        }

        /// <summary>
        /// MemoryMappingVersion is the first value after the flag word in the binary form, and it
        /// follows CustomMessage in XML.
        /// </summary>
        public override UInt16 MemoryMappingVersion
        {
            get { return _MemoryMappingVersion; }
            set { if (_MemoryMappingVersion != value) { _MemoryMappingVersion = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MemoryMappingVersion")); } }
        }

        /// <summary>
        /// None of the memory setters checks one value against another: UsedSettingsMemory may
        /// exceed AvailableSettingsMemory, and a packet size may exceed its memory size.
        /// </summary>
        public override UInt16 AvailableSettingsMemory
        {
            get { return _AvailableSettingsMemory; }
            set { if (_AvailableSettingsMemory != value) { _AvailableSettingsMemory = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AvailableSettingsMemory")); } }
        }

        public override UInt16 UsedSettingsMemory
        {
            get { return _UsedSettingsMemory; }
            set { if (_UsedSettingsMemory != value) { _UsedSettingsMemory = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UsedSettingsMemory")); } }
        }

        public override UInt16 AvailableUserMemory
        {
            get { return _AvailableUserMemory; }
            set { if (_AvailableUserMemory != value) { _AvailableUserMemory = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AvailableUserMemory")); } }
        }

        public override UInt16 MaximumUserMemoryPacketSize
        {
            get { return _MaximumUserMemoryPacketSize; }
            set { if (_MaximumUserMemoryPacketSize != value) { _MaximumUserMemoryPacketSize = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MaximumUserMemoryPacketSize")); } }
        }

        public override UInt16 SplashScreenPictureSize
        {
            get { return _SplashScreenPictureSize; }
            set { if (_SplashScreenPictureSize != value) { _SplashScreenPictureSize = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SplashScreenPictureSize")); } }
        }

        public override UInt16 MaximumSplashScreenPicturePacketSize
        {
            get { return _MaximumSplashScreenPicturePacketSize; }
            set { if (_MaximumSplashScreenPicturePacketSize != value) { _MaximumSplashScreenPicturePacketSize = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MaximumSplashScreenPicturePacketSize")); } }
        }

        /// <summary>
        /// The setter compares references, not version parts. Assigning a new Version equal in
        /// every part to the current one still replaces the field and raises PropertyChanged.
        /// </summary>
        public override Version SoftwareVersion
        {
            get { return _SoftwareVersion; }
            // Null throws, so the serializers can call into the version unchecked.
            set { if (value == null) throw new ArgumentException("value can't be null"); if (!object.ReferenceEquals(_SoftwareVersion, value)) { _SoftwareVersion = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SoftwareVersion")); } }
        }

        /// <summary>
        /// Takes four bytes in the binary form, lowest first: 0x01020304 goes out as 04 03 02 01.
        /// </summary>
        public override UInt32 SoftwareNumber
        {
            get { return _SoftwareNumber; }
            set { if (_SoftwareNumber != value) { _SoftwareNumber = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SoftwareNumber")); } }
        }

        /// <summary>
        /// Takes one byte in both forms, so its range is 0 to 255.
        /// </summary>
        public override Byte HardwareVersion
        {
            get { return _HardwareVersion; }
            set { if (_HardwareVersion != value) { _HardwareVersion = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("HardwareVersion")); } }
        }

        /// <summary>
        /// The alarm, failure, information and measurement maxima are four independent pairs built
        /// the same way; no setter relates a frame maximum to its log maximum.
        /// </summary>
        public override UInt16 MaxAlarmEventsInLog
        {
            get { return _MaxAlarmEventsInLog; }
            set { if (_MaxAlarmEventsInLog != value) { _MaxAlarmEventsInLog = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MaxAlarmEventsInLog")); } }
        }

        public override Byte MaxAlarmEventsInFrame
        {
            get { return _MaxAlarmEventsInFrame; }
            set { if (_MaxAlarmEventsInFrame != value) { _MaxAlarmEventsInFrame = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MaxAlarmEventsInFrame")); } }
        }

        public override UInt16 MaxFailureEventsInLog
        {
            get { return _MaxFailureEventsInLog; }
            set { if (_MaxFailureEventsInLog != value) { _MaxFailureEventsInLog = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MaxFailureEventsInLog")); } }
        }

        public override Byte MaxFailureEventsInFrame
        {
            get { return _MaxFailureEventsInFrame; }
            set { if (_MaxFailureEventsInFrame != value) { _MaxFailureEventsInFrame = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MaxFailureEventsInFrame")); } }
        }

        public override UInt16 MaxInformationEventsInLog
        {
            get { return _MaxInformationEventsInLog; }
            set { if (_MaxInformationEventsInLog != value) { _MaxInformationEventsInLog = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MaxInformationEventsInLog")); } }
        }

        public override Byte MaxInformationEventsInFrame
        {
            get { return _MaxInformationEventsInFrame; }
            set { if (_MaxInformationEventsInFrame != value) { _MaxInformationEventsInFrame = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MaxInformationEventsInFrame")); } }
        }

        public override UInt16 MaxMeasurementsInLog
        {
            get { return _MaxMeasurementsInLog; }
            set { if (_MaxMeasurementsInLog != value) { _MaxMeasurementsInLog = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MaxMeasurementsInLog")); } }
        }

        public override Byte MaxMeasurementsInFrame
        {
            get { return _MaxMeasurementsInFrame; }
            set { if (_MaxMeasurementsInFrame != value) { _MaxMeasurementsInFrame = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MaxMeasurementsInFrame")); } }
        }

        public override UInt16 SpectrumSize
        {
            get { return _SpectrumSize; }
            set { if (_SpectrumSize != value) { _SpectrumSize = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SpectrumSize")); } }
        }

        /// <summary>
        /// SpectrumDepth is last in every form: it gives the final two bytes of the binary record
        /// and the final child element in XML.
        /// </summary>
        public override UInt16 SpectrumDepth
        {
            get { return _SpectrumDepth; }
            set { if (_SpectrumDepth != value) { _SpectrumDepth = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SpectrumDepth")); } }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Starts every number and flag at zero, so a fresh record serializes as a zero flag word
        /// followed by zeros, apart from whatever the empty version writes.
        /// </summary>
        public DeviceInformation_1_0_0_0()
        {
            _DefaultFactorySettings = false;
            _DefaultAcquisitionSettings = false;
            _DefaultBehaviorSettings = false;
            _DefaultLowRangeCalibrationSettings = false;
            _DefaultLowRangeAlgorithmSettings = false;
            _DefaultHighRangeSettings = false;
            _DefaultMiscellaneousInternalSettings = false;
            _DefaultBatteriesSettings = false;
            _DefaultOperatingThresholdsSettings = false;
            _DefaultHmiSettings = false;
            _DefaultEventsFeedbackSettings = false;
            _DefaultBluetoothSettings = false;
            _DefaultLogsSettings = false;
            _DefaultMagnetometerSettings = false;
            _Reserved1 = 0;
            _CustomMessage = false;
            _MemoryMappingVersion = 0;
            _AvailableSettingsMemory = 0;
            _UsedSettingsMemory = 0;
            _AvailableUserMemory = 0;
            _MaximumUserMemoryPacketSize = 0;
            _SplashScreenPictureSize = 0;
            _MaximumSplashScreenPicturePacketSize = 0;
            // Each record gets its own Version instance. FromBinary and FromXml call into this
            // instance instead of replacing it, so one instance shared between two records would
            // let reading into one change the other.
            _SoftwareVersion = new Version();
            _SoftwareNumber = 0;
            _HardwareVersion = 0;
            _MaxAlarmEventsInLog = 0;
            _MaxAlarmEventsInFrame = 0;
            _MaxFailureEventsInLog = 0;
            _MaxFailureEventsInFrame = 0;
            _MaxInformationEventsInLog = 0;
            _MaxInformationEventsInFrame = 0;
            _MaxMeasurementsInLog = 0;
            _MaxMeasurementsInFrame = 0;
            _SpectrumSize = 0;
            _SpectrumDepth = 0;
        }

        #endregion

        #region IBinarySerializable

        /// <summary>
        /// Writes the record through BinaryWriter, which stores each integer lowest byte first and
        /// adds no length prefix or separators. A reader can therefore find fields only by
        /// position, and the order here must match FromBinary field for field.
        /// </summary>
        public override void ToBinary(BinaryWriter writer)
        {
            // Flag i of the declaration order goes to bit i: DefaultFactorySettings and
            // DefaultAcquisitionSettings alone give 0x0003. Only bit 0 of Reserved1 is sent.
            UInt16 flags = 0;
            // Each bool becomes 0 or 1 before the shift, so each OR sets at most one bit.
            flags |= (UInt16)((_DefaultFactorySettings ? 1 : 0) << 0);
            flags |= (UInt16)((_DefaultAcquisitionSettings ? 1 : 0) << 1);
            flags |= (UInt16)((_DefaultBehaviorSettings ? 1 : 0) << 2);
            flags |= (UInt16)((_DefaultLowRangeCalibrationSettings ? 1 : 0) << 3);
            flags |= (UInt16)((_DefaultLowRangeAlgorithmSettings ? 1 : 0) << 4);
            flags |= (UInt16)((_DefaultHighRangeSettings ? 1 : 0) << 5);
            flags |= (UInt16)((_DefaultMiscellaneousInternalSettings ? 1 : 0) << 6);
            flags |= (UInt16)((_DefaultBatteriesSettings ? 1 : 0) << 7);
            flags |= (UInt16)((_DefaultOperatingThresholdsSettings ? 1 : 0) << 8);
            flags |= (UInt16)((_DefaultHmiSettings ? 1 : 0) << 9);
            flags |= (UInt16)((_DefaultEventsFeedbackSettings ? 1 : 0) << 10);
            flags |= (UInt16)((_DefaultBluetoothSettings ? 1 : 0) << 11);
            flags |= (UInt16)((_DefaultLogsSettings ? 1 : 0) << 12);
            flags |= (UInt16)((_DefaultMagnetometerSettings ? 1 : 0) << 13);
            // _Reserved1 & 1 is a uint that shifts to 0 or 0x4000, and the cast to UInt16 keeps
            // that value unchanged.
            flags |= (UInt16)((_Reserved1 & 1) << 14);
            // With every flag, bit 0 of Reserved1 and CustomMessage all set, the word is 0xFFFF.
            flags |= (UInt16)((_CustomMessage ? 1 : 0) << 15);
            // The word takes bytes 0 and 1, low byte first: 0x8003 is written as 03 80.
            writer.Write(flags);

            // MemoryMappingVersion = 1 appears as 01 00 at offsets 2 and 3.
            writer.Write(_MemoryMappingVersion);
            writer.Write(_AvailableSettingsMemory);
            writer.Write(_UsedSettingsMemory);
            writer.Write(_AvailableUserMemory);
            writer.Write(_MaximumUserMemoryPacketSize);
            writer.Write(_SplashScreenPictureSize);
            writer.Write(_MaximumSplashScreenPicturePacketSize);
            // The version writes itself starting at offset 16, so the position of every later
            // field depends on how many bytes it writes.
            _SoftwareVersion.ToBinary(writer);
            writer.Write(_SoftwareNumber);
            writer.Write(_HardwareVersion);
            // Each log maximum (two bytes) is followed by its frame maximum (one byte). Alarms
            // take offsets 25-27, failures 28-30, information 31-33 and measurements 34-36; a log
            // maximum of 300 is written 2C 01.
            writer.Write(_MaxAlarmEventsInLog);
            writer.Write(_MaxAlarmEventsInFrame);
            writer.Write(_MaxFailureEventsInLog);
            writer.Write(_MaxFailureEventsInFrame);
            writer.Write(_MaxInformationEventsInLog);
            writer.Write(_MaxInformationEventsInFrame);
            writer.Write(_MaxMeasurementsInLog);
            writer.Write(_MaxMeasurementsInFrame);
            writer.Write(_SpectrumSize);
            // SpectrumDepth ends the record at offset 40; nothing else is written.
            writer.Write(_SpectrumDepth);
        }

        /// <summary>
        /// Reads the fields back in ToBinary's order. If the stream ends early, BinaryReader throws
        /// EndOfStreamException; fields read before that keep their new values and the rest keep
        /// their old ones, so the record is left partly overwritten.
        /// </summary>
        public override void FromBinary(BinaryReader reader)
        {
            // The flag word is read first, and it is the only source of the sixteen flag fields in
            // the binary form.
            UInt16 flags = reader.ReadUInt16();
            // A flag word of 0x8003 sets DefaultFactorySettings, DefaultAcquisitionSettings and
            // CustomMessage, clears the other twelve Default* flags and makes Reserved1 0.
            _DefaultFactorySettings = ((flags >> 0) & 1) != 0;
            _DefaultAcquisitionSettings = ((flags >> 1) & 1) != 0;
            _DefaultBehaviorSettings = ((flags >> 2) & 1) != 0;
            _DefaultLowRangeCalibrationSettings = ((flags >> 3) & 1) != 0;
            _DefaultLowRangeAlgorithmSettings = ((flags >> 4) & 1) != 0;
            _DefaultHighRangeSettings = ((flags >> 5) & 1) != 0;
            _DefaultMiscellaneousInternalSettings = ((flags >> 6) & 1) != 0;
            _DefaultBatteriesSettings = ((flags >> 7) & 1) != 0;
            _DefaultOperatingThresholdsSettings = ((flags >> 8) & 1) != 0;
            _DefaultHmiSettings = ((flags >> 9) & 1) != 0;
            _DefaultEventsFeedbackSettings = ((flags >> 10) & 1) != 0;
            _DefaultBluetoothSettings = ((flags >> 11) & 1) != 0;
            _DefaultLogsSettings = ((flags >> 12) & 1) != 0;
            _DefaultMagnetometerSettings = ((flags >> 13) & 1) != 0;
            // Only 0 or 1 can come back, so any higher bits Reserved1 held before the read are
            // lost.
            _Reserved1 = (UInt32)((flags >> 14) & 1);
            _CustomMessage = ((flags >> 15) & 1) != 0;

            // These are offsets 2 through 15, in ToBinary's order. All seven are UInt16, so
            // swapping two of these lines would exchange their values without any error.
            _MemoryMappingVersion = reader.ReadUInt16();
            _AvailableSettingsMemory = reader.ReadUInt16();
            _UsedSettingsMemory = reader.ReadUInt16();
            _AvailableUserMemory = reader.ReadUInt16();
            _MaximumUserMemoryPacketSize = reader.ReadUInt16();
            _SplashScreenPictureSize = reader.ReadUInt16();
            // MaximumSplashScreenPicturePacketSize is the last of the seven and ends at offset 15,
            // just before the version.
            _MaximumSplashScreenPicturePacketSize = reader.ReadUInt16();
            // The version is filled in place.
            _SoftwareVersion.FromBinary(reader);
            // Read right after the version: if the version consumes a different byte count than
            // the one that wrote it, this field and every later one start at the wrong offset.
            _SoftwareNumber = reader.ReadUInt32();
            // HardwareVersion is a single byte at offset 24, read between two multi-byte fields.
            _HardwareVersion = reader.ReadByte();
            _MaxAlarmEventsInLog = reader.ReadUInt16();
            // ReadByte here and ReadUInt16 for each log maximum mirror the Byte and UInt16 writes
            // in ToBinary; if they differ, all later fields shift.
            _MaxAlarmEventsInFrame = reader.ReadByte();
            _MaxFailureEventsInLog = reader.ReadUInt16();
            _MaxFailureEventsInFrame = reader.ReadByte();
            _MaxInformationEventsInLog = reader.ReadUInt16();
            _MaxInformationEventsInFrame = reader.ReadByte();
            _MaxMeasurementsInLog = reader.ReadUInt16();
            _MaxMeasurementsInFrame = reader.ReadByte();
            _SpectrumSize = reader.ReadUInt16();
            // The reader stops right after SpectrumDepth, and any bytes that follow are left for
            // the caller.
            _SpectrumDepth = reader.ReadUInt16();
        }

        #endregion

        #region IXmlSerializable

        /// <summary>
        /// Writes one child element per field, in the same order as the binary form, all as
        /// invariant-culture text: flags as True or False and numbers as plain decimal, so the
        /// output is the same under any culture. Nothing here starts, flushes or closes the
        /// document.
        /// </summary>
        public override void ToXml(XmlWriter writer)
        {
            // Both versions write the same root name, as the event records do.
            writer.WriteStartElement("DeviceInformation");
            // Element names repeat the property names, and FromXml looks for the same literals, so
            // changing a name on one side only makes reading throw.
            writer.WriteElementString("DefaultFactorySettings", _DefaultFactorySettings.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DefaultAcquisitionSettings", _DefaultAcquisitionSettings.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DefaultBehaviorSettings", _DefaultBehaviorSettings.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DefaultLowRangeCalibrationSettings", _DefaultLowRangeCalibrationSettings.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DefaultLowRangeAlgorithmSettings", _DefaultLowRangeAlgorithmSettings.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DefaultHighRangeSettings", _DefaultHighRangeSettings.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DefaultMiscellaneousInternalSettings", _DefaultMiscellaneousInternalSettings.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DefaultBatteriesSettings", _DefaultBatteriesSettings.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DefaultOperatingThresholdsSettings", _DefaultOperatingThresholdsSettings.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DefaultHmiSettings", _DefaultHmiSettings.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DefaultEventsFeedbackSettings", _DefaultEventsFeedbackSettings.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DefaultBluetoothSettings", _DefaultBluetoothSettings.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DefaultLogsSettings", _DefaultLogsSettings.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("DefaultMagnetometerSettings", _DefaultMagnetometerSettings.ToString(CultureInfo.InvariantCulture));
            // Reserved1 goes out whole here: 6 is written as "6" and FromXml reads back 6, while
            // the binary form keeps only bit 0 and would return 0.
            writer.WriteElementString("Reserved1", _Reserved1.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("CustomMessage", _CustomMessage.ToString(CultureInfo.InvariantCulture));
            // For these unsigned integers, ToString(InvariantCulture) gives plain decimal digits
            // with no group separators, which the Parse calls in FromXml accept.
            writer.WriteElementString("MemoryMappingVersion", _MemoryMappingVersion.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AvailableSettingsMemory", _AvailableSettingsMemory.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("UsedSettingsMemory", _UsedSettingsMemory.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("AvailableUserMemory", _AvailableUserMemory.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("MaximumUserMemoryPacketSize", _MaximumUserMemoryPacketSize.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("SplashScreenPictureSize", _SplashScreenPictureSize.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("MaximumSplashScreenPicturePacketSize", _MaximumSplashScreenPicturePacketSize.ToString(CultureInfo.InvariantCulture));
            // SoftwareVersion is the one nested element: this method opens and closes the wrapper,
            // and the version writes only its content inside it.
            writer.WriteStartElement("SoftwareVersion");
            _SoftwareVersion.ToXml(writer);
            writer.WriteEndElement();
            // SoftwareNumber can reach 4294967295 in XML, and UInt32.Parse in FromXml reads that
            // back unchanged.
            writer.WriteElementString("SoftwareNumber", _SoftwareNumber.ToString(CultureInfo.InvariantCulture));
            // HardwareVersion and the frame maxima are Bytes, so they appear in the text as 0 to
            // 255.
            writer.WriteElementString("HardwareVersion", _HardwareVersion.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("MaxAlarmEventsInLog", _MaxAlarmEventsInLog.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("MaxAlarmEventsInFrame", _MaxAlarmEventsInFrame.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("MaxFailureEventsInLog", _MaxFailureEventsInLog.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("MaxFailureEventsInFrame", _MaxFailureEventsInFrame.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("MaxInformationEventsInLog", _MaxInformationEventsInLog.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("MaxInformationEventsInFrame", _MaxInformationEventsInFrame.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("MaxMeasurementsInLog", _MaxMeasurementsInLog.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("MaxMeasurementsInFrame", _MaxMeasurementsInFrame.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("SpectrumSize", _SpectrumSize.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString("SpectrumDepth", _SpectrumDepth.ToString(CultureInfo.InvariantCulture));
            // Closes DeviceInformation; finishing the surrounding document is up to the caller.
            writer.WriteEndElement();
        }

        /// <summary>
        /// ReadStartElement moves to content and throws XmlException unless the next element is
        /// DeviceInformation. Each ReadElementContentAsString then checks the local name with an
        /// empty namespace and steps past that element's end tag. That is why a missing, renamed or
        /// reordered element throws instead of being skipped.
        /// </summary>
        public override void FromXml(XmlReader reader)
        {
            // Elements must come in the order ToXml writes them; any flag text other than "true"
            // (in any casing) reads as false.
            reader.ReadStartElement("DeviceInformation");
            // ToXml writes "True", which matches here only because the comparison ignores case.
            _DefaultFactorySettings = string.Equals(reader.ReadElementContentAsString("DefaultFactorySettings", ""), "true", StringComparison.OrdinalIgnoreCase);
            _DefaultAcquisitionSettings = string.Equals(reader.ReadElementContentAsString("DefaultAcquisitionSettings", ""), "true", StringComparison.OrdinalIgnoreCase);
            _DefaultBehaviorSettings = string.Equals(reader.ReadElementContentAsString("DefaultBehaviorSettings", ""), "true", StringComparison.OrdinalIgnoreCase);
            _DefaultLowRangeCalibrationSettings = string.Equals(reader.ReadElementContentAsString("DefaultLowRangeCalibrationSettings", ""), "true", StringComparison.OrdinalIgnoreCase);
            _DefaultLowRangeAlgorithmSettings = string.Equals(reader.ReadElementContentAsString("DefaultLowRangeAlgorithmSettings", ""), "true", StringComparison.OrdinalIgnoreCase);
            _DefaultHighRangeSettings = string.Equals(reader.ReadElementContentAsString("DefaultHighRangeSettings", ""), "true", StringComparison.OrdinalIgnoreCase);
            _DefaultMiscellaneousInternalSettings = string.Equals(reader.ReadElementContentAsString("DefaultMiscellaneousInternalSettings", ""), "true", StringComparison.OrdinalIgnoreCase);
            _DefaultBatteriesSettings = string.Equals(reader.ReadElementContentAsString("DefaultBatteriesSettings", ""), "true", StringComparison.OrdinalIgnoreCase);
            _DefaultOperatingThresholdsSettings = string.Equals(reader.ReadElementContentAsString("DefaultOperatingThresholdsSettings", ""), "true", StringComparison.OrdinalIgnoreCase);
            _DefaultHmiSettings = string.Equals(reader.ReadElementContentAsString("DefaultHmiSettings", ""), "true", StringComparison.OrdinalIgnoreCase);
            _DefaultEventsFeedbackSettings = string.Equals(reader.ReadElementContentAsString("DefaultEventsFeedbackSettings", ""), "true", StringComparison.OrdinalIgnoreCase);
            _DefaultBluetoothSettings = string.Equals(reader.ReadElementContentAsString("DefaultBluetoothSettings", ""), "true", StringComparison.OrdinalIgnoreCase);
            _DefaultLogsSettings = string.Equals(reader.ReadElementContentAsString("DefaultLogsSettings", ""), "true", StringComparison.OrdinalIgnoreCase);
            _DefaultMagnetometerSettings = string.Equals(reader.ReadElementContentAsString("DefaultMagnetometerSettings", ""), "true", StringComparison.OrdinalIgnoreCase);
            // Parse throws FormatException on empty or non-numeric text and OverflowException
            // above 4294967295; fields assigned before the throw keep their new values.
            _Reserved1 = UInt32.Parse(reader.ReadElementContentAsString("Reserved1", ""), CultureInfo.InvariantCulture);
            // CustomMessage follows Reserved1 as in ToXml; if the Reserved1 element fails to
            // parse, the read stops before CustomMessage is touched.
            _CustomMessage = string.Equals(reader.ReadElementContentAsString("CustomMessage", ""), "true", StringComparison.OrdinalIgnoreCase);
            // UInt16 fields take 0 to 65535; "65536" throws OverflowException.
            _MemoryMappingVersion = UInt16.Parse(reader.ReadElementContentAsString("MemoryMappingVersion", ""), CultureInfo.InvariantCulture);
            _AvailableSettingsMemory = UInt16.Parse(reader.ReadElementContentAsString("AvailableSettingsMemory", ""), CultureInfo.InvariantCulture);
            _UsedSettingsMemory = UInt16.Parse(reader.ReadElementContentAsString("UsedSettingsMemory", ""), CultureInfo.InvariantCulture);
            _AvailableUserMemory = UInt16.Parse(reader.ReadElementContentAsString("AvailableUserMemory", ""), CultureInfo.InvariantCulture);
            _MaximumUserMemoryPacketSize = UInt16.Parse(reader.ReadElementContentAsString("MaximumUserMemoryPacketSize", ""), CultureInfo.InvariantCulture);
            _SplashScreenPictureSize = UInt16.Parse(reader.ReadElementContentAsString("SplashScreenPictureSize", ""), CultureInfo.InvariantCulture);
            _MaximumSplashScreenPicturePacketSize = UInt16.Parse(reader.ReadElementContentAsString("MaximumSplashScreenPicturePacketSize", ""), CultureInfo.InvariantCulture);
            // After the version reads its content, the reader must stand on the SoftwareVersion
            // end tag, or ReadEndElement throws XmlException.
            reader.ReadStartElement("SoftwareVersion");
            _SoftwareVersion.FromXml(reader);
            reader.ReadEndElement();
            // SoftwareNumber is read after the SoftwareVersion end tag, the same order ToXml
            // writes.
            _SoftwareNumber = UInt32.Parse(reader.ReadElementContentAsString("SoftwareNumber", ""), CultureInfo.InvariantCulture);
            // Byte fields take 0 to 255; "256" throws OverflowException, here and for each frame
            // maximum below.
            _HardwareVersion = Byte.Parse(reader.ReadElementContentAsString("HardwareVersion", ""), CultureInfo.InvariantCulture);
            _MaxAlarmEventsInLog = UInt16.Parse(reader.ReadElementContentAsString("MaxAlarmEventsInLog", ""), CultureInfo.InvariantCulture);
            _MaxAlarmEventsInFrame = Byte.Parse(reader.ReadElementContentAsString("MaxAlarmEventsInFrame", ""), CultureInfo.InvariantCulture);
            _MaxFailureEventsInLog = UInt16.Parse(reader.ReadElementContentAsString("MaxFailureEventsInLog", ""), CultureInfo.InvariantCulture);
            _MaxFailureEventsInFrame = Byte.Parse(reader.ReadElementContentAsString("MaxFailureEventsInFrame", ""), CultureInfo.InvariantCulture);
            _MaxInformationEventsInLog = UInt16.Parse(reader.ReadElementContentAsString("MaxInformationEventsInLog", ""), CultureInfo.InvariantCulture);
            _MaxInformationEventsInFrame = Byte.Parse(reader.ReadElementContentAsString("MaxInformationEventsInFrame", ""), CultureInfo.InvariantCulture);
            _MaxMeasurementsInLog = UInt16.Parse(reader.ReadElementContentAsString("MaxMeasurementsInLog", ""), CultureInfo.InvariantCulture);
            _MaxMeasurementsInFrame = Byte.Parse(reader.ReadElementContentAsString("MaxMeasurementsInFrame", ""), CultureInfo.InvariantCulture);
            // SpectrumSize and SpectrumDepth close the sequence, as in the binary form.
            _SpectrumSize = UInt16.Parse(reader.ReadElementContentAsString("SpectrumSize", ""), CultureInfo.InvariantCulture);
            _SpectrumDepth = UInt16.Parse(reader.ReadElementContentAsString("SpectrumDepth", ""), CultureInfo.InvariantCulture);
            // Consumes the DeviceInformation end tag, leaving the reader on whatever follows it.
            reader.ReadEndElement();
        }

        #endregion

        /// <summary>
        /// Returns null in every case, so callers get no binary size from this type.
        /// </summary>
        public override UInt32? GetBinaryByteSize()
        {
            return null;
        }
    }
}
