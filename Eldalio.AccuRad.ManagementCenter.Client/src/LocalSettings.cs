/*
 * Groups the locally stored client settings: a profiles directory, per-device PIN codes and four
 * separate export configurations, one for each kind of exported data.
 */
using Eldalio.AccuRad.ManagementCenter.Client.Utils;

namespace Eldalio.AccuRad.ManagementCenter.Client
{
    public class LocalSettings
    {
        #region Constructors

        public LocalSettings()
        {
        }

        #endregion

        #region Public properties

        public string ProfilesDirectory { get; set; }
        /// <summary>
        /// Starts as an empty array rather than null, so code can enumerate it without a null check
        /// unless something assigns null.
        /// </summary>
        public DevicePinCode[] PinCodes { get; set; } = new DevicePinCode[0];

        public ExportSettings AlarmExportSettings { get; set; } = new ExportSettings();
        public ExportSettings FailureExportSettings { get; set; } = new ExportSettings();
        public ExportSettings InformationExportSettings { get; set; } = new ExportSettings();
        public ExportSettings DoseExportSettings { get; set; } = new ExportSettings();

        #endregion
    }
}
