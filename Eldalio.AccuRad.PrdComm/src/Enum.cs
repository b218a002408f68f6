/*
 * Enumerations for the device protocol and settings. Most of them have a byte or ushort backing
 * type, and those numeric values are what the protocol codes stand for. The two unit-family enums
 * are int-based, and DoseUnit uses DoseUnitType to select a conversion branch.
 */
using System;

namespace Eldalio.AccuRad.PrdComm
{
    public enum BatteryChemistry : byte
    {
        Alkaline = 0,
        Nimh = 1,
        Lithium = 2
    }

    public enum BluetoothConnectionMode : byte
    {
        ManualNfc = 0,
        Open = 1
    }

    /// <summary>
    /// Command codes sit in blocks with decimal bases: configuration and misc from 1, control from
    /// 100, measurement from 200, events from 500, custom messages from 600 and doses from 700. A
    /// new command should keep to its block.
    /// </summary>
    public enum CommandId : ushort
    {
        // System configuration commands
        DeviceInformation = 0x0001,
        FactorySettings = 0x0002,
        AcquisitionSettings = 0x0003,
        BehaviorSettings = 0x0004,
        LowRangeCalibrationSettings = 0x0005,
        LowRangeAlgorithmSettings = 0x0006,
        HighRangeAlgorithmSettings = 0x0007,
        OperationalThresholdsSettings = 0x0008,
        HmiSettings = 0x0009,
        EventsFeedbackSettings = 0x000A,
        BluetoothSettings = 0x000B,
        LogsSettings = 0x000C,
        BatteriesSettings = 0x000D,
        MiscellaneousInternalSettings = 0x000E,

        // Misc commands
        UserAreaMemory = 0x000F,
        UserAreaMemoryBlock = 0x0010,
        SplashScreenMemoryBlock = 0x0011,
        TemperatureSensorMemory = 0x0012,
        MemsSettings = 0x0013,

        // Control commands
        RemoteControl = 0x0064,
        UserCommand = 0x0065,
        DateTime = 0x0066,
        ScreenCapture = 0x0067,
        ScreenCaptureCommand = 0x0068,
        ScreenCaptureInfo = 0x0069,

        // Measurement commands
        MeasFull = 0x00C8,
        MeasSedPrd = 0x00C9,
        MeasSedPrdBatt = 0x00CA,
        MeasSedPrdMergedBatt = 0x00CB,
        MeasMergedBatt = 0x00CC,
        MeasAbout = 0x00CD,
        MeasSedPrdSed15kevMergedBatt = 0x00CE,
        MeasButtonsState = 0x00CF,
        MeasSedPrdAlgoDebug = 0x00D0,

        // Event commands
        EventsSummary = 0x01F4,
        EventsData = 0x01F5,
        EventsAcknowledgement = 0x01F6,
        EventsDataBetweenDates = 0x01F7,

        // Custom message
        CustomMessage = 0x0258,
        CustomMessageWithId = 0x0259,

        // Doses commands
        DosesSummary = 0x02BC,
        DosesByIndex = 0x02BD,
        DosesByDate = 0x02BE
    }

    public enum CustomMessageType : byte
    {
        LowAlarm = 0,
        HighAlarm = 1,
        Danger = 2,
        DoseHighAlarm = 3,
        DoseDanger = 4
    }

    public enum DateFormat : byte
    {
        YyyyMmDd = 0,
        YyMmDd = 1,
        MmDdYyyy = 2,
        MmDdYy = 3,
        DdMmYyyy = 4,
        DdMmYy = 5
    }

    public enum DaylightSaving : byte
    {
        None = 0,
        AddOneHour = 1,
        SubstractOneHour = 2
    }

    public enum DoseRateUnitType
    {
        SievertPerHour,
        RoentgenEquivalentManPerHour
    }

    public enum DoseUnitType
    {
        Sievert,
        RoentgenEquivalentMan
    }

    public enum EventCategory : byte
    {
        Alarm = 0,
        Failure = 1,
        Information = 2
    }

    public enum EventType : byte
    {
        /// <summary>
        /// Only the first member has an explicit value, and the rest count up from 0 in order.
        /// Inserting or reordering members therefore shifts every later code.
        /// </summary>
        Vbs = 0,
        LowAlarm,
        HighAlarm,
        Danger,
        DoseAlarm,
        DoseDanger,
        BackgroundLevelTooHigh,
        CountingFault,
        PolarizationFailure,
        ThresholdFailure,
        BatteryLevelLow,
        BatteryLevelCritical,
        BatteryFailure,
        TemperatureTooLow,
        TemperatureTooHigh,
        TemperatureFailure,
        BluetoothFailure,
        AudioFailure,
        FlashMemoryFailure,
        AccelerometerGyroscopeFailure,
        MagnetometerFailure,
        E2promMemoryFailure,
        WatchdogReset
    }

    /// <summary>
    /// There are no explicit values, so Index is 0 and Id is 1.
    /// </summary>
    public enum EventsDataCommandValueType : byte
    {
        Index,
        Id,
    }

    /// <summary>
    /// The three language enums share codes 0 to 2, and each later enum only appends new codes. A
    /// given byte therefore names the same language in every enum that contains it.
    /// </summary>
    public enum Language_1_0_0_0 : byte
    {
        English = 0,
        French = 1,
        Spanish = 2,
    }

    public enum Language_1_1_0_9 : byte
    {
        English = 0,
        French = 1,
        Spanish = 2,
        Japanese = 3,
    }

    public enum Language_1_2_0_3 : byte
    {
        English = 0,
        French = 1,
        Spanish = 2,
        Japanese = 3,
        Korean = 4,
        Chinese = 5,
    }

}
