/*
 * Configures NLog in the static constructor so that warnings and worse go to a daily-archived log
 * file. It exposes one shared logger. Run marks program start and stop and flushes NLog once its
 * token is cancelled.
 */
using System.Threading;
using System.Threading.Tasks;
using Eldalio.AccuRad.ManagementCenter.Client.Utils;
using NLog;
using NLog.Config;
using NLog.Targets;

namespace Eldalio.AccuRad.ManagementCenter.Client
{
    public static class LogManager
    {
        #region Constructors

        static LogManager()
        {
            Log = NLog.LogManager.GetLogger("LogManager");

            LoggingConfiguration config = new LoggingConfiguration();
            FileTarget logfile = new FileTarget("logfile")
            {
                FileName = PathHelper.LogFilePath,
                ArchiveEvery = FileArchivePeriod.Day,
                MaxArchiveFiles = 7,
                CreateDirs = true,
                Layout = "${longdate}|${level:uppercase=true}|${message}${onexception:${newline}${exception:format=tostring}}"
            };
            // Only Warn, Error and Fatal events match this rule; Info and lower levels are not
            // written to the file.
            config.AddRule(LogLevel.Warn, LogLevel.Fatal, logfile);
            NLog.LogManager.Configuration = config;
        }

        #endregion

        #region Public properties

        public static ILogger Log { get; }

        #endregion

        #region Methods

        public static async Task Run(CancellationToken ct)
        {
            Log.Info("=================================================================");
            Log.Info("Program started");
            try
            {
                // A delay of -1 waits indefinitely, so the task stays pending until the token is
                // cancelled; the resulting TaskCanceledException is caught so the stop message and
                // shutdown still run.
                await Task.Delay(-1, ct);
            }
            catch(TaskCanceledException)
            {
            }
            Log.Info("Program stopped");
            // Shutdown flushes pending writes and closes the file target; loggers used after this
            // point no longer write to the file.
            NLog.LogManager.Shutdown();
        }

        #endregion
    }
}
