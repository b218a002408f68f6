/*
 * Declares the connection kind, USB or BLE, and the delegate signatures for passing updated device
 * data to listeners. Each delegate takes the updated object as its single argument, except
 * DeveloperFunctionResponse, which also passes raw bytes with the request they belong to.
 */
using System.Collections.Generic;
namespace Eldalio.AccuRad.PrdComm {
    /// <summary>
    /// CommConnectionType has two members with no explicit values, so Usb is 0 and Ble is 1, and
    /// default(CommConnectionType) yields Usb.
    /// </summary>
    public enum CommConnectionType {
        Usb,
        Ble
    }
    public delegate void MeasurementQuantityChanged(MeasurementQuantity data);
    public delegate void ActiveAlarmsChanged(ActiveAlarms activeAlarms);
    public delegate void AlarmStatusChanged(AlarmStatus alarmStatus);
    public delegate void AlarmSettingsChanged(AlarmSettings alarmSettings);
    public delegate void GeneralSettingsChanged(GeneralSettings generalSettings);
    public delegate void ModuleInfoChanged(ModuleInfo moduleInfo);
    public delegate void TemperatureInfoChanged(TemperatureData temperatureInfo);
    public delegate void BatteryInfoChanged(BatteryData batteryInfo);
    public delegate void HumidityInfoChanged(HumidityData humidityInfo);
    public delegate void PressureInfoChanged(PressureData pressureInfo);
    public delegate void BluetoothChanged(BluetoothModuleStatus btStatus);
    public delegate void USBConnected(USBImportType type);
    public delegate void ProductEventsChanged(List<ProductEvent> events);
    public delegate void MeasurementReady(List<MeasurementHistory> lMh);
    /// <summary>
    /// Passing the request together with the reply bytes lets a handler tell which request the
    /// bytes answer.
    /// </summary>
    public delegate void DeveloperFunctionResponse(DeveloperFunctionRequest request, byte[] data);
    public delegate void ButtonActionChanged(ButtonAction action);
    public delegate void RtcChanged(RtcData rtc);
    public delegate void DisplaySettingsChanged(DisplaySettings displaySettings);
    public delegate void ClientsChanged(GetClientsResponse gcr);
    /// <summary>
    /// ClearMeasurementResponse carries only a CommandResponseCode and no payload.
    /// </summary>
    public delegate void ClearMeasurementResponse(CommandResponseCode result);
    public delegate void DpmConfigChanged(DpmConfig dpmConfig);
    public delegate void MeasurementSettingsChanged(MeasurementSettings settings);
    public delegate void LogginSettingsChanged(LoggingSettings settings);
    public delegate void DpmCalibChanged(DpmCalibration calibration);
    public delegate void OutputSettingsChanged(OutputSettings settings);
    public delegate void EventsFeedbackSettingsChanged(EventsFeedbackSettings settings);
    public delegate void AccessLockChanged(AccessLock access);
    public delegate void MeasurementSessionEventChanged(MeasurementSessionEvent measurementSessionEvent);
}
