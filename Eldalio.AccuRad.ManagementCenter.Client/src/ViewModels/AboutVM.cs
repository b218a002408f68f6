using Eldalio.AccuRad.ManagementCenter.Client.Ui.Views;

namespace Eldalio.AccuRad.ManagementCenter.Client.ViewModels
{
    /// <summary>
    /// The about page: the program's name and version. It has no actions.
    /// </summary>
    public class AboutVM : NavigationViewModel
    {
        public AboutVM()
            : base(new AboutView())
        {
        }

        public string ProgramName => DataManager.GetString("Ui.About.ProgramName");

        public string Version => $"{DataManager.Version}";
    }
}
