using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Collections.Generic;

using ZaltaLia;

namespace LiftPackMonitor
{
	public static class Firmware
	{
		public static Dictionary<string, FirmwareFile> Files { get; private set; }
		public static string LatestVersion { get; private set; }

		public static FirmwareFile SelectedFile { get; set; }
		public static string SelectedVersion { get; set; }

		/// <summary>
		/// The scan runs once, the first time Firmware is used, and it throws if there is no
		/// HexFiles folder under the current directory.
		/// </summary>
		static Firmware()
		{
			Files = new Dictionary<string, FirmwareFile>();

			Regex regex = new Regex(Settings.FirmwareRegex, RegexOptions.IgnoreCase);
			foreach (string file in Directory.GetFiles("HexFiles", "*.*"))
			{
				string filename = Path.GetFileName(file);
				// A name that does not match the regex keeps two null segments, so uint.Parse
				// throws and the file is logged and skipped.
				string[] segments = new string[2];

				// Get the version number portion of the hex filename then split it into segments 
				if (regex.Match(filename).Success)
				{
					string version = regex.Match(filename).Value;
					if (version.StartsWith("_"))
						version = version.Substring(1);

					segments = version.Split('_');
				}

				// Build the version string
				try
				{
					string firmware;
					// Bootloader Version
					if (segments.Length > 2)
					{
						firmware = string.Format("{0}.{1}.{2}.{3} {4}",
							segments[0],
							int.Parse(segments[1]) % 100,
							int.Parse(segments[2]) % 100,
							int.Parse(segments[3]) % 100,
							segments[5]);
					}
					// Application Version
					else
					{
						firmware = uint.Parse(segments[0]).ToFirmwareString();
						if (segments.Length > 1)
						{
							firmware += "." + uint.Parse(segments[1]);
						}
					}

					// The flash and eeprom files of one version end up in the same entry, keyed by
					// the formatted version string.
					if (!Files.ContainsKey(firmware))
						Files[firmware] = new FirmwareFile();

					if (filename.Contains("flash"))
						Files[firmware].Flash = file;
					else if (filename.Contains("eeprom"))
						Files[firmware].Eeprom = file;
				}
				catch (Exception ex)
				{
					Program.Logger.Error(ex);
				}
			}

			// Clean Up any hex without a corresponding eeprom
			string message = "";
			// ToList takes a copy first, so removing entries from Files inside the loop is
			// allowed.
			foreach (var file in Files.Where(f => f.Value.Flash == null || f.Value.Eeprom == null).ToList())
			{
				message += "Missing either a Hex or Eeprom file for firmware " + file.Key + Environment.NewLine;
				Files.Remove(file.Key);

			}

			// The newest version is picked among the versions kept, field by field as numbers, so
			// "1.10" counts as newer than "1.9". A bootloader's suffix is left out of the comparison.
			foreach (string firmware in Files.Keys)
			{
				if (LatestVersion == null || LatestVersion.Split(' ')[0].CompareFirmwareTo(firmware.Split(' ')[0]) < 0)
					LatestVersion = firmware;
			}

			if (message != "")
			{
				System.Windows.Forms.MessageBox.Show(message, "Firmware File Error");
			}
		}
	}
}
