/*
 * Builds the application's navigation tree: four sections, each holding items that create their
 * view model on demand. A single instance tracks the selected section, the selected item and the
 * current view model. Selecting a section selects its first item. Every change of item first asks
 * the current view model whether it can close, and nothing changes when it refuses. Static
 * handlers follow DeviceManager's selected device and copy its alarm, failure and information
 * counts into the tags of the matching items.
 */
using System.Windows.Input;
using System.Windows.Media;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using Eldalio.AccuRad.ManagementCenter.Client.Ui;
using Eldalio.AccuRad.ManagementCenter.Client.Utils;
using Eldalio.AccuRad.ManagementCenter.Client.ViewModels;

namespace Eldalio.AccuRad.ManagementCenter.Client
{
    public class NavigationManager : PropertyChangedBase
    {
        #region Constructors

        /// <summary>
        /// Builds the sections, selects the first one, then subscribes to device changes; it runs
        /// once, from the static Instance initializer.
        /// </summary>
        private NavigationManager()
        {
            var sections = new List<NavigationSection>();

            // References to these three items are kept so UpdateTags can set their count tags
            // later.
            _alarms = new NavigationItem("Alarms", () => new AlarmsVM()) { TagBrush = Styles.DangerBrush };
            _failures = new NavigationItem("Failures", () => new FailuresVM()) { TagBrush = Styles.WarningBrush };
            _informations = new NavigationItem("Information", () => new InformationsVM()) { TagBrush = Styles.InfoBrush };

            sections.Add(new NavigationSection(
                "f080", "Data",
                new NavigationItem("Device", () => new DeviceInformationVM()),
                _alarms,
                new NavigationItem("Doses", () => new DosesVM()),
                _failures,
                _informations
            ));
            sections.Add(new NavigationSection(
                "f085", "Settings",
                new NavigationItem("Edit", () => new SettingsVM()) { RequirePinCode = true }
            ));
            sections.Add(new NavigationSection(
                "f0ad", "Services",
                new NavigationItem("BatchProcessing", () => new BatchProcessingVM()),
                new NavigationItem("Calibration", () => new CalibrationVM()) { RequirePinCode = true }
            ));
            sections.Add(new NavigationSection(
                "f059", "Miscellaneous",
                new NavigationItem("About", () => new AboutVM())
            ));

            Sections = sections;
            // Not awaited: CurrentViewModel is still null here, so SelectItem awaits nothing and
            // completes synchronously, selecting the Device item of the Data section.
            SelectSection(Sections[0]);

            DeviceManager.Instance.PropertyChanged += OnDeviceManagerChanged;
            // While the constructor runs, Instance has not yet been assigned, so UpdateTags
            // returns early; this call only subscribes to the current device, and tags are first
            // set on a later change.
            UpdateDevice();
        }

        #endregion

        #region Public properties

        /// <summary>
        /// The static initializer runs the private constructor once, making this the only instance.
        /// </summary>
        public static NavigationManager Instance { get; } = new NavigationManager();

        public IReadOnlyList<NavigationSection> Sections { get; }

        public NavigationSection SelectedSection { get; private set; }
        public NavigationItem SelectedItem { get; private set; }

        public NavigationViewModel CurrentViewModel { get; private set; }

        #endregion

        #region Private properties

