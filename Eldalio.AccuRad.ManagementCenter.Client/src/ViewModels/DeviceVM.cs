/*
 * Identity properties such as Name and SerialNumber are read straight from the wrapped Device each
 * time. The six event-count and unit values are cached here and change only through
 * UpdateEventCount and UpdateUnits, whose private setters raise a change notification only when a
 * value actually differs. DeviceManager runs UpdateEventCount and then UpdateUnits when a device
 * is selected. Both methods catch and log their own errors, so a failed read leaves the earlier
 * values in place.
 */
using Eldalio.AccuRad.ManagementCenter.Client.Utils;
using Eldalio.AccuRad.PrdComm;
using System;
using System.Threading.Tasks;

namespace Eldalio.AccuRad.ManagementCenter.Client.ViewModels
{
    /// <summary>
    /// Wraps a Device for binding, with unacknowledged event counts and display units read from the
    /// device.
    /// </summary>
    public class DeviceVM : PropertyChangedBase
    {
        /// <summary>
        /// The counts start at 0 and the units at their default enum values, and they stay that way
        /// until an update succeeds.
        /// </summary>
        int _alarmCount;
        int _FailureCount;
        int _InformationCount;
        DoseUnit _doseUnit;
        DoseRateUnit _DoseRateUnit;
        CountRateUnit _CountRateUnit;

        /// <summary>
        /// Set once in the constructor. DeviceManager finds existing view models by comparing this
        /// Device with ==, which lets a view model be reused across list rebuilds.
        /// </summary>
        public Device Device { get; }

        /// <summary>
        /// These pass-through properties raise no change notification, so bindings will not see a
        /// change made on the Device itself.
        /// </summary>
        public string Name
        {
            get
            {
                return Device.DeviceName;
            }
        }

        public string PartNumber
        {
            get
            {
                return Device.DevicePartNumber;
            }
        }

        public string SerialNumber
        {
            get
            {
                return Device.DeviceSerialNumber;
            }
        }

        public string ModelName
        {
            get
            {
                return Device.ModelName;
            }
        }

        public bool IsSimulator
        {
            get
            {
                return Device.IsSimulator;
            }
        }

        /// <summary>
        /// Identifies the device in stored and session PIN lookups, for example part number "P1"
        /// and serial "7" give "P1-7".
        /// </summary>
        public string Key
        {
            get
            {
                // C# concatenation treats a null part as empty, so a missing serial number gives
                // "P1-".
                return PartNumber + "-" + SerialNumber;
            }
        }

        public int AlarmCount
        {
            private set
            {
                // The equality check means that refreshing with unchanged counts raises no
                // notification and causes no UI update.
                if (_alarmCount != value)
                {
                    _alarmCount = value;
                    RaisePropertyChanged(nameof(AlarmCount));
                }
            }
            get
            {
                return _alarmCount;
            }
        }

        public int FailureCount
        {
            private set
            {
                if (_FailureCount != value)
                {
                    _FailureCount = value;
                    RaisePropertyChanged(nameof(FailureCount));
                }
            }
            get
            {
                return _FailureCount;
            }
        }

        public int InformationCount
        {
            private set
            {
                if (_InformationCount != value)
                {
                    _InformationCount = value;
                    RaisePropertyChanged(nameof(InformationCount));
                }
            }
            get
            {
                return _InformationCount;
            }
        }

        public DoseUnit DoseUnit
        {
            private set
            {
                if (_doseUnit != value)
                {
                    _doseUnit = value;
                    RaisePropertyChanged(nameof(DoseUnit));
                }
            }
            get
            {
                return _doseUnit;
            }
        }

        public DoseRateUnit DoseRateUnit
        {
            private set
            {
                if (_DoseRateUnit != value)
                {
                    _DoseRateUnit = value;
                    RaisePropertyChanged(nameof(DoseRateUnit));
                }
            }
            get
            {
                return _DoseRateUnit;
            }
        }

