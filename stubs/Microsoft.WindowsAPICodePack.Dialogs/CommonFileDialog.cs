// Stand-in for Microsoft.WindowsAPICodePack.Dialogs of the Windows API Code Pack (not served by the
// registry): only the members the client's settings page calls (CommonSaveFileDialog,
// CommonOpenFileDialog, CommonFileDialogFilter, CommonFileDialogResult), handed on to WPF's
// Microsoft.Win32.SaveFileDialog / OpenFileDialog.
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum CommonFileDialogResult
    {
        None = 0,
        Ok = 1,
        Cancel = 2
    }

    public class CommonFileDialogFilter
    {
        private readonly string _displayName;
        private readonly string _extensionList;

        /// <summary>
        /// extensionList: patterns separated by ',' or ';', for example "*.prof".
        /// </summary>
        public CommonFileDialogFilter(string displayName, string extensionList)
        {
            _displayName = displayName;
            _extensionList = string.Join(";", extensionList.Split(',', ';').Select(e => e.Trim()));
        }

        /// <summary>
        /// The WPF filter text, for example "Profile (*.prof)|*.prof".
        /// </summary>
        internal string ToFilter()
        {
            return $"{_displayName} ({_extensionList})|{_extensionList}";
        }
    }

    public abstract class CommonFileDialog
    {
        public string DefaultDirectory { get; set; }
        public string DefaultExtension { get; set; }
        public Collection<CommonFileDialogFilter> Filters { get; } = new Collection<CommonFileDialogFilter>();
        public string FileName { get; private set; }

        protected abstract Microsoft.Win32.FileDialog CreateDialog();

        public CommonFileDialogResult ShowDialog()
        {
            return ShowDialog(null);
        }

        /// <summary>
        /// Shows the dialog over ownerWindow (none when null); Ok sets FileName.
        /// </summary>
        public CommonFileDialogResult ShowDialog(Window ownerWindow)
        {
            var dialog = CreateDialog();
            dialog.InitialDirectory = DefaultDirectory;
            dialog.DefaultExt = DefaultExtension;
            dialog.Filter = string.Join("|", Filters.Select(e => e.ToFilter()));
            bool? result = ownerWindow == null ? dialog.ShowDialog() : dialog.ShowDialog(ownerWindow);
            if (result != true)
                return CommonFileDialogResult.Cancel;
            FileName = dialog.FileName;
            return CommonFileDialogResult.Ok;
        }
    }

    public class CommonSaveFileDialog : CommonFileDialog
    {
        public bool AlwaysAppendDefaultExtension { get; set; }

        protected override Microsoft.Win32.FileDialog CreateDialog()
        {
            return new Microsoft.Win32.SaveFileDialog { AddExtension = AlwaysAppendDefaultExtension };
        }
    }

    public class CommonOpenFileDialog : CommonFileDialog
    {
        public bool Multiselect { get; set; }

        protected override Microsoft.Win32.FileDialog CreateDialog()
        {
            return new Microsoft.Win32.OpenFileDialog { Multiselect = Multiselect };
        }
    }
}