        /// <summary>
        /// Static handler, subscribed once in the constructor; it reacts only when the selected
        /// device changes, not to other DeviceManager properties.
        /// </summary>
        private static void OnDeviceManagerChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(DeviceManager.SelectedDevice))
            {
                UpdateDevice();
            }
        }

        /// <summary>
        /// Unsubscribing from the previous device before switching keeps its later changes from
        /// touching the tags and stops a device from being subscribed twice.
        /// </summary>
        private static void UpdateDevice()
        {
            if (_currentDevice != null)
            {
                _currentDevice.PropertyChanged -= OnDeviceChanged;
            }
            _currentDevice = DeviceManager.Instance.SelectedDevice;
            if (_currentDevice != null)
            {
                _currentDevice.PropertyChanged += OnDeviceChanged;
            }
            UpdateTags();
        }

        /// <summary>
        /// Any property change on the device recomputes all three tags, because the handler does
        /// not filter by property name.
        /// </summary>
        private static void OnDeviceChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            UpdateTags();
        }

        /// <summary>
        /// A zero count gives a null tag and any other count its decimal text, e.g. AlarmCount 3
        /// gives "3" and 0 gives null. With no device, all three tags are cleared.
        /// </summary>
        private static void UpdateTags()
        {
            if (Instance == null)
            {
                return;
            }

            if (_currentDevice == null)
            {
                Instance._alarms.Tag = null;
                Instance._failures.Tag = null;
                Instance._informations.Tag = null;
            }
            else
            {
                Instance._alarms.Tag = _currentDevice.AlarmCount == 0 ? null : _currentDevice.AlarmCount.ToString();
                Instance._failures.Tag = _currentDevice.FailureCount == 0 ? null : _currentDevice.FailureCount.ToString();
                Instance._informations.Tag = _currentDevice.InformationCount == 0 ? null : _currentDevice.InformationCount.ToString();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Reselecting the current section only re-raises IsSelected and returns true. Otherwise
        /// the section's first item is selected, so each section needs at least one item. When that
        /// selection is refused, the method returns false and the section stays as it was.
        /// </summary>
        public async Task<bool> SelectSection(NavigationSection section)
        {
            if (SelectedSection == section)
            {
                section?.RaiseIsSelectedChanged();
                return true;
            }

            if (!await SelectItem(section.Items[0]))
            {
                return false;
            }

            // SelectedSection changes only after the item switch succeeded; both the old and the
            // new section are notified because IsSelected is computed from SelectedSection.
            var oldSection = SelectedSection;
            SelectedSection = section;
            RaisePropertyChanged(nameof(SelectedSection));
            oldSection?.RaiseIsSelectedChanged();            
            SelectedSection?.RaiseIsSelectedChanged();
            return true;
        }

        /// <summary>
        /// Returns true when the item is already selected or the switch completes. It returns false
        /// when the current view model's CanClose answers false, in which case nothing changes.
        /// </summary>
        public async Task<bool> SelectItem(NavigationItem item)
        {
            if (SelectedItem == item)
            {
                item?.RaiseIsSelectedChanged();
                return true;
            }

            if (CurrentViewModel != null)
            {
                if (! await CurrentViewModel.CanClose())
                {
                    return false;
                }
            }

            var oldItem = SelectedItem;
            SelectedItem = item;
            
            // Make sure to raise the property change notifications in the right order to properly reflect the change's side effects
            oldItem?.RaiseIsSelectedChanged();
            if (SelectedItem == null)
            {
                RaisePropertyChanged(nameof(SelectedItem));
            }
            else
            {
                // A new view model is created on every switch, so returning to an item never
                // reuses the earlier instance or its state.
                CurrentViewModel = SelectedItem.CreateViewModel();
                RaisePropertyChanged(nameof(SelectedItem));
                RaisePropertyChanged(nameof(CurrentViewModel));
                SelectedItem.RaiseIsSelectedChanged();
            }
            return true;
        }

        /// <summary>
        /// Lets callers such as window closing ask the active page first; with no current view
        /// model, closing is always allowed.
        /// </summary>
        public Task<bool> CanClose()
        {
            if (CurrentViewModel != null)
            {
                return CurrentViewModel.CanClose();
            }
            return Task.FromResult(true);
        }

        #endregion

        #region Fields

        private readonly NavigationItem _alarms;
        private readonly NavigationItem _failures;
        private readonly NavigationItem _informations;

        /// <summary>
        /// The device whose PropertyChanged is currently subscribed; it is static because the
        /// handlers that use it are static.
        /// </summary>
        private static DeviceVM _currentDevice;

        #endregion
    }

    /// <summary>
    /// A top-level menu entry with an icon code, a localized label and its items. IsSelected and
    /// Actions are computed from NavigationManager's state and must be refreshed with the Raise
    /// methods.
    /// </summary>
    public class NavigationSection : PropertyChangedBase
    {
        #region Constructors

        public NavigationSection(string icon, string key, params NavigationItem[] items)
        {
            Icon = icon;
            Key = key;
            Items = new List<NavigationItem>(items);
            foreach (var item in Items)
            {
                // Sets each item's back-reference to its section; Actions compares this reference
                // to decide whether the section shows the current view model's actions.
                item.Section = this;
            }
        }

        #endregion

        #region Public properties

        public string Icon { get; }
        public string Key { get; }
        public IReadOnlyList<NavigationItem> Items { get; }

        public string Label => DataManager.GetString($"NavigationSection.{Key}");

        /// <summary>
        /// Computed, not stored, so it changes only in bindings when RaiseIsSelectedChanged is
        /// called.
        /// </summary>
        public bool IsSelected => (NavigationManager.Instance.SelectedSection == this);

        #endregion

        #region Methods

        public void RaiseIsSelectedChanged()
        {
            RaisePropertyChanged(nameof(IsSelected));
        }

        #endregion

        #region Commands

        /// <summary>
        /// A new RelayCommand is created on every read of this property.
        /// </summary>
        public ICommand SelectCommand => new RelayCommand(async () => await NavigationManager.Instance.SelectSection(this));

        #endregion

        #region Navigation actions

        /// <summary>
        /// Null unless the selected item belongs to this section; then it is the current view
        /// model's action list. Bindings see changes only after RaiseActionsChanged.
        /// </summary>
        public IEnumerable<NavigationAction> Actions => NavigationManager.Instance.SelectedItem?.Section != this ?
            null :
            NavigationManager.Instance.CurrentViewModel?.Actions;

        public void RaiseActionsChanged()
        {
            RaisePropertyChanged(nameof(Actions));
        }

        #endregion
    }

    /// <summary>
    /// A menu entry that creates its page's view model through a factory and carries an optional
    /// count tag with its brush.
    /// </summary>
    public class NavigationItem : PropertyChangedBase
    {
        #region Constructors

        public NavigationItem(string key, Func<NavigationViewModel> viewModelFactory)
        {
            Key = key;
            _viewModelFactory = viewModelFactory;
        }

        #endregion

        #region Public properties

        public string Key { get; }
        public string Label => DataManager.GetString($"NavigationItem.{Key}");
        public NavigationSection Section { get; set; }
        public bool RequirePinCode { get; set; }
        
        public bool IsSelected => (NavigationManager.Instance.SelectedItem == this);
        
        /// <summary>
        /// The equality check suppresses notifications when UpdateTags writes the same value again,
        /// which happens on every device property change.
        /// </summary>
        public string Tag
        {
            get => _tag;
            set
            {
                if (_tag != value)
                {
                    _tag = value;
                    RaisePropertyChanged(nameof(Tag));
                }
            }
        }

        public Brush TagBrush
        {
            get => _tagBrush;
            set
            {
                if (_tagBrush != value)
                {
                    _tagBrush = value;
                    RaisePropertyChanged(nameof(TagBrush));
                }
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Invokes the factory on each call, so each call yields a fresh view model; a null factory
        /// yields null.
        /// </summary>
        public NavigationViewModel CreateViewModel()
        {
            return _viewModelFactory?.Invoke();
        }

        public void RaiseIsSelectedChanged()
        {
            RaisePropertyChanged(nameof(IsSelected));
        }

        #endregion

        #region Commands

        public ICommand SelectCommand => new RelayCommand(async () => await NavigationManager.Instance.SelectItem(this));

        #endregion

        #region Fields

        private readonly Func<NavigationViewModel> _viewModelFactory;
        private string _tag;
        private Brush _tagBrush;

        #endregion
    }

}
