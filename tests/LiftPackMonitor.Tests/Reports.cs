/*
 * Drives the real MainForm against a stub CAN bench and checks what it shows, logs and saves. Run
 * builds a fresh LiftPack and form, presses Run, hands both to the test body, and afterwards
 * disconnects the pack and resets the shared statics so the next test starts the same way.
 * SendPack feeds one fixed set of frames, and Pump keeps the message loop turning until a
 * condition holds, because the form updates its controls only on the UI thread. The remaining
 * helpers find controls by name and read chart points, grid columns and log lines for the
 * assertions.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace LiftPackMonitor.Tests
{
    /// <summary>
    /// The histogram tabs, the data graph, the Advanced Settings tab and the pack report, driven
    /// through MainForm as Program.Main builds it and a user presses Run, with a Bench as the pack.
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// Serial number carried by the frames SendPack sends; the logs, PNGs and zip are named
        /// after it.
        /// </summary>
        const string Serial = "87654321";

        /// <summary>
        /// Every name here gets exactly one point from one SendPack, and the order matches the
        /// expected X and Y arrays in the histogram test.
        /// </summary>
        static readonly string[] Charts = { "zgcSocChargeHistogram", "zgcSocDischargeHistogram", "zgcLast50ChargeHistogram",
            "zgcLast50DischargeHistogram", "zgcCurrentHistogram", "zgcTemperatureHistogram", "zgcCell12TempHistogram",
            "zgcCell78TempHistogram", "zgCell2", "zgCell5" };

        /// <summary>
        /// Returns silently on timeout, so callers assert after it; Pump(() =&gt; false, n) is a
        /// fixed wait that still processes messages.
        /// </summary>
        internal static void Pump(Func<bool> done, int milliseconds = 20000)
        {
            var watch = Stopwatch.StartNew();
            // The condition is tested before any pumping, so one that already holds returns at
            // once.
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Searches all descendants; First throws if no control has the name, and the cast throws
        /// if it has another type.
        /// </summary>
        internal static T Get<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).First();

        /// <summary>Brings the button's tab to the front, as a user would, and presses it.</summary>
        internal static void Click(Control root, string name)
        {
            var button = Get<Button>(root, name);
            // Selects every enclosing tab page up to the root, so nested tabs also come to the
            // front; a button on a hidden page is not selectable and PerformClick would do
            // nothing.
            for (var parent = button.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
            }
            button.PerformClick();
        }

        static IPointList Points(Control root, string chart) => Get<ZedGraphControl>(root, chart).GraphPane.CurveList[0].Points;

        /// <summary>
        /// Throws on a cell whose Value is null.
        /// </summary>
        internal static string[] Column(DataGridView grid, int index) => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[index].Value.ToString()).ToArray();

        static string[] Lines(string path)
        {
            // Sharing ReadWrite and Delete lets a log still held open by the logger be read.
            using (var reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete)))
            {
                // Only '\n' is split on, so each line keeps any trailing '\r'; empty entries drop
                // the blank after the last newline.
                return reader.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        internal static void Run(Action<Bench, MainForm> test)
        {
            using (var bench = new Bench("PCAN_STUB_PORT"))
            {
                // The log folder must exist before the form or a test writes to it or lists it.
                Directory.CreateDirectory(Settings.LogFolder);
                Program.Pack = new LiftPack(new ZaltaLia.Settings { PeakCanReadMessagesInterval = 10, PeakCanCommandTimeout = 200 });
                var form = new MainForm();
                try
                {
                    form.Show();
                    // Reading starts before the test body runs, so frames sent by the test reach
                    // the form.
                    Click(form, "btnRun");
                    test(bench, form);
                }
                finally
                {
                    // A read tick still waiting on the form finishes before the form goes.
                    Pump(() => false, 200);
                    // The pack is disconnected before the form it feeds is disposed.
                    Program.Pack.Disconnect();
                    form.Dispose();
                    // Restores the board list and clears the cached valid ids, which a test may
                    // have changed, to the values the next test expects.
                    Globals.Selected_Bmses = new List<uint> { 0x400, 0x401 };
                    Settings._ValidBmsIds = null;
                }
            }
        }

        /// <summary>
        /// Both boards' cell frames, the serial number, the current and one item of each histogram:
        /// the controller's at value 20 with its reply code as the count, cell temperature 50 F (6)
        /// and 54 F (8), cell 5 at 3.4 V (1001) sent by the controller and cell 2 at 3.4 V (100) by
        /// the first board.
        /// </summary>
        internal static void SendPack(Bench bench, uint bcm = 0x1C2, uint board = 0x400)
        {
            bench.Send(board, 0x01, 0x4A, 0x01, 0x4B, 122, 123, 0, 0x01);
            bench.Send(board + 1, 0x01, 0x4E, 0x01, 0x4F, 122, 123, 0, 0x01);
            bench.Send(bcm, 0x05, 0x39, 0x7F, 0xB1, 0, 0, 0, 0xAD);
            bench.Send(bcm, 0x27, 0x8D, 76, 127, 0, 0x10, 0xE1, 0x08);
            // Each of the six items carries its code in two places; the histogram test reads these
            // codes back as the counts, for example 0x3B on the SOC charge chart.
            foreach (byte code in new byte[] { 0x39, 0x3B, 0x3C, 0x3D, 0x43, 0x44 })
            {
                bench.Send(bcm, 0, 20, 0, code, 0, 0, 0, code);
            }
            bench.Send(bcm, 0, 25, 0, 6, 0, 0, 0, 0x3E);
            bench.Send(bcm, 0, 26, 0, 8, 0, 0, 0, 0x41);
            bench.Send(bcm, 5, 17, 0, 0xE9, 0x03, 0, 0, 0x38);
            bench.Send(board, 2, 70, 0, 100, 0, 0, 0, 0x38);
        }

        [Fact]
        public void HistogramChartsRefillFromFramesAfterReadAndSaveAsPngs()
        {
            Run((bench, form) =>
            {
                // Saved PNG names start with today's date and the serial number.
                var saved = $"{DateTime.Today:yyyy-MM-dd}_{Serial}_*.png";
                // Clears earlier runs' PNGs so the count of 18 below holds only this run's files.
                Array.ForEach(Directory.GetFiles(Settings.LogFolder, saved), File.Delete);
                SendPack(bench);
                Pump(() => Charts.All(c => Points(form, c).Count == 1));
                // A read started from any one tab empties all ten charts.
                Click(Get<Control>(form, "ucSocHistograms"), "btnReadHistograms");
                Pump(() => Charts.All(c => Points(form, c).Count == 0));
                Assert.All(Charts, c => Assert.Equal(0, Points(form, c).Count));

                // The charts' lists change only on the UI thread, which is not pumped here.
                SendPack(bench);
                // Sleeps without pumping, so the charts must still be empty after the frames
                // arrive.
                Thread.Sleep(500);
                Assert.All(Charts, c => Assert.Equal(0, Points(form, c).Count));
                Pump(() => Charts.All(c => Points(form, c).Count == 1));
                // A further short pump lets any late updates land before the first points are
                // compared.
                Pump(() => false, 300);
                // Rounding keeps the 3.4 V points from failing on floating-point noise.
                Assert.Equal(new[] { 20.0, 20, 20, 20, 100, 30, 50, 54, 3.4, 3.4 }, Charts.Select(c => Math.Round(Points(form, c)[0].X, 6)));
                Assert.Equal(new[] { 0x3B, 0x3D, 0x43, 0x44, 0x39, 0x3C, 6, 8, 100, 1001.0 }, Charts.Select(c => Points(form, c)[0].Y));

                foreach (var tab in new[] { "ucSocHistograms", "ucCurrentTemperatureHistograms", "ucCellVoltageHistograms", "ucCellTemperatureHistograms" })
                {
                    Click(Get<Control>(form, tab), "btnSaveHistograms");
                }
                var files = Directory.GetFiles(Settings.LogFolder, saved);
                Assert.Equal(18, files.Length);
                // A PNG file starts with one byte followed by the ASCII letters "PNG".
                Assert.All(files, f => Assert.Equal("PNG", Encoding.ASCII.GetString(File.ReadAllBytes(f), 1, 3)));
            });
        }

        [Fact]
        public void DataGraphPlotsAndLogsOneRecordPerTickWhileRunning()
        {
            Run((bench, form) =>
            {
                var log = Path.Combine(Settings.LogFolder, Serial + "_DataLog.log");
                var pane = Get<ZedGraphControl>(form, "_Zgc").GraphPane;
                File.Delete(log);
                SendPack(bench);
                bench.Send("1C2 02 82 05 78 00 00 02 0D");   // controller relay closed
                // Graphing waits until the serial number, both boards, the amp hours and the
                // closed controller relay have all arrived, so the first record holds real values.
                Pump(() => Program.Pack.Bcm.SerialNo == Serial && Program.Pack.Bmses.Count == 2 && Program.Pack.Bcm.AmpHours > 0
                    && Program.Pack.Bcm.ControllerRelayState == ZaltaLia.ContactorState.Closed);

                try
                {
                    Click(form, "btnStartGraph");
                    // At least two points on every curve means more than one tick has run.
                    Pump(() => File.Exists(log) && pane.CurveList.All(c => c.Points.Count >= 2));
                    var record = Lines(log)[0];
                    Assert.Contains(" SerialNo=87654321, ID400Cell1=3.30, ID400Cell2=3.31, ID400Cell3=0.00,", record);
                    Assert.Contains(", ID401Cell1=3.34, ID401Cell2=3.35,", record);
                    Assert.Contains(", Current=  12.5, AmpHours=432.1, BCMTemp=77, ID400CellTemp1=72, ID400CellTemp2=73,", record);
                    Assert.Contains(", Contactor1=Open, Contactor2=Open, LatchContactor=Closed,", record);
                    Assert.EndsWith(", StateOfCharge=76", record.TrimEnd());
                    // Twenty-four '=' signs means exactly twenty-four fields per record.
                    Assert.Equal(24, record.Count(c => c == '='));

                    // A second press pauses; over 2.5 s neither the log nor the curve may grow.
                    Click(form, "btnStartGraph");
                    int lines = Lines(log).Length, points = pane.CurveList[0].Points.Count;
                    Pump(() => false, 2500);
                    Assert.Equal(new[] { lines, points }, new[] { Lines(log).Length, pane.CurveList[0].Points.Count });
                    // A third press resumes; the first new point's X equals the count before the
                    // pause, so X keeps counting samples across the pause.
                    Click(form, "btnStartGraph");
                    Pump(() => Lines(log).Length > lines && pane.CurveList[0].Points.Count > points);
                    Assert.Equal(points, pane.CurveList[0].Points[points].X);

                    // Clearing empties every curve at once, without pumping.
                    Click(form, "btnClearGraph");
                    Assert.All(pane.CurveList, c => Assert.Equal(0, c.Points.Count));
                    Get<CheckBox>(form, "chbTempAxis").Checked = Get<CheckBox>(form, "chbVoltageAxis").Checked = true;
                    Get<CheckBox>(form, "chbCurrent").Checked = false;
                    // Checking the temperature and voltage boxes shows the main Y axis and the
                    // fifth axis; unchecking Current hides only the current curve.
                    Assert.True(pane.YAxis.IsVisible && pane.YAxisList[4].IsVisible);
                    Assert.False(pane.CurveList.Single(c => (DataGraph.CurveTag)c.Tag == DataGraph.CurveTag.Current).IsVisible);
                }
                finally
                {
                    // The plot timer is not the form's, so a failed run must not leave it ticking.
                    Click(form, "btnClearGraph");
                }
            });
        }

        [Fact]
        public void AdvancedSettingsListsFramesAndHistogramItemsUntilAReadStarts()
        {
            Run((bench, form) =>
            {
                var frames = Get<DataGridView>(form, "dgvFrames");
                var items = Get<DataGridView>(form, "dgvHistograms");
                SendPack(bench);
                // Three frame rows are the ids 0x1C2, 0x400 and 0x401.
                Pump(() => items.Rows.Count == 10 && frames.Rows.Count == 3);
                Assert.Equal(new[] { "1C2", "11", "400", "2", "401", "1" }, frames.Rows.Cast<DataGridViewRow>()
                    .OrderBy(r => r.Cells[0].Value).SelectMany(r => new[] { r.Cells[0].Value.ToString(), r.Cells[2].Value.ToString() }));
                Assert.Equal(new[] { "Current", "SOC Charge", "Temperature", "SOC Discharge", "SOC Last 50 Charge", "SOC Last 50 Discharge",
                    "BMS 400 Cell Temperature", "BMS 401 Cell Temperature", "BMS 401 Cell Voltage 2", "BMS 400 Cell Voltage" }, Column(items, 0));
                // The Current item shows X 100 and count 57, that is 0x39, the code SendPack gave
                // it.
                Assert.Equal("(100, 57)", Column(items, 1)[0]);

                // A read started from the cell temperature tab clears both grids.
                Click(Get<Control>(form, "ucCellTemperatureHistograms"), "btnReadHistograms");
                Pump(() => items.Rows.Count == 0 && frames.Rows.Count == 0);
                Assert.Equal(new[] { 0, 0 }, new[] { items.Rows.Count, frames.Rows.Count });
            });
        }

        [Fact]
        public void AnotherControllerSelectedReportsEachBoardItemOnce()
        {
            Run((bench, form) =>
            {
                var items = Get<DataGridView>(form, "dgvHistograms");
                SendPack(bench);
                Pump(() => items.Rows.Count == 10);

                // Selecting the second controller, then sending from 0x102 with boards 0x403 and
                // 0x404, swaps in the new boards' items.
                Get<ComboBox>(form, "CbBcmSelector").SelectedIndex = 1;
                SendPack(bench, 0x102, 0x403);
                Pump(() => Column(items, 0).Contains("BMS 403 Cell Voltage"));
                // Extra pumping gives any duplicate rows time to appear before the count is
                // checked.
                Pump(() => false, 500);
                // The six controller items come first; the four board items follow, each once, now
                // under 403 and 404.
                Assert.Equal(new[] { "BMS 403 Cell Temperature", "BMS 404 Cell Temperature", "BMS 404 Cell Voltage 2", "BMS 403 Cell Voltage" },
                    Column(items, 0).Skip(6));
                // The board charts still hold one point each after the second pack.
                Assert.All(new[] { "zgCell2", "zgCell5", "zgcCell12TempHistogram" }, c => Assert.Equal(1, Points(form, c).Count));
            });
        }

        [Fact]
        public void SaveValuesZipsTheEightLogsEachTargetWroteUnderTheSerialNumber()
        {
            string[] targets = { "ControllerSettingsLog", "CurrentHistogramDataLog", "TemperatureHistogramDataLog", "SocHistogramDataLog",
                "SocLast50DataLog", "Bms400VoltageHistogramDataLog", "Bms401VoltageHistogramDataLog", "CellTemperatureHistogramDataLog" };
            var variables = new Dictionary<string, string> { { "SerialNumber", Serial } };
            // The zip path is built from the same variables that name the logs.
            var zip = Settings.PackReportZipPath(variables);
            Run((bench, form) =>
            {
                // Deletes every earlier log for this serial number so each zipped entry comes from
                // this run.
                Array.ForEach(Directory.GetFiles(Settings.LogFolder, Serial + "_*.log"), File.Delete);
                File.Delete(zip);
                SendPack(bench);
                bench.Send("1C2 19 00 00 00 00 00 00 93");   // Ignore Current Level, raw 25
                // The save waits for the serial number, both boards, one cell voltage item and the
                // ignore current level to arrive, so every log has content.
                Pump(() => Program.Pack.Bcm.SerialNo == Serial && Program.Pack.Bmses.Count == 2 && Program.Pack.Bmses[0x400].CellVoltageHistogram.Count == 1
                    && Program.Pack.Bcm.IgnoreCurrentLevel == 2);

                Click(form, "btnSaveValues");
                Dictionary<string, string> entries = null;
                // Unzip returns null while the zip is missing or half written, so Pump keeps
                // retrying.
                Pump(() => (entries = Unzip(zip)) != null);
                Assert.NotNull(entries);
                // The archive holds one entry per target, by the target's file name and in this
                // order.
                Assert.Equal(targets.Select(t => Path.GetFileName(Helpers.GetNLogFileName(t, variables))), entries.Keys);
                Assert.All(targets.Select(t => Helpers.GetNLogFileName(t, variables)), path =>
                {
                    Assert.StartsWith(Serial + "_", Path.GetFileName(path));
                    // Each entry matches the log left on disk byte for byte.
                    Assert.Equal(File.ReadAllText(path), entries[Path.GetFileName(path)]);
                });
                Assert.Contains("Serial Number: 87654321", entries[Serial + "_ControllerSettings.log"]);
                Assert.StartsWith("100\t57", entries[Serial + "_CurrentHistogram.log"]);
                // SOC charge comes before discharge, with counts 0x3B (59) and 0x3D (61).
                Assert.StartsWith("20\t59" + Environment.NewLine + "20\t61", entries[Serial + "_SocHistogram.log"]);
                Assert.StartsWith("2\t3.40\t100", entries[Serial + "_Bms400VoltageHistogram.log"]);
                Assert.StartsWith("0\t50.00\t6", entries[Serial + "_CellTemperatureHistogram.log"]);

                // A second save, after the state of charge changes, holds only its own report.
                File.Delete(zip);
                // Same frame as the second controller frame in SendPack, but the byte that gave a
                // state of charge of 76 now gives 60.
                bench.Send(0x1C2, 0x27, 0x8D, 60, 127, 0, 0x10, 0xE1, 0x08);
                Pump(() => Program.Pack.Bcm.StateOfCharge == 60);
                Click(form, "btnSaveValues");
                Pump(() => (entries = Unzip(zip)) != null);
                var report = entries[Serial + "_ControllerSettings.log"].Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                // Exactly one State of Charge line, holding 60, shows the report was written fresh
                // and not appended to the first one.
                Assert.Equal("State of Charge: 60", Assert.Single(report, l => l.StartsWith("State of Charge")));
                Assert.Contains("Ignore Current Level: 2.0", report);
            });
        }

        [Fact]
        public void SaveValuesTellsWhyNoReportWasWritten()
        {
            var zip = Settings.PackReportZipPath(new Dictionary<string, string> { { "SerialNumber", Serial } });
            Run((bench, form) =>
            {
                File.Delete(zip);
                bench.Send(0x400, 0x01, 0x4A, 0x01, 0x4B, 122, 123, 0, 0x01);   // the second board never reports
                bench.Send(0x1C2, 0x05, 0x39, 0x7F, 0xB1, 0, 0, 0, 0xAD);
                // Waits until the serial number and exactly one board have arrived.
                Pump(() => Program.Pack.Bcm.SerialNo == Serial && Program.Pack.Bmses.Count == 1);

                using (var answers = new Answers())
                {
                    Click(form, "btnSaveValues");
                    // Pumps until a first text arrives; exactly one text is expected, and no zip.
                    Pump(() => answers.Texts.Count > 0, 5000);
                    Assert.Equal(new[] { "Controller Settings cannot be saved." }, answers.Texts);
                }
                Assert.False(File.Exists(zip));
            });
        }

        /// <summary>
        /// Reads every entry as text keyed by its name; a missing or locked file throws IOException
        /// and an incomplete archive throws InvalidDataException, and both give null so the caller
        /// retries.
        /// </summary>
        static Dictionary<string, string> Unzip(string path)
        {
            try
            {
                using (var archive = ZipFile.OpenRead(path))
                {
                    return archive.Entries.ToDictionary(e => e.Name, e => new StreamReader(e.Open()).ReadToEnd());
                }
            }
            catch (Exception e) when (e is IOException || e is InvalidDataException)
            {
                return null;
            }
        }
    }
}
