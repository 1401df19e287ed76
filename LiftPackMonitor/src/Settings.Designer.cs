using System.Collections.Generic;
using System.Configuration;
using Newtonsoft.Json;

namespace LiftPackMonitor
{
    public class Settings
    {
        #region Settings

        public static string AppTitle => ConfigurationManager.AppSettings[nameof(AppTitle)];

        public static string LogFolder => ConfigurationManager.AppSettings[nameof(LogFolder)];

        public static string PackReportZipPath(Dictionary<string, string> parameters)
        {
            var value = ConfigurationManager.AppSettings[nameof(PackReportZipPath)];
            foreach (var p in parameters)
            {
                value = value.Replace("${" + p.Key + "}", p.Value);
            }

            return value;
        }

        public static int PeakCanReadMessagesInterval => int.Parse(ConfigurationManager.AppSettings[nameof(PeakCanReadMessagesInterval)]);

        public static int PeakCanCommandTimeout => int.Parse(ConfigurationManager.AppSettings[nameof(PeakCanCommandTimeout)]);

        public static int DataGraphSampleRate => int.Parse(ConfigurationManager.AppSettings[nameof(DataGraphSampleRate)]);

        public static List<uint> _ValidBmsIds;
        public static List<uint> ValidBmsIds
        {
            get
            {
                if (_ValidBmsIds == null)
                {
                    _ValidBmsIds = JsonConvert.DeserializeObject<List<uint>>(ConfigurationManager.AppSettings["ValdidBmsIds"]);
                }
                return _ValidBmsIds;
            }
        }

        public static int DefaultSleepTimeoutBelowThreshold => int.Parse(ConfigurationManager.AppSettings[nameof(DefaultSleepTimeoutBelowThreshold)]);

        public static int DefaultSleepTimeoutAboveThreshold => int.Parse(ConfigurationManager.AppSettings[nameof(DefaultSleepTimeoutAboveThreshold)]);

        public static double DefaultSleepVoltageThreshold => double.Parse(ConfigurationManager.AppSettings[nameof(DefaultSleepVoltageThreshold)]);

        public static int UiUpdateInterval => int.Parse(ConfigurationManager.AppSettings[nameof(UiUpdateInterval)]);

        public static string FirmwareRegex => ConfigurationManager.AppSettings[nameof(FirmwareRegex)];

        #endregion
    }
}
