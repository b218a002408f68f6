/*
 * Generic base for pages that list one category of device events. When the page is loaded or the
 * device changes, it reads a summary of the category and then fetches the events in index ranges
 * no larger than the subclass's frame size, wrapping each record. A version counter discards
 * results from loads that a newer load superseded. Four actions — refresh, acknowledge all, export
 * and clear all — are enabled from the loading state and the loaded events. Acknowledge and clear
 * ask for confirmation, talk to the device, then reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Eldalio.AccuRad.ManagementCenter.Client.Ui;
using Eldalio.AccuRad.ManagementCenter.Client.Utils;
using Eldalio.AccuRad.PrdComm;

namespace Eldalio.AccuRad.ManagementCenter.Client.ViewModels
{
    /// <summary>
    /// Subclasses supply the event category, the frame size, the clear bit, the wrapper type, a
    /// string code for confirmation texts and the export target.
    /// </summary>
    public abstract class EventsVM<T> : NavigationViewModel where T : EventVM
    {
        #region Constructors

        public EventsVM(System.Windows.FrameworkElement view) : base(view)
        {
            _refreshAction = new NavigationAction("Refresh", "f2f1", null, LoadEventData);
            _acknowledgeAllAction = new NavigationAction("AcknowledgeAll", "f00c", null, AcknowledgeAll);
            _exportAction = new NavigationAction("Export", "f1c3", "f0d9", Export);
            _clearAllAction = new NavigationAction("ClearAll", "f1f8", null, ClearAll);
        }

        #endregion

        #region Public properties

        public IReadOnlyList<T> Events
        {
            get => _events;
            private set
            {
                if (_events != value)
                {
                    _events = value;
                    RaisePropertyChanged(nameof(Events));
                    RaisePropertyChanged(nameof(HasEvent));
                }
            }
        }

        public bool HasEvent => (_events != null && _events.Count > 0);

        #endregion

        #region Private properties

        /// <summary>
        /// The largest number of events one read request may cover; it must be at least 1, or the
        /// paging loop never advances.
        /// </summary>
        protected abstract uint GetMaxEventsInFrame(DeviceInformation info);
        protected abstract EventCategory GetEventCategory();

        /// <summary>
        /// Sets the category's clear flag in a user command that ClearAll reads from the device and
        /// writes back.
        /// </summary>
        protected abstract void SetClearBit(UserCommand command);

        protected abstract T CreateWrapper(EventData data);

        /// <summary>
        /// Appended to "AcknowledgeAll" and "ClearAll" to form the confirmation dialog keys.
        /// </summary>
        protected abstract string StringCode { get; }
        protected abstract ExportTarget ExportTarget { get; }

        #endregion

        #region Overridden methods

        /// <summary>
        /// Subscription is tied to Loaded and Unloaded so an unloaded page no longer reloads on
        /// device changes.
        /// </summary>
        protected override void Loaded()
        {
            DeviceManager.Instance.PropertyChanged += OnDeviceManagerChanged;
            UpdateEvents();
        }

        protected override void Unloaded()
        {
            DeviceManager.Instance.PropertyChanged -= OnDeviceManagerChanged;
        }

        private void OnDeviceManagerChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(DeviceManager.SelectedDevice))
            {
                UpdateEvents();
            }
        }

        /// <summary>
        /// With no device, the "NoDevice" loading message stays up, and because IsLoading is true
        /// every action is disabled. The load call is not awaited; it catches its own exceptions.
        /// </summary>
        private void UpdateEvents()
        {
            if (DeviceManager.Instance.SelectedDevice != null)
            {
                LoadEventData();
            }
            else
            {
                BeginLoading("NoDevice");
            }
        }
    
        /// <summary>
        /// Reads the device information for the frame size, then the summary for the event count,
        /// then the events page by page. The list is published only if no newer load started
        /// meanwhile.
        /// </summary>
        private async Task LoadEventData()
        {
            // Each call takes a new version number; a call that finishes after a newer one started
            // drops its result at the version check below.
            int version = ++_loadVersion;
            Events = null;
            if (DeviceManager.Instance.SelectedDevice == null)
            {
                return;
            }
            BeginLoading("LoadData");
            try
            {
                PrdService service = DeviceManager.Instance.SelectedDevice.CreateService();
                DeviceInformation info = await service.ReadDeviceInformation();

                var summaryResponse = await service.ReadEventsSummary(new ReadEventsSummaryRequest { Category = GetEventCategory() });
                var summary = summaryResponse.Data;

                List <T> events = new List<T>();
                uint maxItemsInFrame = GetMaxEventsInFrame(info);
                // EndValue is inclusive, e.g. 120 events with a frame size of 50 gives ranges
                // 0–49, 50–99 and 100–119.
                for (uint n = 0; n < summary.NumberOfEvents; )
                {
                    uint current = Math.Min(maxItemsInFrame, summary.NumberOfEvents - n);
                    var response = await service.ReadEventsData(new ReadEventsDataRequest
                    {
                        Category = GetEventCategory(),
                        StartValue = n,
                        EndValue = n + current - 1,
                        ValueType = EventsDataCommandValueType.Index
                    });
                    events.AddRange(response.DataBase.Select(e => CreateWrapper(e)));
                    n += current;
                }

                await DeviceManager.Instance.SelectedDevice.UpdateEventCount();

                // Even a superseded load still reaches the finally block and clears the loading
                // message.
                if (version != _loadVersion)
                {
                    return;
                }

                Events = events;
                UpdateActions();
            }
            catch (Exception ex)
            {
                // On failure Events stays null, so the acknowledge, export and clear actions
                // remain disabled.
                LogManager.Log.Error(ex, "loading events from device failed");
                UiManager.ShowError("ReadingDataFromDeviceFailed");
            }
            finally
            {
                EndLoading();
            }
        }

        /// <summary>
        /// Reloads the list only when the export dialog returns true.
        /// </summary>
        private async Task Export()
        {
            var viewModel = new ExportDialogVM(ExportTarget);
            if (await UiManager.ShowDialog<bool>(viewModel))
            {
                await LoadEventData();
            }
        }

        /// <summary>
        /// Unlike loading, acknowledgement always uses a fixed frame of 50 events. A successful
        /// pass reports success even when the count is 0 and no request was sent.
        /// </summary>
        private async Task AcknowledgeAll()
        {
            if (DeviceManager.Instance.SelectedDevice == null)
            {
                return;
            }

            // Confirmation

            ConfirmationDialogVM confirmation = new ConfirmationDialogVM(
                "AcknowledgeAll" + StringCode,
                "AcknowledgeAll" + StringCode
            );
            bool confirmed = await UiManager.ShowDialog<bool>(confirmation);
            if (!confirmed)
            {
                return;
            }

            // Communication

            BeginLoading("Communicating");
            try
            {
                PrdService service = DeviceManager.Instance.SelectedDevice.CreateService();
                DeviceInformation info = await service.ReadDeviceInformation();

                var summaryResponse = await service.ReadEventsSummary(new ReadEventsSummaryRequest { Category = GetEventCategory() });
                var summary = summaryResponse.Data;

                uint itemCount = summary.NumberOfEvents;
                uint itemsInFrame = 50;
                uint numberOfFrames = itemCount / itemsInFrame;
                // E.g. 120 events gives 2 full frames and a remainder of 20, so the ranges are
                // 0–49, 50–99 and 100–119.
                uint remainder = itemCount - (numberOfFrames * itemsInFrame);
                for (int i = 0; i < numberOfFrames; i++)
                {
                    await service.AcknowledgeEvents(new AcknowledgeEventsRequest
                    {
                        Acknowledged = true,
                        Category = GetEventCategory(),
                        StartValue = (uint)(i * itemsInFrame),
                        EndValue = (uint)(i * itemsInFrame + 49),
                        ValueType = EventsDataCommandValueType.Index
                    });
                }
                if (remainder > 0)
                {
                    await service.AcknowledgeEvents(new AcknowledgeEventsRequest
                    {
                        Acknowledged = true,
                        Category = GetEventCategory(),
                        StartValue = numberOfFrames * itemsInFrame,
                        EndValue = numberOfFrames * itemsInFrame + remainder - 1,
                        ValueType = EventsDataCommandValueType.Index
                    });
                }
                UiManager.ShowSuccess("EventsAcknowledged");
            }
            catch (Exception ex)
            {
                LogManager.Log.Error(ex, "acknowledging events failed");
                UiManager.ShowError("WritingDataToDeviceFailed");
            }
            finally
            {
                EndLoading();
            }

            // Runs whether or not the device write succeeded, so the list shows the device's
            // actual state afterwards.
            await LoadEventData();
            await DeviceManager.Instance.SelectedDevice.UpdateEventCount();
        }

        /// <summary>
        /// Clears through a read-modify-write of the user command: only the subclass's clear bit is
        /// changed, and the other fields go back as they were read.
        /// </summary>
        private async Task ClearAll()
        {
            if (DeviceManager.Instance.SelectedDevice == null)
            {
                return;
            }

            // Confirmation

            ConfirmationDialogVM confirmation = new ConfirmationDialogVM(
                "ClearAll" + StringCode,
                "ClearAll" + StringCode
            );
            bool confirmed = await UiManager.ShowDialog<bool>(confirmation);
            if (!confirmed)
            {
                return;
            }

            // Communication

            BeginLoading("Communicating");
            try
            {
                PrdService service = DeviceManager.Instance.SelectedDevice.CreateService();
                var response = await service.ReadUserCommand(new ReadUserCommandRequest());
                UserCommand data = response.Data;
                SetClearBit(data);
                await service.WriteUserCommand(new WriteUserCommandRequest { Data = data });

                UiManager.ShowSuccess("EventsCleared");
            }
            catch(Exception ex)
            {
                LogManager.Log.Error(ex, "clear events failed");
                UiManager.ShowError("WritingDataToDeviceFailed");
            }
            finally
            {
                EndLoading();
            }

            await LoadEventData();
            await DeviceManager.Instance.SelectedDevice.UpdateEventCount();
        }

        /// <summary>
        /// The order yielded here is the order the actions are listed in.
        /// </summary>
        public override IEnumerable<NavigationAction> Actions
        {
            get
            {
                yield return _refreshAction;
                yield return _acknowledgeAllAction;
                yield return _exportAction;
                yield return _clearAllAction;
            }
        }

        /// <summary>
        /// Refresh needs only that no load is running; acknowledge needs at least one
        /// unacknowledged event, and export and clear need at least one event.
        /// </summary>
        protected override void UpdateActions()
        {
            _refreshAction.IsEnabled = !IsLoading;
            _acknowledgeAllAction.IsEnabled = !IsLoading && _events != null && _events.Where(e => !e.Acknowledged).Any();
            _exportAction.IsEnabled = !IsLoading && _events != null && _events.Any();
            _clearAllAction.IsEnabled = !IsLoading && _events != null && _events.Any();
        }

        #endregion

        #region Fields

        private NavigationAction _refreshAction;
        private NavigationAction _acknowledgeAllAction;
        private NavigationAction _exportAction;
        private NavigationAction _clearAllAction;

        private IReadOnlyList<T> _events;

        /// <summary>
        /// Counter read and incremented by LoadEventData to detect superseded loads.
        /// </summary>
        private int _loadVersion;

        #endregion
    }
}
