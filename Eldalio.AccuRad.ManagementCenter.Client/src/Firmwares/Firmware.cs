/*
 * Lists the firmware images the client can use and opens a stream to any of them. A static
 * constructor runs once and fills a shared list from two sources: manifest resources in this
 * assembly, then files in PathHelper.FirmwaresDirectoryPath whose names match a version pattern.
 * Each entry keeps its version, a simulation flag taken from the name suffix, and the resource
 * name or file path. Nothing removes entries, and an image found in both places is listed twice.
 */
using Eldalio.AccuRad.ManagementCenter.Client.Utils;
using Eldalio.AccuRad.ManagementCenter.Client.ViewModels;
using Eldalio.AccuRad.PrdComm;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Version = Eldalio.AccuRad.PrdComm.Version;

namespace Eldalio.AccuRad.ManagementCenter.Client.Firmwares
{
    public class Firmware
    {
        /// <summary>
        /// Takes the last four digit runs before the suffix as the version and the text after them
        /// as the suffix. For "fw_1_2_3_4_sim.hex" the groups are 1, 2, 3, 4 and "sim". For
        /// "fw_1_2_3_4.hex" the suffix group is empty, so the image is not a simulation.
        /// </summary>
        private static Regex _firmwareNameRegex = new Regex(@"^(?:.*\D)?(\d+)\D+(\d+)\D+(\d+)\D+(\d+)[_\.]*([^_\.]*)\.hex$");
        private static List<Firmware> _firmwares = new List<Firmware>();

        static Firmware()
        {
            foreach (var resourceName in Assembly.GetExecutingAssembly().GetManifestResourceNames())
            {
                var match = _firmwareNameRegex.Match(resourceName);
                if (match.Success)
                    AddFirmware(new Version(byte.Parse(match.Groups[1].Value), byte.Parse(match.Groups[2].Value), byte.Parse(match.Groups[3].Value), byte.Parse(match.Groups[4].Value)), resourceName, match.Groups[5].Value.ToLower() == "sim");
            }

            if (Directory.Exists(PathHelper.FirmwaresDirectoryPath))
            {
                foreach (var fileName in Directory.GetFiles(PathHelper.FirmwaresDirectoryPath))
                {
                    var match = _firmwareNameRegex.Match(fileName);
                    if (match.Success)
                    {
                        var ok = true;
                        // Only groups 1 to 4 are checked. A directory file with a number above
                        // 255, such as "fw_1_2_300_4.hex", is skipped instead of making the static
                        // constructor throw.
                        for (var i = 1; i < match.Groups.Count && i <= 4; i++)
                        {
                            try { byte.Parse(match.Groups[i].Value); }
                            catch (Exception) { ok = false; break; }
                        }
                        if (ok)
                            AddFirmware(new Version(byte.Parse(match.Groups[1].Value), byte.Parse(match.Groups[2].Value), byte.Parse(match.Groups[3].Value), byte.Parse(match.Groups[4].Value)), fileName, match.Groups[5].Value.ToLower() == "sim");
                    }
                }
            }
        }

        public static IEnumerable<Firmware> Firmwares
        { 
            // Sorts on every read, so images from both sources come out in ascending version
            // order.
            get { return _firmwares.OrderBy(e => e.Version); } 
        }

        public static Version HighestFirmwareVersion
        {
            // Takes the last entry of the ascending list. Throws if no firmware was found in
            // either source.
            get { return Firmwares.Last().Version; }
        }

        private static Firmware AddFirmware(Version version, string hexName, bool isSimulation)
        {
            var firmware = new Firmware(version, hexName, isSimulation);
            _firmwares.Add(firmware);
            return firmware;
        }

        public Version Version { get; }
        
        public bool IsSimulation { get; }
        
        public Stream GetStream()
        {
            // A path that exists on disk is opened as a file. Any other name is looked up as a
            // manifest resource, and that lookup returns null if no resource has the name.
            if (File.Exists(_hexName))
                return File.OpenRead(_hexName);
            return Assembly.GetExecutingAssembly().GetManifestResourceStream(_hexName);
        }

        Firmware(Version version, string hexName, bool isSimulation)
        {
            Version = version;
            IsSimulation = isSimulation;
            _hexName = hexName;
        }

        private string _hexName;

        public string Name
        { 
            get 
            { 
                if (IsSimulation)
                    return string.Format(DataManager.Language.GetString("Ui.SimulationFirmwareName"), Version);
                else
                    return Version.ToString();
            }
        }
    }
}
