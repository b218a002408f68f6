using System.Linq;
using Eldalio.AccuRad.ManagementCenter.Client.Utils;

namespace Eldalio.AccuRad.ManagementCenter.Client.ViewModels
{
    /// <summary>
    /// One record kind of the export dialog: its format, record state and cleanup choices, and the
    /// output directory, which is written through to the settings it was built from.
    /// </summary>
    public class ExportVM : PropertyChangedBase
    {
        #region Constructors

        public ExportVM(ExportTarget target, ExportSettings settings)
        {
            Target = target;
            Settings = settings;
            Format = new EnumViewModel<ExportFormat>(settings.Format);
            RecordState = new EnumViewModel<ExportRecordState>(settings.RecordState);
            CleanupAction = new EnumViewModel<ExportCleanupAction>(settings.CleanupAction);
        }

        #endregion

        #region Public properties

        public ExportTarget Target { get; }
        public ExportSettings Settings { get; }

        public EnumViewModel<ExportFormat> Format { get; }
        public EnumViewModel<ExportRecordState> RecordState { get; }
        public EnumViewModel<ExportCleanupAction> CleanupAction { get; }

        public string Label => DataManager.GetString($"EnumerationEntry.{nameof(ExportTarget)}.{Target}");

        public string Directory
        {
            get => Settings.Directory;
            set
            {
                if (Settings.Directory != value)
                {
                    Settings.Directory = value;
                    RaisePropertyChanged(nameof(Directory));
                    RaisePropertyChanged(nameof(Path));
                }
            }
        }

        /// <summary>
        /// Set by the export once it has named the file it writes.
        /// </summary>
        public string Filename
        {
            get => _filename;
            set
            {
                if (_filename != value)
                {
                    _filename = value;
                    RaisePropertyChanged(nameof(Filename));
                    RaisePropertyChanged(nameof(Path));
                }
            }
        }

        public string Path => System.IO.Path.Combine(Directory, Filename);

        #endregion

        #region Methods

        /// <summary>
        /// Called once the entry lists are trimmed: a stored choice the target no longer offers
        /// falls back to the first offered entry, and a missing directory to the exports folder.
        /// </summary>
        public void Fix()
        {
            Fix(Format);
            Fix(RecordState);
            Fix(CleanupAction);
            if (string.IsNullOrEmpty(Directory))
            {
                Directory = PathHelper.ExportsDirectoryPath;
            }
        }

        private static void Fix<TEnum>(EnumViewModel<TEnum> choice) where TEnum : struct
        {
            if (!choice.Entries.Contains(choice.SelectedEntry))
            {
                choice.SelectedEntry = choice.Entries.FirstOrDefault();
            }
        }

        #endregion

        #region Fields

        private string _filename;

        #endregion
    }
}
