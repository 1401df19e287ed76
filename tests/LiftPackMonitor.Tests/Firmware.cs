/*
 * Tests the firmware features from the scan of hex file pairs, through the ISP exchange of program
 * and verify, to the update with its Cancel and the save and restore of pack settings. Most tests
 * drive the real form in ReportTests.Run against a bench that plays the pack's side of the bus.
 * Collect records the program's outgoing frames on a worker thread, and Copy takes a snapshot
 * under the same lock for assertions. SendSettings must run first where a test needs a complete
 * pack. Answers closes the modal boxes opened by clicks, and the scan tests re-run Firmware's
 * static constructor in finally so later tests see the program's own files again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LiftPackMonitor.Controls;
using Xunit;
using ZaltaLia;

namespace LiftPackMonitor.Tests
{
    /// <summary>
    /// Answers each message box that opens on this thread with the next of the results (OK when
    /// they run out) and keeps its text, which Mono's message box form holds in msgbox_text.
    /// </summary>
    sealed class Answers : IDisposable
    {
        /// <summary>
        /// Kept in the order the boxes opened; tests compare the whole sequence.
        /// </summary>
        public readonly List<string> Texts = new List<string>();
        readonly Queue<DialogResult> _Results;
        /// <summary>
        /// A Forms timer ticks through the message loop, so it still fires while a modal box runs
        /// its own loop on this thread.
        /// </summary>
        readonly System.Windows.Forms.Timer _Timer = new System.Windows.Forms.Timer { Interval = 20 };

        public Answers(params DialogResult[] results)
        {
            _Results = new Queue<DialogResult>(results);
            _Timer.Tick += (s, e) =>
            {
                // Modal with no DialogResult yet picks only unanswered boxes, so a closing box is
                // not read twice; ToList is needed because setting DialogResult closes the form
                // and changes OpenForms during the loop.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.DialogResult == DialogResult.None && f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                    // Setting DialogResult ends the box's ShowDialog; once the queue is empty
                    // every further box gets OK.
                    box.DialogResult = _Results.Count > 0 ? _Results.Dequeue() : DialogResult.OK;
                }
            };
            _Timer.Start();
        }

        /// <summary>
        /// After disposal the timer stops, and boxes that open later are left unanswered.
        /// </summary>
        public void Dispose() => _Timer.Dispose();
    }

    public class FirmwareTests
    {
        /// <summary>
        /// Carries the same firmware version and serial that SendSettings gives the pack; tests
        /// delete or read it in Settings.LogFolder.
        /// </summary>
        const string SettingsFile = "LiftPackFirmwareSettings_2.0.3.11_87654321.json";

        /// <summary>Every frame the program puts on the bus from now on, as "ID B0 .. B7", read on a worker thread.</summary>
        static List<string> Collect(Bench bench, Action<string> onFrame = null)
        {
            var frames = new List<string>();
            // Background thread, so it never holds the test process open; it runs until
            // ReceiveFrame throws something other than a timeout.
            new Thread(() =>
            {
                while (true)
                {
                    try
                    {
                        // A receive timeout is swallowed and the loop simply tries again.
                        var frame = bench.ReceiveFrame();
                        // Runs on the worker thread before the frame is listed, so a callback sees
                        // state as it was when that frame arrived.
                        onFrame?.Invoke(frame);
                        lock (frames) frames.Add(frame);
                    }
                    catch (SocketException e) when (e.SocketErrorCode == SocketError.TimedOut || e.SocketErrorCode == SocketError.WouldBlock) { }
                    catch (Exception) { return; }
                }
            }) { IsBackground = true }.Start();
            return frames;
        }

        static string[] Copy(List<string> frames)
        {
            // Locks the list the worker adds to, so the array is a consistent snapshot.
            lock (frames) return frames.ToArray();
        }

        /// <summary>
        /// Once Run's poll cycle is over, ReportTests.SendPack's pack (serial 87654321, both boards,
        /// one item of most histograms) with firmware 2.0.3.11, the restored settings and the
        /// histogram bursts it lacks.
        /// </summary>
        static void SendSettings(Bench bench, List<string> frames)
        {
            // Waits for the frame that marks the end of Run's poll cycle, so the pack answers
            // below are not mixed into it.
            ReportTests.Pump(() => Copy(frames).Contains("401 9A 00 00 00 00 00 00 FB"));
            ReportTests.SendPack(bench);
            foreach (var frame in new[] {
                "1C2 02 00 03 0B 00 00 00 7D",   // firmware 2.0.3.11
                "1C2 01 00 00 00 00 02 58 8F",   // capacity 600 Ah
                "1C2 02 00 00 00 00 00 23 90",   // parasitic drain 35
                "1C2 01 00 14 01 2C 04 00 91",   // transducer 300 A
                "1C2 00 03 02 00 01 14 01 95",   // sensor polarity reversed
                "2C3 06 00 00 00 00 00 00 00",   // sleep mode enabled
                "2C5 00 00 00 3C 00 F0 12 C0",   // sleep after 60 s / 240 s, threshold 48.00 V
                "1C2 00 02 00 F6 FF 00 00 3A",   // temperature compensation 2: -10
                "1C2 00 1B 00 07 00 00 00 3F",   // board 400 cell temperature 58 F: 7
                "1C2 00 1C 00 09 00 00 00 40" }) // board 401 cell temperature 62 F: 9
            {
                // Sent in this order, one after another, as the pack would report them.
                bench.Send(frame);
            }
            // Board 401's second histogram entry comes from the last frame above, so this waits
            // until the whole list has been taken in.
            ReportTests.Pump(() => Program.Pack.Bcm.FirmwareVersion != 0 && Program.Pack.Bmses.Count == 2 && Program.Pack.Bmses[0x401].CellTemperatureHistogram.Count == 2);
        }

        [Fact]
        public void ScanPairsEachVersionsFilesAndReportsAnUnpairedOne()
        {
            // Saved so finally can put the process back in its own folder.
            var folder = Environment.CurrentDirectory;
            var temp = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(temp, "HexFiles"));
            foreach (var name in new[] { "LiftPack_2000003_12_flash.hex", "LiftPack_2000003_12_eeprom.hex", "LiftPackBoot_2_100_103_112_0_BL_flash.hex",
                "LiftPackBoot_2_100_103_112_0_BL_eeprom.hex", "LiftPack_1021049_1_flash.hex", "notes.txt" })
            {
                // A bare end-of-file record; the scan only looks at the names.
                File.WriteAllText(Path.Combine(temp, "HexFiles", name), ":00000001FF");
            }
            // The program's own scan runs first, in the program's folder; the test then runs it again.
            Assert.NotEmpty(Firmware.Files);
            try
            {
                Environment.CurrentDirectory = temp;
                using (var answers = new Answers())
                {
                    // Re-running the static constructor scans again in the temp folder; inside
                    // Answers so the box about the unpaired version is answered and its text kept.
                    typeof(Firmware).TypeInitializer.Invoke(null, null);
                    Assert.Equal(new[] { "Missing either a Hex or Eeprom file for firmware 1.21.49.1" + Environment.NewLine }, answers.Texts);
                }
                // Stored paths are relative, under HexFiles.
                Assert.Equal(Path.Combine("HexFiles", "LiftPackBoot_2_100_103_112_0_BL_eeprom.hex"), Firmware.Files["2.0.3.12 BL"].Eeprom);

                using (var control = new FirmwareUserControl())
                {
                    control.Init();
                    var list = ReportTests.Get<ComboBox>(control, "cbxFirmwares");
                    // The placeholder comes first, then the bootloader build before the plain one.
                    Assert.Equal(new[] { "Select a Firmware", "2.0.3.12 BL", "2.0.3.12" }, list.Items.Cast<string>());
                    // Index 2 skips the placeholder and the bootloader entry.
                    list.SelectedIndex = 2;
                    Assert.Equal("2.0.3.12", Firmware.SelectedVersion);
                    Assert.Equal(Path.Combine("HexFiles", "LiftPack_2000003_12_flash.hex"), Firmware.SelectedFile.Flash);
                    Assert.Equal(Path.Combine("HexFiles", "LiftPack_2000003_12_eeprom.hex"), Firmware.SelectedFile.Eeprom);
                }
            }
            finally
            {
                // Restores the folder and rescans so Firmware.Files describes the program's own
                // files for other tests.
                Environment.CurrentDirectory = folder;
                typeof(Firmware).TypeInitializer.Invoke(null, null);
                Directory.Delete(temp, true);
            }
        }

        [Fact]
        public void IspProgramsAHexImageWithAGapAndVerifiesItsReadBack()
        {
            var hex = Path.GetTempFileName();
            // Four bytes at address 0, two at address 8, then end of file; the gap at 4 to 7 must
            // come back as zeros.
            File.WriteAllLines(hex, new[] { ":0400000001020304F2", ":02000800AABB8F", ":00000001FF" });
            LiveDataTests.WithPack(0x1C2, (bench, pack) =>
            {
                Assert.Equal(new byte[] { 1, 2, 3, 4, 0, 0, 0, 0, 0xAA, 0xBB }, pack.Isp.GetHexFileBytes(hex));
                var high = Path.GetTempFileName();
                // Bytes at 0 and at 0x8000; image[0x7FFF] checks that the space between is filled
                // with zeros.
                File.WriteAllLines(high, new[] { ":0100000001FE", ":01800000027D", ":00000001FF" });
                var image = pack.Isp.GetHexFileBytes(high);
                File.Delete(high);
                Assert.Equal(new byte[] { 1, 0, 2 }, new[] { image[0], image[0x7FFF], image[0x8000] });

                // ProgramFlash runs as a task; the bench answers each frame in turn so it can go
                // on.
                var program = pack.Isp.ProgramFlash(hex, TimeSpan.FromSeconds(1));
                LiveDataTests.Expect(bench, "001 00 00 00 00 09 00 00 00");   // range 0 to 9
                bench.Send(0x01);
                // Data goes out eight bytes a frame, the gap sent as zeros and the last frame
                // padded.
                LiveDataTests.Expect(bench, "002 01 02 03 04 00 00 00 00");
                bench.Send(0x02);
                LiveDataTests.Expect(bench, "002 AA BB 00 00 00 00 00 00");
                bench.Send(0x02);
                Assert.True(program.Result);

                // Read-back 0xBB matches the image and 0xBC does not, so the second verify must
                // fail.
                foreach (var readBack in new[] { (byte)0xBB, (byte)0xBC })
                {
                    var verify = pack.Isp.VerifyFlash(TimeSpan.FromSeconds(1));
                    // The verify asks for the range in two parts, up to byte 7 and then 8 to 9.
                    LiveDataTests.Expect(bench, "003 00 00 00 00 07 00 00 00");
                    bench.Send(0x03, 1, 2, 3, 4, 0, 0, 0, 0);
                    LiveDataTests.Expect(bench, "003 00 00 08 00 09 00 00 00");
                    bench.Send(0x03, 0xAA, readBack);
                    Assert.Equal(readBack == 0xBB, verify.Result);
                }
            });
            // Deleted after WithPack returns, as ProgramFlash reads the file during the test.
            File.Delete(hex);
        }

        [Fact]
        public void IspRefusalReturnsFalseAndSilenceRaisesIspException()
        {
            LiveDataTests.WithPack(0x1C2, (bench, pack) =>
            {
                var open = pack.Isp.OpenCanNode(TimeSpan.FromSeconds(1));
                LiveDataTests.Expect(bench, "000 FF 00 00 00 00 00 00 00");
                // The reply's second byte becomes Revision, while open still returns false.
                bench.Send(0x00, 0x07, 0x00);
                Assert.False(open.Result);
                Assert.Equal("7", pack.Isp.Revision);

                // The bench stays silent, so the 300 ms timeout expires.
                var select = pack.Isp.SelectMemory(IspMemorySpace.Eeprom, TimeSpan.FromMilliseconds(300));
                LiveDataTests.Expect(bench, "006 01 01 00 00 00 00 00 00");
                // Task.Wait wraps the task's fault in an AggregateException.
                var ex = Assert.IsType<IspException>(Assert.Throws<AggregateException>(() => select.Wait()).InnerException);
                Assert.Equal(IspCommand.SelectMemory, ex.Command);
                Assert.Equal("Timeout Error.", ex.Message);
            });
        }

        [Fact]
        public void UpdateSavesTheSettingsBeforeTheBootloaderResetAndCancelStopsIt()
        {
            ReportTests.Run((bench, form) =>
            {
                var saved = Path.Combine(Settings.LogFolder, SettingsFile);
                // Deleted first, so its presence proves it was written during this update.
                File.Delete(saved);
                var savedBeforeReset = false;
                // Checks for the file at the moment the frame starting 1C2 A3 arrives, which is
                // before the reset that follows it.
                var frames = Collect(bench, frame => { if (frame.StartsWith("1C2 A3")) savedBeforeReset = File.Exists(saved); });
                SendSettings(bench, frames);
                ReportTests.Get<ComboBox>(form, "cbxFirmwares").SelectedItem = "2.0.3.12";

                using (var answers = new Answers(DialogResult.Yes))
                {
                    ReportTests.Click(form, "btnUpdateFirmware");
                    // The first 000 FF frame shows the update has moved past the save and reset.
                    ReportTests.Pump(() => Copy(frames).Any(f => f.StartsWith("000 FF")));
                    Assert.False(ReportTests.Get<Button>(form, "btnUpdateFirmware").Enabled);
                    ReportTests.Click(form, "btnCancelUpdateFirmware");
                    // Two texts: the Yes confirmation and the cancel notice.
                    ReportTests.Pump(() => answers.Texts.Count == 2 && ReportTests.Get<Button>(form, "btnUpdateFirmware").Enabled);
                    Assert.Equal(new[] { "Are you sure you want to update the Pack with the new Firmware?", "Operation was Canceled." }, answers.Texts);
                }
                Assert.True(savedBeforeReset);
                // The A3 frame must be followed directly by the node-open request.
                Assert.Equal(new[] { "1C2 A3 FF 00 00 00 00 00 FB", "000 FF 00 00 00 00 00 00 00" }, Copy(frames).SkipWhile(f => !f.StartsWith("1C2 A3")).Take(2));
                var grid = ReportTests.Get<DataGridView>(form, "dgvFirmwareUpdate");
                // The third row has no status yet, showing the update stopped at the second step.
                Assert.Equal(new object[] { 1, "Passed", 1, "Cancelled", null }, new[] { grid.Rows[0].Cells[1], grid.Rows[0].Cells[2], grid.Rows[1].Cells[1],
                    grid.Rows[1].Cells[2], grid.Rows[2].Cells[2] }.Select(c => c.Value));
            });
        }

        [Fact]
        public void SavedSettingsFileRestoresThePackInOrder()
        {
            ReportTests.Run((bench, form) =>
            {
                var saved = Path.Combine(Settings.LogFolder, SettingsFile);
                // An earlier capture is kept as a backup named by the save's 24-hour time.
                File.WriteAllText(saved, "{}");
                // Old backups are removed so Assert.Single sees only this save's.
                foreach (var old in Directory.GetFiles(Settings.LogFolder, "*.bak"))
                {
                    File.Delete(old);
                }
                var frames = Collect(bench);
                SendSettings(bench, frames);
                // Taken before the click and compared again after, so the test still holds if the
                // hour turns during the save.
                var hour = DateTime.Now.ToString("yyyyMMddTHH");
                ReportTests.Click(form, "btnSaveSettingsToFile");
                ReportTests.Pump(() => ReportTests.Get<Button>(form, "btnSaveSettingsToFile").Enabled);
                var backup = Path.GetFileName(Assert.Single(Directory.GetFiles(Settings.LogFolder, "*.bak")));
                // The part after the last underscore starts with yyyyMMddTHH, eleven characters.
                Assert.Contains(backup.Split('_').Last().Substring(0, 11), new[] { hour, DateTime.Now.ToString("yyyyMMddTHH") });

                FirmwareSettings settings;
                using (var file = File.OpenText(saved))
                {
                    // Read back with Json.NET into the same type the restore takes.
                    settings = (FirmwareSettings)new Newtonsoft.Json.JsonSerializer().Deserialize(file, typeof(FirmwareSettings));
                }
                var firmware = ReportTests.Get<FirmwareUserControl>(form, "ucFirmware");
                ReportTests.Get<NumericUpDown>(firmware, "nudRestroeMessageInterval").Value = 50;
                // Every group is checked, so all sixteen frames below are expected.
                foreach (var box in ReportTests.Get<Control>(firmware, "gbRestoreSettings").Controls.OfType<CheckBox>())
                {
                    box.Checked = true;
                }
                // As Restore Settings does: the histograms are sent for the pack's running firmware.
                Firmware.SelectedVersion = "2.0.3.11";
                var before = Copy(frames).Length;
                // RestoreSettings is private and returns a Task, so it is called by reflection.
                var restore = (Task)typeof(FirmwareUserControl).GetMethod("RestoreSettings", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(firmware, new object[] { settings });
                Assert.True(restore.Wait(10000));
                // Waits for the sixteen frames the list below checks.
                ReportTests.Pump(() => Copy(frames).Length >= before + 16, 1000);
                // Order matters: board 401's thermistor 1 goes before thermistor 0 because its
                // report came first.
                Assert.Equal(new[] {
                    "1C2 EA B1 7F 39 05 00 00 FB",   // serial 87654321
                    "1C2 22 58 02 00 00 00 00 FB",   // capacity 600
                    "1C2 B6 01 00 00 00 00 00 FB",   // transducer 300 A is code 1
                    "1C2 D0 01 00 00 00 00 00 FB",   // polarity
                    "1C2 C3 23 00 00 00 00 00 FB",   // parasitic drain 35
                    "1C2 D9 06 3C 00 C0 12 00 FB",   // sleep enabled, 60 s, 48.00 V
                    "1C2 DC 00 3C 00 F0 12 C0 FB",   // sleep parameters, big-endian
                    "1C2 8B 02 F6 FF 00 00 00 FB",   // compensation 2: -10
                    "1C2 59 14 00 39 00 00 00 FB",   // current 100 A: 57
                    "1C2 5B 14 00 3B 00 00 00 FB",   // SOC charge 20 %: 59
                    "1C2 5D 14 00 3D 00 00 00 FB",   // SOC discharge 20 %: 61
                    "1C2 5C 14 00 3C 00 00 00 FB",   // temperature 30 F: 60
                    "1C2 5E 19 00 06 00 00 00 FB",   // board 400 thermistor 0, 50 F: 6
                    "1C2 5F 1B 00 07 00 00 00 FB",   // board 400 thermistor 1, 58 F: 7
                    "1C2 61 1A 00 08 00 00 00 FB",   // board 401 thermistor 1, 54 F: 8 (it came first)
                    "1C2 60 1C 00 09 00 00 00 FB" }, // board 401 thermistor 0, 62 F: 9
                    Copy(frames).Skip(before));
            });
        }

        [Fact]
        public void ScanTakesTheNewestPairedVersionByNumber()
        {
            var folder = Environment.CurrentDirectory;
            var temp = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(temp, "HexFiles"));
            foreach (var name in new[] { "LiftPack_2000009_1_flash.hex", "LiftPack_2000009_1_eeprom.hex", "LiftPack_2000010_1_flash.hex",
                "LiftPack_2000010_1_eeprom.hex", "LiftPack_2000011_1_flash.hex" })
            {
                File.WriteAllText(Path.Combine(temp, "HexFiles", name), ":00000001FF");
            }
            Assert.NotEmpty(Firmware.Files);
            // Cleared before each rescan so the asserted value comes only from this folder, and
            // again afterwards for the program's own scan.
            var latest = typeof(Firmware).GetProperty("LatestVersion");
            try
            {
                Environment.CurrentDirectory = temp;
                latest.SetValue(null, null);
                using (new Answers())
                {
                    typeof(Firmware).TypeInitializer.Invoke(null, null);
                }
                // 2.0.11.1 has no eeprom file, and 2.0.10.1 is newer than 2.0.9.1.
                Assert.Equal("2.0.10.1", Firmware.LatestVersion);

                using (var control = new FirmwareUserControl())
                {
                    control.Init();
                    // Newest first by number: 10 sorts above 9, not below it as in text order.
                    Assert.Equal(new[] { "Select a Firmware", "2.0.10.1", "2.0.9.1" }, ReportTests.Get<ComboBox>(control, "cbxFirmwares").Items.Cast<string>());
                }
            }
            finally
            {
                Environment.CurrentDirectory = folder;
                latest.SetValue(null, null);
                typeof(Firmware).TypeInitializer.Invoke(null, null);
                Directory.Delete(temp, true);
            }
        }

        [Fact]
        public void RestoreSettingsSendsOnlyTheCheckedGroupsAndLeavesTheUpdateItsFirmware()
        {
            ReportTests.Run((bench, form) =>
            {
                // A full path, since it is typed into the file dialog.
                var saved = Path.GetFullPath(Path.Combine(Settings.LogFolder, SettingsFile));
                File.Delete(saved);
                var frames = Collect(bench);
                SendSettings(bench, frames);
                ReportTests.Click(form, "btnSaveSettingsToFile");
                ReportTests.Pump(() => ReportTests.Get<Button>(form, "btnSaveSettingsToFile").Enabled);
                Assert.True(File.Exists(saved));

                // Picked before the restore and declined with No, so only one box opens and no
                // update runs.
                ReportTests.Get<ComboBox>(form, "cbxFirmwares").SelectedItem = "2.0.3.12";
                using (var answers = new Answers(DialogResult.No))
                {
                    ReportTests.Click(form, "btnUpdateFirmware");
                    ReportTests.Pump(() => answers.Texts.Count == 1);
                }

                var firmware = ReportTests.Get<FirmwareUserControl>(form, "ucFirmware");
                ReportTests.Get<NumericUpDown>(firmware, "nudRestroeMessageInterval").Value = 50;
                // Only the capacity group is checked, so one frame is expected.
                ReportTests.Get<CheckBox>(firmware, "chbRestoreCapacity").Checked = true;
                // Picks the saved file in the open dialog as a user would, then confirms it.
                var dialog = typeof(FirmwareUserControl).GetField("ofdFirmware", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(firmware);
                // Reads private fields of the dialog object to find its form and controls.
                Func<Type, string, object> field = (type, name) => type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                var before = Copy(frames).Length;
                using (new Answers(DialogResult.OK))
                using (var pick = new System.Windows.Forms.Timer { Interval = 20 })
                {
                    pick.Tick += (s, e) =>
                    {
                        // Waits until the dialog's form is shown; the tick runs on the UI thread
                        // while the dialog is modal.
                        if (!((Form)field(typeof(CommonDialog), "form")).Visible) return;
                        // Stopped first, so the file is chosen only once.
                        pick.Stop();
                        ((ComboBox)field(typeof(FileDialog), "fileNameComboBox")).Text = saved;
                        ((Button)field(typeof(FileDialog), "openSaveButton")).PerformClick();
                    };
                    pick.Start();
                    ReportTests.Click(firmware, "btnRestoreSettings");
                    // Answers confirms the restore with OK; the button turns enabled again when it
                    // is done.
                    ReportTests.Pump(() => ReportTests.Get<Button>(firmware, "btnRestoreSettings").Enabled);
                }
                // A wait that never ends early, giving stray frames time to arrive before the
                // single-frame check.
                ReportTests.Pump(() => false, 300);
                Assert.Equal(new[] { "1C2 22 58 02 00 00 00 00 FB" }, Copy(frames).Skip(before));   // capacity 600 only

                // The update's own restore step checks the histograms against the chosen firmware.
                using (var answers = new Answers(DialogResult.Yes))
                {
                    ReportTests.Click(form, "btnUpdateFirmware");
                    ReportTests.Pump(() => Copy(frames).Any(f => f.StartsWith("000 FF")));
                    // Restoring settings left the chosen version in place.
                    Assert.Equal("2.0.3.12", Firmware.SelectedVersion);
                    ReportTests.Click(form, "btnCancelUpdateFirmware");
                    ReportTests.Pump(() => answers.Texts.Count == 2 && ReportTests.Get<Button>(form, "btnUpdateFirmware").Enabled);
                }
            });
        }

        [Fact]
        public void CancelledUpdateStartsAgainFromOpeningTheNode()
        {
            ReportTests.Run((bench, form) =>
            {
                var frames = Collect(bench);
                SendSettings(bench, frames);
                ReportTests.Get<ComboBox>(form, "cbxFirmwares").SelectedItem = "2.0.3.12";
                using (var answers = new Answers(DialogResult.Yes))
                {
                    ReportTests.Click(form, "btnUpdateFirmware");
                    ReportTests.Pump(() => Copy(frames).Any(f => f.StartsWith("000 FF")));
                    ReportTests.Click(form, "btnCancelUpdateFirmware");
                    // The node answers the open request that was still waiting when Cancel came.
                    bench.Send("000 07 01");
                    ReportTests.Pump(() => answers.Texts.Count == 2 && ReportTests.Get<Button>(form, "btnUpdateFirmware").Enabled);
                }
                // The late answer must still be handled, leaving the open command marked as
                // succeeded.
                ReportTests.Pump(() => Program.Pack.Isp.IspCommandSets[IspCommand.OpenCanNode].Succeeded);

                // The pack's frames reach the program again.
                bench.Send("1C2 05 39 7F B1 00 00 00 AD");
                // The pack's frames are tracked again after the cancel.
                Assert.True(Program.Pack.CanBus.MessageTracker.MessageFlowing(0x1C2, TimeSpan.FromSeconds(1)));

                // Frames of the first attempt are skipped, so only the second is checked.
                var start = Copy(frames).Length;
                using (var answers = new Answers(DialogResult.Yes))
                {
                    ReportTests.Click(form, "btnUpdateFirmware");
                    // Waits for the A3 frame and at least one frame after it.
                    ReportTests.Pump(() => Copy(frames).Skip(start).SkipWhile(f => !f.StartsWith("1C2 A3")).Count() > 1);
                    ReportTests.Click(form, "btnCancelUpdateFirmware");
                    ReportTests.Pump(() => answers.Texts.Count == 2 && ReportTests.Get<Button>(form, "btnUpdateFirmware").Enabled);
                }
                // The second attempt sends the node-open request right after A3 again, as the
                // first did.
                Assert.Equal("000 FF 00 00 00 00 00 00 00", Copy(frames).Skip(start).SkipWhile(f => !f.StartsWith("1C2 A3")).ElementAt(1));
            });
        }

        [Fact]
        public void SaveSettingsLeavesTheWindowFreeWhileAReportIsMissing()
        {
            ReportTests.Run((bench, form) =>
            {
                var saved = Path.Combine(Settings.LogFolder, SettingsFile);
                File.Delete(saved);
                var frames = Collect(bench);
                ReportTests.Pump(() => Copy(frames).Contains("401 9A 00 00 00 00 00 00 FB"));
                ReportTests.SendPack(bench);
                // Only the firmware report; the three reports the save needs are held back.
                bench.Send("1C2 02 00 03 0B 00 00 00 7D");   // firmware 2.0.3.11
                ReportTests.Pump(() => Program.Pack.Bcm.FirmwareVersion != 0);
                // The temperature compensation and two cell temperature reports come 3 s later.
                new Thread(() =>
                {
                    Thread.Sleep(3000);
                    foreach (var frame in new[] { "1C2 00 02 00 F6 FF 00 00 3A", "1C2 00 1B 00 07 00 00 00 3F", "1C2 00 1C 00 09 00 00 00 40" })
                    {
                        bench.Send(frame);
                    }
                }) { IsBackground = true }.Start();

                // The click must return within a second although the save is still waiting for
                // reports.
                var watch = System.Diagnostics.Stopwatch.StartNew();
                ReportTests.Click(form, "btnSaveSettingsToFile");
                Assert.InRange(watch.ElapsedMilliseconds, 0, 1000);
                // Nothing is written while reports are missing.
                Assert.False(File.Exists(saved));
                ReportTests.Pump(() => ReportTests.Get<Button>(form, "btnSaveSettingsToFile").Enabled);
                // The file appears once the delayed reports arrive and the save finishes.
                Assert.True(File.Exists(saved));
            });
        }
    }
}
