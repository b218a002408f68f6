using Eldalio.AccuRad.ManagementCenter.Client.Utils;
using Eldalio.AccuRad.ManagementCenter.Client.ViewModels;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace Eldalio.AccuRad.ManagementCenter.Client
{
    /// <summary>
    /// The program's texts, version and local settings. LocalSettings is read from
    /// PathHelper.SettingsFilePath at first use (defaults when the file is missing) and written
    /// back by SaveLocalSettings: when a device PIN is saved or deleted, and when the program
    /// stops (export settings and the profiles folder are changed in place).
    /// </summary>
    public static class DataManager
    {
        #region Fields

        private static LocalSettings _localSettings;

        #endregion

        #region Events

        /// <summary>
        /// The main view is rebuilt when it is raised. Nothing in the program raises it yet: no
        /// page replaces the local settings.
        /// </summary>
        public static event EventHandler LocalSettingsChanged;

        #endregion

        #region Public properties

        /// <summary>
        /// Chosen from the system's UI culture; en-US when no language matches.
        /// </summary>
        public static Language Language { get; } = Language.GetLanguage(CultureInfo.CurrentUICulture.Name);

        /// <summary>
        /// The program's version, for example "1.0.0".
        /// </summary>
        public static string Version { get; } = typeof(DataManager).Assembly.GetName().Version.ToString(3);

        public static LocalSettings LocalSettings
        {
            get
            {
                if (_localSettings == null)
                    _localSettings = LoadLocalSettings();
                return _localSettings;
            }
        }

        #endregion

        #region Methods

        public static string GetString(string key)
        {
            return Language.GetString(key);
        }

        private static LocalSettings LoadLocalSettings()
        {
            if (!File.Exists(PathHelper.SettingsFilePath))
                return new LocalSettings();
            using (var stream = File.OpenRead(PathHelper.SettingsFilePath))
                return (LocalSettings)new XmlSerializer(typeof(LocalSettings)).Deserialize(stream);
        }

        public static void SaveLocalSettings()
        {
            PathHelper.CreatePath(PathHelper.SettingsFilePath);
            using (var stream = File.Create(PathHelper.SettingsFilePath))
                new XmlSerializer(typeof(LocalSettings)).Serialize(stream, LocalSettings);
        }

        public static string CreateDevicePinCodeHash(string pin)
        {
            return StringHelper.Hash(pin);
        }

        /// <summary>
        /// The saved PIN hash of the device, or null when none is saved.
        /// </summary>
        public static string GetDevicePinCodeHash(DeviceVM device)
        {
            return LocalSettings.PinCodes.FirstOrDefault(e => e.DeviceKey == device.Key)?.PinCode;
        }

        /// <summary>
        /// Saves the hash of clearPin for the device, replacing any saved one.
        /// </summary>
        public static void SaveDevicePinCode(DeviceVM device, string clearPin)
        {
            LocalSettings.PinCodes = LocalSettings.PinCodes.Where(e => e.DeviceKey != device.Key)
                .Append(new DevicePinCode { DeviceKey = device.Key, PinCode = CreateDevicePinCodeHash(clearPin) }).ToArray();
            SaveLocalSettings();
        }

        public static void DeleteDevicePinCode(DeviceVM device)
        {
            LocalSettings.PinCodes = LocalSettings.PinCodes.Where(e => e.DeviceKey != device.Key).ToArray();
            SaveLocalSettings();
        }

        #endregion
    }
}
