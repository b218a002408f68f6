/*
 * Backs the batch processing page and turns its choices into one dialog run. The two flags, the
 * firmware and the profile path live in private fields whose setters raise PropertyChanged after a
 * real change. Only the file dialog or the clear command can change the profile path. Start is
 * reached through the page's single navigation action. It reads all four values at that moment,
 * passes null for the firmware when UpdateFirmware is off, and awaits the dialog in batch mode.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.WindowsAPICodePack.Dialogs;
using Eldalio.AccuRad.ManagementCenter.Client.Firmwares;
using Eldalio.AccuRad.ManagementCenter.Client.Ui;
using Eldalio.AccuRad.ManagementCenter.Client.Ui.Views;
using Eldalio.AccuRad.ManagementCenter.Client.Utils;

namespace Eldalio.AccuRad.ManagementCenter.Client.ViewModels
{
    /// <summary>
    /// The batch processing page: the user chooses what each plugged device gets (a firmware, a
    /// settings profile, the PC's date and time) and starts the batch dialog, which handles one
    /// device after another until it is stopped.
    /// </summary>
    public class BatchProcessingVM : NavigationViewModel
    {
        #region Constructors

        public BatchProcessingVM()
            : base(new BatchProcessingView())
        {
            // Preselects the last entry of Firmware.Firmwares, or null when that list is empty;
            // writing the field directly raises no PropertyChanged.
            _selectedFirmware = Firmwares.LastOrDefault();
            // Created once here and returned by Actions on every enumeration, so the page always
            // gets the same action object, which runs Start.
            _start = new NavigationAction("StartBatchProcessing", "f04b", null, Start);
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Returns Firmware.Firmwares itself on every get, so the page and that static member share
        /// one sequence.
        /// </summary>
        public IEnumerable<Firmware> Firmwares => Firmware.Firmwares;

        /// <summary>
        /// When false no firmware is written and SelectedFirmware is ignored.
        /// </summary>
        public bool UpdateFirmware
        {
            get => _updateFirmware;
            set
            {
                if (_updateFirmware != value)
                {
                    _updateFirmware = value;
                    RaisePropertyChanged(nameof(UpdateFirmware));
                }
            }
        }

        public Firmware SelectedFirmware
        {
            get => _selectedFirmware;
            set
            {
                if (_selectedFirmware != value)
                {
                    _selectedFirmware = value;
                    RaisePropertyChanged(nameof(SelectedFirmware));
                }
            }
        }

        /// <summary>
        /// The settings profile (.prof) applied to each device; null applies none.
        /// </summary>
        public string SettingsFilename
        {
            get => _settingsFilename;
            // Private, so only ChooseSettingsFile and ClearSettingsFileCommand change the path: it
            // is either null or a file name the dialog returned.
            private set
            {
                if (_settingsFilename != value)
                {
                    _settingsFilename = value;
                    RaisePropertyChanged(nameof(SettingsFilename));
                }
            }
        }

        public bool UpdateDateTime
        {
            get => _updateDateTime;
            set
            {
                if (_updateDateTime != value)
                {
                    _updateDateTime = value;
                    RaisePropertyChanged(nameof(UpdateDateTime));
                }
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Each read of this property creates a new RelayCommand around ChooseSettingsFile.
        /// </summary>
        public ICommand ChooseSettingsFileCommand => new RelayCommand(ChooseSettingsFile);

        /// <summary>
        /// Setting null goes through the setter, so the view hears of the change; when the path is
        /// already null nothing is raised.
        /// </summary>
        public ICommand ClearSettingsFileCommand => new RelayCommand(() => SettingsFilename = null);

        #endregion

        #region Methods

        private void ChooseSettingsFile()
        {
            // Opens in the folder stored in local settings, allows one file at a time and uses the
            // profile extension as the default.
            CommonOpenFileDialog loadProfileFileDialog = new CommonOpenFileDialog
            {
                DefaultDirectory = DataManager.LocalSettings.ProfilesDirectory,
                Multiselect = false,
                DefaultExtension = PathHelper.SettingsProfileFileExtension
            };
            // Lists only files ending in the profile extension, under the label text from
            // DataManager.GetString("Ui.SettingsProfile").
            loadProfileFileDialog.Filters.Add(new CommonFileDialogFilter(DataManager.GetString("Ui.SettingsProfile"), "*." + PathHelper.SettingsProfileFileExtension));
            // On any result but OK, neither the path nor the stored folder changes.
            if (loadProfileFileDialog.ShowDialog() == CommonFileDialogResult.Ok)
            {
                SettingsFilename = loadProfileFileDialog.FileName;
                // Stores the chosen file's folder so the next dialog opens there: picking a
                // profile inside a folder named Lab makes Lab the new default.
                DataManager.LocalSettings.ProfilesDirectory = Path.GetDirectoryName(loadProfileFileDialog.FileName);
            }
        }

        /// <summary>
        /// The dialog reads the firmware and the profile when it is built.
        /// </summary>
        private async Task Start()
        {
            var dialog = new BatchProcessingDialogVM(BatchProcessingDialogVM.Mode.Batch, UpdateFirmware ? SelectedFirmware : null, SettingsFilename, UpdateDateTime);
            // Waits until the dialog closes; its bool result is not used here.
            await UiManager.ShowDialog<bool>(dialog);
        }

        public override IEnumerable<NavigationAction> Actions
        {
            get
            {
                // This is the page's only action, and each enumeration yields the same instance.
                yield return _start;
            }
        }

        #endregion

        #region Fields

        private readonly NavigationAction _start;
        private bool _updateFirmware;
        private Firmware _selectedFirmware;
        private string _settingsFilename;
        private bool _updateDateTime;

        #endregion
    }
}
