// Example of the library: finds the first device, prints who it is, then reads and writes through
// PrdService (device information, HMI settings, alarm events, date and time).
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Eldalio.AccuRad.PrdComm.Example
{
    /// <summary>
    /// Waits for the first device the enumerator reports, giving up with exit code 1 if none
    /// appears. It then uses one PrdService for that device to read device information, HMI
    /// settings and up to one frame of alarm events. It writes the computer's clock to the device
    /// and reads it back, and changes the earphones volume and reads that back, returning 0 at the
    /// end.
    /// </summary>
    static class Program
    {
        static async Task<int> Main()
        {
            DeviceEnumerator enumerator = new DeviceEnumerator();
            // The loop below only reads AvailableDevices, so it relies on the enumerator having
            // been started here.
            enumerator.Start();

            Console.WriteLine("Waiting for a device (serial ports, and PRD_SERIAL_PORTS)...");
            Device device = null;
            // The loop stops at the first device or after 300 delays of 100 ms, so it waits at
            // least 30 seconds before giving up.
            for (int i = 0; i < 300 && device == null; i++)
            {
                await Task.Delay(100);
                device = enumerator.AvailableDevices.FirstOrDefault();
            }
            if (device == null)
            {
                Console.WriteLine("No device found.");
                return 1;
            }
            Console.WriteLine($"Device {device.DeviceName}, part number {device.DevicePartNumber}, serial number {device.DeviceSerialNumber}, firmware {device.FirmwareVersion}, on {device.PortName}");

            PrdService service = PrdService.Create(device);
            DeviceInformation information = await service.ReadDeviceInformation();
            Console.WriteLine($"Device information: software {information.SoftwareVersion}, up to {information.MaxAlarmEventsInLog} alarm events");

            HmiSettings hmi = await service.ReadHmiSettings();
            Console.WriteLine($"HMI settings: date format {hmi.DateFormat}, speaker volume {hmi.SpeakerVolumeLevel} %, earphones volume {hmi.EarphonesVolumeLevel} %");

            EventsSummary summary = (await service.ReadEventsSummary(new ReadEventsSummaryRequest { Category = EventCategory.Alarm })).Data;
            Console.WriteLine($"Alarm events: {summary.NumberOfEvents}, {summary.NumberOfEventsNotAcknowledged} not acknowledged");
            // This guard keeps count - 1 below from wrapping: with no events, 0u - 1 would be
            // uint.MaxValue.
            if (summary.NumberOfEvents > 0)
            {
                // Only one frame is asked for: with 7 events and MaxAlarmEventsInFrame 4, count is
                // 4 and indices 0 to 3 are read.
                uint count = Math.Min(summary.NumberOfEvents, information.MaxAlarmEventsInFrame);
                var events = (await service.ReadEventsData(new ReadEventsDataRequest { Category = EventCategory.Alarm, StartValue = 0, EndValue = count - 1, ValueType = EventsDataCommandValueType.Index })).DataBase;
                foreach (EventData data in events)
                    Console.WriteLine($"  event {data.Id}: {data.Type}, from {Text(data.StartDate)} to {Text(data.EndDate)}, acknowledged {data.IsAckRemote}");
            }

            // System.DateTime is spelled out because DateTime in this namespace is the device's
            // date and time type built on the next lines; its milliseconds are left unset.
            System.DateTime now = System.DateTime.Now;
            DateTime clock = new DateTime();
            clock.Date.Year = (uint)now.Year;
            clock.Date.Month = (byte)now.Month;
            clock.Date.Day = (byte)now.Day;
            // The cast gives Sunday as 0 and Saturday as 6, following System.DayOfWeek.
            clock.Date.DayOfWeek = (byte)now.DayOfWeek;
            clock.Time.Hours = (byte)now.Hour;
            clock.Time.Minutes = (byte)now.Minute;
            clock.Time.Seconds = (byte)now.Second;
            await service.WriteDateTime(new WriteDateTimeRequest { Data = clock });
            Console.WriteLine($"Date and time written {Text(clock)}, read back {Text((await service.ReadDateTime(new ReadDateTimeRequest())).Data)}");

            // Toggles the volume: 40 becomes 60 and any other value becomes 40, so each run writes
            // a value that differs from the one read.
            hmi.EarphonesVolumeLevel = (byte)(hmi.EarphonesVolumeLevel == 40 ? 60 : 40);
            await service.WriteHmiSettings(hmi);
            Console.WriteLine($"Earphones volume written {hmi.EarphonesVolumeLevel} %, read back {(await service.ReadHmiSettings()).EarphonesVolumeLevel} %");
            return 0;
        }

        /// <summary>
        /// Formats the device value as yyyy-MM-dd HH:mm:ss with zero padding, dropping
        /// milliseconds; year 2024, month 3, day 5, 8:07:09 gives "2024-03-05 08:07:09".
        /// </summary>
        static string Text(DateTime value)
        {
            return $"{value.Date.Year:0000}-{value.Date.Month:00}-{value.Date.Day:00} {value.Time.Hours:00}:{value.Time.Minutes:00}:{value.Time.Seconds:00}";
        }
    }
}
