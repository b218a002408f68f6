using Eldalio.AccuRad.ManagementCenter.Client.Ui;
using Eldalio.AccuRad.ManagementCenter.Client.ViewModels;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace Eldalio.AccuRad.ManagementCenter.Client
{
    /// <summary>
    /// The program: Main starts a WPF application whose start-up runs the log, the device list and
    /// the main window on one cancellation token. Closing the main window calls Stop, which cancels
    /// the token; when the three loops have ended the local settings are saved and the application
    /// shuts down.
    /// </summary>
    public class Program
    {
        #region Fields

        private readonly CancellationTokenSource _cts = new CancellationTokenSource();

        #endregion

        #region Public properties

        public static Program Instance { get; } = new Program();

        #endregion

        #region Methods

        [STAThread]
        public static void Main()
        {
            // The application ends through Shutdown in Run, not when the window closes, so the
            // loops can finish first.
            var application = new Application { ShutdownMode = ShutdownMode.OnExplicitShutdown };
            application.Startup += async (s, e) => await Instance.Run();
            application.Run();
        }

        public async Task Run()
        {
            await Task.WhenAll(LogManager.Run(_cts.Token), DeviceManager.Run(_cts.Token), UiManager.Run(_cts.Token));
            DataManager.SaveLocalSettings();
            Application.Current.Shutdown();
        }

        public void Stop()
        {
            _cts.Cancel();
        }

        #endregion
    }
}
