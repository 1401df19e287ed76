/*
 * Opens the main form with a pack built from the application's own CAN settings, then checks the
 * window title and that the main tab control shows exactly the eleven expected tabs, in order.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LiftPackMonitor.Tests
{
    public class StartupTests
    {
        [Fact]
        public void MainFormOpensWithEveryTabButChargerControl()
        {
            // The pack takes the application's configured read interval and command timeout, not
            // the short test ones.
            Program.Pack = new LiftPack(new ZaltaLia.Settings()
            {
                PeakCanReadMessagesInterval = Settings.PeakCanReadMessagesInterval,
                PeakCanCommandTimeout = Settings.PeakCanCommandTimeout
            });
            using (var form = new MainForm())
            {
                form.Show();
                // One message-loop pass lets the form finish loading before its tabs are read.
                Application.DoEvents();

                var tabs = (TabControl)form.Controls.Find("tabMain", true).Single();
                // Eleven tab titles, in this order, with no charger control tab among them.
                Assert.Equal(new[] { "Pack Information", "SOC Histograms", "Current & Temperature Histograms", "Cell Voltage Histograms",
                    "Cell Temperature Histograms", "Data Graph", "Advanced Settings", "Quantum", "Temperature Settings", "Admin", "Firmware" },
                    tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
                Assert.StartsWith(Settings.AppTitle, form.Text);
                form.Close();
            }
        }
    }
}
