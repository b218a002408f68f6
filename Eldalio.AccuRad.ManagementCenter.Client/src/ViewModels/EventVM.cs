/*
 * Wraps one device event record for display. It maps the event type to an icon code, a brush and a
 * localized label. It converts the start and end dates with the event's own time zone, and formats
 * the date and a duration rounded to whole seconds. Dose figures are shown only when both dates
 * convert.
 */
using System;
using System.Windows.Media;
using Eldalio.AccuRad.ManagementCenter.Client.Ui;
using Eldalio.AccuRad.ManagementCenter.Client.Utils;
using Eldalio.AccuRad.PrdComm;
using DateTime = System.DateTime;

namespace Eldalio.AccuRad.ManagementCenter.Client.ViewModels
{
    public abstract class EventVM : PropertyChangedBase
    {
        #region Constructors

        public EventVM(EventData data)
        {
            _data = data;
        }

        #endregion

        #region Public properties

        public EventType Type => _data.Type;

        /// <summary>
        /// Groups event types into four icon codes: alarms, dangers, device or battery failures,
        /// and temperature problems. Any other type yields an empty string.
        /// </summary>
        public string TypeIcon
        {
            get
            {
                switch (_data.Type)
                {
                    case EventType.DoseAlarm:
                    case EventType.LowAlarm:
                    case EventType.HighAlarm:
                    {
                        return "f7b9";
                    }
                    case EventType.DoseDanger:
                    case EventType.Danger:
                    {
                        return "f7ba";
                    }
                    case EventType.CountingFault:
                    case EventType.PolarizationFailure:
                    case EventType.ThresholdFailure:
                    case EventType.BluetoothFailure:
                    case EventType.AudioFailure:
                    case EventType.FlashMemoryFailure:
                    case EventType.AccelerometerGyroscopeFailure:
                    case EventType.MagnetometerFailure:
                    case EventType.E2promMemoryFailure:
                    case EventType.WatchdogReset:
                    case EventType.BatteryLevelLow:
                    case EventType.BatteryLevelCritical:
                    case EventType.BatteryFailure:
                    {
                        return "f83e";
                    }
                    case EventType.TemperatureTooHigh:
                    case EventType.TemperatureTooLow:
                    case EventType.TemperatureFailure:
                    {
                        return "f2c9";
                    }
                    default:
                    {
                        return string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// High rate alarms and rate danger alarms share a brush built here, so each read returns a
        /// new instance rather than a shared style brush.
        /// </summary>
        public Brush TypeBrush
        {
            get
            {
                switch (_data.Type)
                {
                    case EventType.DoseAlarm:
                    {
                        return Styles.WarningBrush;
                    }
                    case EventType.LowAlarm:
                    case EventType.DoseDanger:
                    {
                        return Styles.DangerBrush;
                    }
                    case EventType.HighAlarm:
                    case EventType.Danger:
                    {
                        return new SolidColorBrush(Color.FromRgb(0xCC, 0x55, 0xCC));
                    }
                    default:
                    {
                        return Styles.MediumPrimaryBrush;
                    }
                }
            }
        }

        /// <summary>
        /// The localization key combines the enum type and the value name, e.g.
        /// "EnumerationEntry.EventType.HighAlarm".
        /// </summary>
        public string TypeLabel => DataManager.GetString($"EnumerationEntry.{nameof(EventType)}.{_data.Type}");

        /// <summary>
        /// Null when DateHelper cannot convert the start date; FormattedDate then yields an empty
        /// string.
        /// </summary>
        public DateTime? Date => DateHelper.ToDateTime(_data.StartDate, _data.GetTimeZone());
        /// <summary>
        /// "G" is the current culture's general date with long time.
        /// </summary>
        public string FormattedDate => Date != null ? Date.Value.ToString("G") : string.Empty;

        /// <summary>
        /// Both ends are converted with the same time zone, and the result is null if either
        /// conversion fails, so events without a usable end date have no duration.
        /// </summary>
        public TimeSpan? Duration
        {
            get
            {
                DateTime? dateStart = DateHelper.ToDateTime(_data.StartDate, _data.GetTimeZone());
                DateTime? dateEnd = DateHelper.ToDateTime(_data.EndDate, _data.GetTimeZone());
                return (dateStart != null && dateEnd != null) ? dateEnd - dateStart : default(TimeSpan?);
            }
        }
        /// <summary>
        /// Rounds to whole seconds before formatting with "c", e.g. 65.6 seconds becomes 66 and
        /// prints as 00:01:06.
        /// </summary>
        public string FormattedDuration => Duration != null ? TimeSpan.FromSeconds(Math.Round(Duration.Value.TotalSeconds)).ToString("c") : string.Empty;

        /// <summary>
        /// These dose values are exposed only when Duration is known; otherwise they are null,
        /// whatever the record holds.
        /// </summary>
        public double? MinDoseRate => Duration != null ? _data.MinDoseRate : default(double?);
        public double? MaxDoseRate => Duration != null ? _data.MaxDoseRate : default(double?);
        public double? MeanDoseRate => Duration != null ? _data.MeanDoseRate : default(double?);
        public double? Dose => Duration != null ? _data.Dose : default(double?);

        /// <summary>
        /// EventsVM uses this flag to decide whether "acknowledge all" has anything left to do.
        /// </summary>
        public bool Acknowledged => _data.IsAckRemote;

        #endregion

        #region Fields

        private EventData _data;

        #endregion
    }
}
