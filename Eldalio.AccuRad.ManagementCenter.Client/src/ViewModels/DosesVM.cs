using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Eldalio.AccuRad.ManagementCenter.Client.Ui;
using Eldalio.AccuRad.ManagementCenter.Client.Ui.Views;
using Eldalio.AccuRad.ManagementCenter.Client.Utils;
using Eldalio.AccuRad.PrdComm;
using DateTime = System.DateTime;

namespace Eldalio.AccuRad.ManagementCenter.Client.ViewModels
{
    /// <summary>
    /// Wraps one dose record for display, with its values in the device's units as they were when
    /// the record was read.
    /// </summary>
    public class DoseVM : PropertyChangedBase
    {
        #region Constructors

        public DoseVM(DoseData data, DeviceVM device)
        {
            Data = data;
            _doseRateUnit = device.DoseRateUnit;
            _doseUnit = device.DoseUnit;
        }

        #endregion

        #region Public properties

        public DoseData Data { get; }

        /// <summary>
        /// Null when the start date cannot be turned into a DateTime.
        /// </summary>
        public DateTime? Date => DateHelper.ToDateTime(Data.StartDate, Data.TimeZone);
        public string FormattedDate => Date != null ? Date.Value.ToString("G") : string.Empty;

        /// <summary>
        /// Whole seconds, empty unless both dates convert.
        /// </summary>
        public string FormattedDuration
        {
            get
            {
                DateTime? dateStart = DateHelper.ToDateTime(Data.StartDate, Data.TimeZone);
                DateTime? dateEnd = DateHelper.ToDateTime(Data.EndDate, Data.TimeZone);
                return (dateStart != null && dateEnd != null) ? TimeSpan.FromSeconds(Math.Round((dateEnd.Value - dateStart.Value).TotalSeconds)).ToString("c") : string.Empty;
            }
        }

        public string MeanDoseRate => $"{_doseRateUnit.Format(Data.MeanDoseRate)} {_doseRateUnit.Symbol}";
        public string MaxDoseRate => $"{_doseRateUnit.Format(Data.MaxDoseRate)} {_doseRateUnit.Symbol}";
        public string Dose => $"{_doseUnit.Format(Data.Dose)} {_doseUnit.Symbol}";

        #endregion

        #region Fields

        private readonly DoseRateUnit _doseRateUnit;
        private readonly DoseUnit _doseUnit;

        #endregion
    }

    /// <summary>
    /// The dose records of the selected device, read in frames, with refresh and export.
    /// </summary>
    public class DosesVM : NavigationViewModel
    {
        #region Constructors

        public DosesVM()
            : base(new DosesView())
        {
            _refreshAction = new NavigationAction("Refresh", "f2f1", null, LoadDoses);
            _exportAction = new NavigationAction("Export", "f1c3", "f0d9", Export);
        }

        #endregion

        #region Public properties

        public IReadOnlyList<DoseVM> Doses
        {
            get => _doses;
            private set
            {
                if (_doses != value)
                {
                    _doses = value;
                    RaisePropertyChanged(nameof(Doses));
                    RaisePropertyChanged(nameof(HasDose));
                }
            }
        }

        public bool HasDose => (_doses != null && _doses.Count > 0);

        #endregion

        #region Overridden methods

        /// <summary>
        /// Subscribes on load and unsubscribes on unload, so a page that is not shown does not
        /// reload when the device changes.
        /// </summary>
        protected override void Loaded()
        {
            DeviceManager.Instance.PropertyChanged += OnDeviceManagerChanged;
            UpdateDoses();
        }

        protected override void Unloaded()
        {
            DeviceManager.Instance.PropertyChanged -= OnDeviceManagerChanged;
        }

        private void OnDeviceManagerChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(DeviceManager.SelectedDevice))
            {
                UpdateDoses();
            }
        }

        private void UpdateDoses()
        {
            if (DeviceManager.Instance.SelectedDevice != null)
            {
                LoadDoses();
            }
            else
            {
                Doses = null;
                BeginLoading("NoDevice");
            }
        }

        /// <summary>
        /// Reads the records in frames of at most MaxMeasurementsInFrame and sorts them by start
        /// date; the list is assigned only once every frame has been read.
        /// </summary>
        private async Task LoadDoses()
        {
            Doses = null;
            DeviceVM device = DeviceManager.Instance.SelectedDevice;
            if (device == null)
            {
                return;
            }
            BeginLoading("LoadData");
            try
            {
                // Read in frames and sorted by start date, as the export reads them. A load that
                // ends after another device was selected leaves the list to that device's load.
                var doses = (await ExportDialogVM.GetDoses()).Select(d => new DoseVM(d, device)).ToList();
                if (device == DeviceManager.Instance.SelectedDevice)
                    Doses = doses;
            }
            catch (Exception ex)
            {
                LogManager.Log.Error(ex, "loading doses from device failed");
                UiManager.ShowError("ReadingDataFromDeviceFailed");
            }
            finally
            {
                EndLoading();
            }
        }

        private async Task Export()
        {
            var viewModel = new ExportDialogVM(ExportTarget.DoseRecords);
            // Reloads only when the dialog returns true, since its cleanup may have cleared the
            // records.
            if (await UiManager.ShowDialog<bool>(viewModel))
            {
                await LoadDoses();
            }
        }

        public override IEnumerable<NavigationAction> Actions
        {
            get
            {
                yield return _refreshAction;
                yield return _exportAction;
            }
        }

        protected override void UpdateActions()
        {
            _refreshAction.IsEnabled = !IsLoading;
            _exportAction.IsEnabled = !IsLoading && HasDose;
        }

        #endregion

        #region Fields

        private readonly NavigationAction _refreshAction;
        private readonly NavigationAction _exportAction;

        private IReadOnlyList<DoseVM> _doses;

        #endregion
    }
}
