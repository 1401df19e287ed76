using NLog;
using NLog.Targets;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LiftPackMonitor
{
    public static class Helpers
    {
        /// <summary>
        /// Formats a Fahrenheit temperature in the unit chosen in Globals.TemperatureUnit.
        /// </summary>
        public static string Temperature(this int fahrenheit)
        {
            return Globals.TemperatureUnit == TemperatureUnit.Celsius ? Celcius(fahrenheit) + " °C" : fahrenheit + " °F";
        }

        /// <summary>
        /// Converts Fahrenheit to whole degrees Celsius.
        /// </summary>
        public static int Celcius(int fahrenheit)
        {
            return (int)Math.Round((fahrenheit - 32) * 5 / 9.0);
        }

        public static void Sleep(int milliseconds)
        {
            Thread.Sleep(milliseconds);
        }

        public static void SetDoubleBuffered(Control control)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(control, true, null);
        }

        /// <summary>
        /// Disables the controls and everything inside them, except the given ones and their parents.
        /// </summary>
        public static void DisableControls(Control[] controls, Control[] except = null)
        {
            foreach (Control control in controls)
            {
                if (except != null && except.Contains(control))
                {
                    continue;
                }
                if (except != null && except.Any(e => control.Contains(e)))
                {
                    DisableControls(control.Controls.Cast<Control>().ToArray(), except);
                }
                else
                {
                    control.Enabled = false;
                }
            }
        }

        public static void EnableControls(Control[] controls)
        {
            foreach (Control control in controls)
            {
                control.Enabled = true;
                EnableControls(control.Controls.Cast<Control>().ToArray());
            }
        }

        /// <summary>
        /// Calls action with the attempt number (from 1) until it returns true or the attempts run out.
        /// </summary>
        public static Task Retry(int attempts, TimeSpan delay, Func<int, bool> action)
        {
            return Task.Run(() =>
            {
                for (int attempt = 1; attempt <= attempts; attempt++)
                {
                    if (action(attempt))
                    {
                        return;
                    }
                    Thread.Sleep(delay);
                }
            });
        }

        /// <summary>
        /// Calls action with the attempt number (from 1) again while it throws; the task faults
        /// with the last exception when the attempts run out.
        /// </summary>
        public static Task RetryOnException(int attempts, TimeSpan delay, Func<int, bool> action)
        {
            return Task.Run(() =>
            {
                for (int attempt = 1; ; attempt++)
                {
                    try
                    {
                        action(attempt);
                        return;
                    }
                    catch (Exception) when (attempt < attempts)
                    {
                        Thread.Sleep(delay);
                    }
                }
            });
        }

        public static Task RetryOnException(int attempts, TimeSpan delay, Action<int> action)
        {
            return RetryOnException(attempts, delay, attempt => { action(attempt); return true; });
        }

        /// <summary>
        /// The file that the named NLog file target writes for an event with these properties.
        /// </summary>
        public static string GetNLogFileName(string targetName, Dictionary<string, string> variables)
        {
            var target = (FileTarget)LogManager.Configuration.FindTargetByName(targetName);
            var logEvent = new LogEventInfo { TimeStamp = DateTime.Now };
            foreach (var variable in variables)
            {
                logEvent.Properties[variable.Key] = variable.Value;
            }
            // NLog resolves a relative file name against the program's folder, not the current one.
            return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, target.FileName.Render(logEvent)));
        }

        /// <summary>
        /// Writes the files into a new zip archive at zipPath, replacing any earlier one.
        /// </summary>
        public static void Zip(List<string> files, string zipPath)
        {
            if (File.Exists(zipPath))
            {
                File.Delete(zipPath);
            }
            using (ZipArchive archive = ZipFile.Open(zipPath, ZipArchiveMode.Create))
            {
                foreach (string file in files)
                {
                    archive.CreateEntryFromFile(file, Path.GetFileName(file));
                }
            }
        }
    }
}
