// Stand-in for the AutoUpdater.NET library, which the package registry does not serve. It keeps
// the two members MainForm calls: Start reads the update XML (item/version, item/url) in the
// background and, when that version is newer than the program's, asks whether to open the
// download url. A failed download (no network) is logged and ignored.
using NLog;
using System;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;

namespace AutoUpdaterDotNET
{
    public static class AutoUpdater
    {
        private static Logger _Logger = LogManager.GetLogger("ApplicationLogger");

        public static string AppTitle { get; set; }

        public static void Start(string url)
        {
            Task.Run(() =>
            {
                try
                {
                    var document = new XmlDocument();
                    using (var client = new WebClient())
                    {
                        document.LoadXml(client.DownloadString(url));
                    }
                    var version = new Version(document.SelectSingleNode("item/version").InnerText.Trim());
                    var downloadUrl = document.SelectSingleNode("item/url").InnerText.Trim();
                    if (version > Assembly.GetEntryAssembly().GetName().Version &&
                        MessageBox.Show($"{AppTitle} {version} is available. Open the download page?", AppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        Process.Start(downloadUrl);
                    }
                }
                catch (Exception ex)
                {
                    _Logger.Warn(ex, "Update check failed: " + url);
                }
            });
        }
    }
}
