/*
 * Builds per-user paths afresh on every read. Settings and logs go under the roaming application
 * data folder. Exports, profiles, updating logs and firmwares go under the user's documents
 * folder, each inside the same company and product subfolders. None of the path properties create
 * anything on disk; CreatePath makes the parent directory of a file path.
 */
using System;
using System.IO;

namespace Eldalio.AccuRad.ManagementCenter.Client.Utils
{
  public static class PathHelper
  {
    /// <summary>
    /// Has no leading dot, so a file name needs "." plus this value.
    /// </summary>
    public const string SettingsProfileFileExtension = "prof";

    private const string SettingsFileName = @"Settings.xml";

    private const string CompanyName = "Eldalio Technologies";

    private const string LogsDirectory = "Logs";
    private const string LogFilename = "Log.txt";

    private const string ExportsDirectory = "Exports";

    private const string ProfilesDirectory = "Profiles";
    private const string BatchesDirectory = "Updating logs";
    private const string FirmwaresDirectory = "Firmwares";

    public static string ApplicationDirectoryPath => 
      Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), 
        CompanyName, 
        "AccuRad Management Center");

    public static string SettingsFilePath =>
      Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
        CompanyName, 
        "AccuRad Management Center", 
        SettingsFileName);

    public static string LogsDirectoryPath =>
      Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
        CompanyName,
        "AccuRad Management Center",
        LogsDirectory);

    public static string LogFilePath =>
      Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), 
        CompanyName, 
        "AccuRad Management Center",
        LogsDirectory,
        LogFilename);

    public static string ExportsDirectoryPath =>
      Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.Personal),
        CompanyName, 
        "AccuRad Management Center",
        ExportsDirectory);

    public static string ProfilesDirectoryPath =>
      Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.Personal),
        CompanyName, 
        "AccuRad Management Center",
        ProfilesDirectory);

    public static string BatchesDirectoryPath =>
      Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.Personal),
        CompanyName,
        "AccuRad Management Center",
        BatchesDirectory);

    public static string FirmwaresDirectoryPath =>
      Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.Personal),
        CompanyName,
        "AccuRad Management Center",
        FirmwaresDirectory);

    /// <summary>
    /// Takes a file path and creates its containing directory and any missing ancestors; for
    /// example, CreatePath(LogFilePath) creates the Logs folder. Given a directory path, only that
    /// directory's parent is created. An existing directory is left as it is.
    /// </summary>
    public static void CreatePath(string path)
    {
      Directory.CreateDirectory(Path.GetDirectoryName(path));
    }
  }
}