        public CountRateUnit CountRateUnit
        {
            private set
            {
                if (_CountRateUnit != value)
                {
                    _CountRateUnit = value;
                    RaisePropertyChanged(nameof(CountRateUnit));
                }
            }
            get
            {
                return _CountRateUnit;
            }
        }


        public DeviceVM(Device device)
        {
            Device = device;
        }

        /// <summary>
        /// Each call builds a new service. UpdateEventCount reuses one instance for its three
        /// requests, while DeviceManager's PIN check creates its own.
        /// </summary>
        public PrdService CreateService()
        {
            return PrdService.Create(Device);
        }

        /// <summary>
        /// Three requests go out one after another. If one fails, the counts set before it stay
        /// updated and the later ones keep their old values.
        /// </summary>
        public async Task UpdateEventCount()
        {
            try
            {
                // One service carries all three summary requests, and they run one after another.
                PrdService service = CreateService();

                // get alarms
                var reqAlarms = new ReadEventsSummaryRequest
                {
                    Category = EventCategory.Alarm
                };

                ReadEventsSummaryResponse resultAlarms = await service.ReadEventsSummary(reqAlarms);
                // The count is cast to int. Whether a large value overflows depends on the
                // project's checked setting.
                AlarmCount = (int)resultAlarms.Data.NumberOfEventsNotAcknowledged;

                // get failures
                var reqFailures = new ReadEventsSummaryRequest
                {
                    Category = EventCategory.Failure
                };

                ReadEventsSummaryResponse resultFailures = await service.ReadEventsSummary(reqFailures);
                // This is the same int cast as for alarms.
                FailureCount = (int)resultFailures.Data.NumberOfEventsNotAcknowledged;

                // get informations
                var reqInformations = new ReadEventsSummaryRequest
                {
                    Category = EventCategory.Information
                };
                ReadEventsSummaryResponse resultInformation = await service.ReadEventsSummary(reqInformations);
                InformationCount = (int)resultInformation.Data.NumberOfEventsNotAcknowledged;
            }
            catch (Exception exc)
            {
                // Errors are not rethrown, so DeviceManager's catch around this call never sees
                // them and the device stays selected.
                LogManager.Log.Error(exc, "error while updating event count");
            }
        }

        /// <summary>
        /// Errors, including an unknown system unit, are logged and the units keep their earlier
        /// values.
        /// </summary>
        public async Task UpdateUnits()
        {
            try
            {
                PrdService service = CreateService();

                // This is the same HMI settings read that DeviceManager's PIN check uses for the
                // PIN code.
                ReadHmiSettingsResponse resSystemUnit = await service.ReadHmiSettings(new ReadHmiSettingsRequest());
                var systemUnit = resSystemUnit.DataBase.SystemUnit;

                // only one rate unit supported
                CountRateUnit = CountRateUnit.CountPerSecond;
                
                // Sievert maps to µSv/h for rate and mSv for dose. Rem maps to the matching µrem/h
                // and mrem units.
                if (systemUnit == SystemUnit.Sievert)
                {
                    DoseRateUnit = DoseRateUnit.MicroSievertPerHour;
                    DoseUnit = DoseUnit.MilliSievert;
                }
                else if (systemUnit == SystemUnit.RoentgenEquivalentMan)
                {
                    DoseRateUnit = DoseRateUnit.MicroRoentgenEquivalentManPerHour;
                    DoseUnit = DoseUnit.MilliRoentgenEquivalentMan;
                }
                else
                {
                    // Throwing here skips both dose assignments, so DoseRateUnit and DoseUnit keep
                    // their previous values.
                    throw new Exception("unknown unit");
                }
            }
            catch (Exception exc)
            {
                // This is swallowed in the same way as in UpdateEventCount, so a caller cannot
                // tell from the returned task whether the units were read.
                LogManager.Log.Error(exc, "error while updating units");
            }
        }
    }
}
