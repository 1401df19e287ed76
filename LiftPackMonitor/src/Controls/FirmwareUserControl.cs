/*
 * Runs a firmware update of the pack's BCM over CAN as a state machine driven by a 500 ms Windows
 * Forms timer, and saves or restores BCM and BMS settings as JSON files. The Update click checks
 * the pack, may start a background settings save, disables the controls and starts the timer. Each
 * tick then advances _FirmwareUpdateTimerState. ISP steps start a retry task in _IspTask on one
 * tick and check its outcome on later ticks. After flashing, the ticks read the pack, wait for BCM
 * traffic, restore settings from a chosen file and restart the program. Any exception also ends in
 * a restart. Init must be called once before the dropdown is used.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DeepCopyExtensions;
using ZaltaLia;
using LiftPackMonitor.ViewModels;
using NLog;

namespace LiftPackMonitor.Controls
{
    public partial class FirmwareUserControl : UserControl
    {
        /// <summary>
        /// Used only by the two catch blocks of the tick handler, which log the exception before
        /// the restart.
        /// </summary>
        private static Logger _Logger = LogManager.GetLogger("ApplicationLogger");

        /// <summary>
        /// The state the next tick acts on. The Update click sets it to Init, and after that only
        /// the tick handler changes it.
        /// </summary>
        private FirmwareUpdateTimerState _FirmwareUpdateTimerState;
        /// <summary>
        /// The last state handed to UpdateFirmwareUpdateViewModel, which is the row currently shown
        /// as running. Cancel marks this row Cancelled. The states before IspOpenCanNode all report
        /// as IspInitialize, so a cancel there marks row 01.
        /// </summary>
        private FirmwareUpdateTimerState _CurrentCombinedState;
        /// <summary>
        /// How many attempts each ISP retry task gets. Init copies it from the Retry box (designer
        /// default 20), and ValueChanged keeps it in step afterwards.
        /// </summary>
        private int _IspCommandMaxAttempts;
        /// <summary>
        /// Restore chain started by the RestoreSettingsFromFile state. Null means it has not
        /// started yet; Cancel clears it.
        /// </summary>
        private Task _RestoreSettingsTask;
        /// <summary>
        /// Background save started by the Update click. It stays null when the pack was not heard
        /// or still has the default serial number, and the SaveSettingsToFile state then passes at
        /// once.
        /// </summary>
        private Task _SaveSettingsTask;
        /// <summary>
        /// Retry task of the current ISP step, also reused by VerifyBcmCommunication. Null means
        /// the current step has not started; each step sets it back to null once the task is
        /// completed.
        /// </summary>
        private Task _IspTask;
        private bool _RestoreAllSettings;
        /// <summary>
        /// For an update, the log-folder name built from the pack's version and serial.
        /// ReadSettings and the manual restore overwrite it with the file the user picks.
        /// </summary>
        private string _FirmwareSettingsFilePath;

        /// <summary>
        /// The two CAN ids that IdCheck and VerifyBcmCommunication pass to Program.Pack.ChangeId
        /// and MessageFlowing. IdCheck's message texts refer to them as 0x1FF and 1C2.
        /// </summary>
        private uint BcmId = 0x1C2;
        private uint ChangeId = 0x1FF;

        /// <summary>
        /// Restore Settings pause in ms, converted from the decimal box: 50 to 1000 in steps of 10,
        /// default 100. It is read each time a pause continuation runs, so a change made during a
        /// restore affects the pauses still to come.
        /// </summary>
        private int _RestoreMesaageInterval
        {
            get
            {
                return (int)nudRestroeMessageInterval.Value;
            }
        }

        /// <summary>
        /// Rows of the progress grid, bound as its DataSource. UpdateFirmwareUpdateViewModel finds
        /// a row by its State, so every state passed to it must appear here, or FindIndex gives -1
        /// and the indexing throws. States without a row of their own report under IspInitialize
        /// (row 01) or RestoreSettingsFromFile (row 14).
        /// </summary>
        private List<FirmwareUpdateStepViewModel> _FirmwareUpdateSteps = new List<FirmwareUpdateStepViewModel>()
        {
            new FirmwareUpdateStepViewModel { State = FirmwareUpdateTimerState.IspInitialize, Step = "01. Initializing" },
            new FirmwareUpdateStepViewModel { State = FirmwareUpdateTimerState.IspOpenCanNode, Step = "02. Opening CAN Node" },
            new FirmwareUpdateStepViewModel { State = FirmwareUpdateTimerState.IspSelectFlashMemory, Step = "03. Selecting Flash Memory" },
            new FirmwareUpdateStepViewModel { State = FirmwareUpdateTimerState.IspEraseFlashMemory, Step = "04. Erasing Flash Memory" },
            new FirmwareUpdateStepViewModel { State = FirmwareUpdateTimerState.IspBlankCheckFlashMemory, Step = "05. Blank-Checking Flash Memory" },
            new FirmwareUpdateStepViewModel { State = FirmwareUpdateTimerState.IspProgramFlashMemory, Step = "06. Programming Flash Memory" },
            new FirmwareUpdateStepViewModel { State = FirmwareUpdateTimerState.IspVerifyFlashMemory, Step = "07. Verifying Flash Memory" },
            new FirmwareUpdateStepViewModel { State = FirmwareUpdateTimerState.IspSelectEeprom, Step = "08. Selecting EEPROM" },
            new FirmwareUpdateStepViewModel { State = FirmwareUpdateTimerState.IspEraseEeprom, Step = "09. Erasing EEPROM" },
            new FirmwareUpdateStepViewModel { State = FirmwareUpdateTimerState.IspBlankCheckEeprom, Step = "10. Blank-Checking EEPROM" },
            new FirmwareUpdateStepViewModel { State = FirmwareUpdateTimerState.IspProgramEeprom, Step = "11. Programming EEPROM" },
            new FirmwareUpdateStepViewModel { State = FirmwareUpdateTimerState.IspVerifyEeprom, Step = "12. Verifying EEPROM" },
            new FirmwareUpdateStepViewModel { State = FirmwareUpdateTimerState.IspStartApplication, Step = "13. Entering to Application Mode" },
            new FirmwareUpdateStepViewModel { State = FirmwareUpdateTimerState.RestoreSettingsFromFile, Step = "14. Restoring the BCM Settings" }
        };

        /// <summary>
        /// What a grid row shows. Running cycles one to three dots on white; Passed, Failed and
        /// Cancelled set fixed text and a cell color.
        /// </summary>
        private enum Progress
        {
            Running,
            Passed,
            Failed,
            Cancelled
        }

        /// <summary>
        /// The step list is bound once here; later updates change the list items in place and
        /// rebind the same list.
        /// </summary>
        public FirmwareUserControl()
        {
            InitializeComponent();

            this.DoubleBuffered = true;

            dgvFirmwareUpdate.DataSource = _FirmwareUpdateSteps;
        }

        /// <summary>
        /// BeginInvoke queues the label update on the UI thread, so this can be called from
        /// whatever thread reports the command. Only response code 125 changes anything; every
        /// other code is ignored.
        /// </summary>
        public void OnBcmCommandCompleted(byte responseCode)
        {
            BeginInvoke(new Action(() =>
            {
                switch (responseCode)
                {
                    case 125:
                        lblCurrentFirmware.Text = "Current Firmware: " + Program.Pack.Bcm.FirmwareVersion.ToFirmwareString();
                        break;
                }
            }));
        }

        /// <summary>
        /// Fills the dropdown and reads the retry count. Calling it a second time would insert
        /// another placeholder and append every version again.
        /// </summary>
        public void Init()
        {
            Helpers.SetDoubleBuffered(dgvFirmwareUpdate);

            // The placeholder at index 0 means no choice has been made. Versions follow newest
            // first, compared field by field as numbers; a bootloader comes before the same version.
            cbxFirmwares.Items.Insert(0, "Select a Firmware");
            cbxFirmwares.Items.AddRange(Firmware.Files.Keys.OrderByDescending(k => k.Split(' ')[0], Comparer<string>.Create((a, b) => a.CompareFirmwareTo(b))).ThenByDescending(k => k).ToArray());
            // Needed because the designer sets the box's Value before it attaches the ValueChanged
            // handler, so the default 20 never reaches the handler.
            _IspCommandMaxAttempts = (int)nudUpdateFirmwareRetries.Value;
        }

        /// <summary>
        /// Returns whether the update may go on after making sure the BCM answers on BcmId. If the
        /// pack already uses BcmId it returns at once. If traffic is seen on ChangeId within 5 s,
        /// the user is told and it returns false. Otherwise it asks the pack to change ids and then
        /// checks for frames still coming on BcmId.
        /// </summary>
        private bool IdCheck()
        {
            if (Program.Pack.GlobalMessageId == BcmId)
            {
                return true;
            }

            if (Program.Pack.CanBus.MessageTracker.MessageFlowing(ChangeId, TimeSpan.FromSeconds(5)))
            {
                MessageBox.Show("Could not find expected Can Ids on Bus found 0x1FF instead. Please check for missing Id.", Settings.AppTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            else
            {
                Program.Pack.ChangeId(BcmId, ChangeId);
                Helpers.Sleep(2000);
                var ret = true;
                // Retry leaves ret true, so the loop checks the bus again. Abort returns false and
                // Ignore returns true. Once a one-second check sees no BcmId frames, the loop ends
                // and the method returns true.
                while (ret)
                {
                    if (Program.Pack.CanBus.MessageTracker.MessageFlowing(BcmId, TimeSpan.FromSeconds(1)))
                    {
                        var resp = MessageBox.Show("Bcm 1C2 is still reporting. Please select what you would like to do."
                            , Settings.AppTitle, MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Exclamation);

                        if (resp == DialogResult.Abort)
                        {
                            return false;
                        }
                        if (resp == DialogResult.Ignore)
                        {
                            return true;
                        }
                    }
                    else
                    {
                        ret = false;
                    }
                }
                return true;
            }
        }

        private void btnUpdateFirmware_Click(object sender, EventArgs e)
        {
            // Set before any check below. With it set, RestoreSettings sends every setting group
            // regardless of the checkboxes; Restore Settings clears it again.
            _RestoreAllSettings = true;

            // The checks run in order: a real dropdown choice, the user's confirmation, a
            // connected bus, then the pack-specific checks. Each failure returns before any state
            // is changed, except _RestoreAllSettings, which is already set.
            BeginInvoke(new Action(() =>
            {
                if (cbxFirmwares.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please select a firmware from the Firmware dropdown.", Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if (MessageBox.Show("Are you sure you want to update the Pack with the new Firmware?", Settings.AppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    return;
                }
                else if (Program.Pack.CanBus == null || !Program.Pack.CanBus.IsConnected)
                {
                    MessageBox.Show("Please go to the 'Pack Information' tab, click on the 'Run' button, and try again.", Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // True when no frame with the pack's global id arrives within 5 s. In that case
                // the serial and version checks, the same-version prompt and the settings save are
                // all skipped, and the update goes ahead blind.
                var isUnknown = !Program.Pack.CanBus.MessageTracker.MessageFlowing(Program.Pack.GlobalMessageId, TimeSpan.FromSeconds(5));

                if (!isUnknown)
                {
                    if (Program.Pack.Bcm.SerialNo == null)
                    {
                        MessageBox.Show("The Pack is not ready yet. Please wait for a few seconds and try again and if the problem persists restart the application and try again.", Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // A version of 0 is taken as not yet read from the pack.
                    if (Program.Pack.Bcm.FirmwareVersion == 0)
                    {
                        MessageBox.Show("The Pack is not ready yet. Please wait for a few seconds and try again and if the problem persists restart the application and try again.", Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Matches only when the dropdown entry's text equals the formatted running
                    // version exactly.
                    if (Program.Pack.Bcm.FirmwareVersion.ToFirmwareString() == cbxFirmwares.Text)
                    {
                        if (MessageBox.Show(string.Format("The current Firmware Version is {0}. Are you sure you want to update the Pack with the same Firmware?", Program.Pack.Bcm.FirmwareVersion.ToFirmwareString()), Settings.AppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            return;
                        }
                    }

                    // Gives the same name Save Settings uses,
                    // LiftPackFirmwareSettings_<version>_<serial>.json in the log folder. Either
                    // action therefore moves an earlier file with that name to a timestamped .bak
                    // first.
                    _FirmwareSettingsFilePath = Path.Combine(Settings.LogFolder, string.Format("LiftPackFirmwareSettings_{0}_{1}.json", Program.Pack.Bcm.FirmwareVersion.ToFirmwareString(), Program.Pack.Bcm.SerialNo));
                }

                // Runs after the path is built but before the save starts, so an Abort here leaves
                // no save task and no disabled controls.
                if (!IdCheck())
                {
                    return;
                }

                if (!isUnknown)
                {
                    // When the serial number still contains Pack.DefaultSerialNo, no file is
                    // written and _SaveSettingsTask keeps its earlier value. The
                    // SaveSettingsToFile state passes if that value is null or completed.
                    if (!_FirmwareSettingsFilePath.Contains(Pack.DefaultSerialNo))
                    {
                        _SaveSettingsTask = SaveSettings(_FirmwareSettingsFilePath);
                    }
                }

                // Everything in both group boxes is disabled except Cancel, which must stay usable
                // while the timer runs.
                Helpers.DisableControls(new Control[] { gbFirmware, gbRestoreSettings }, new Control[] { gbFirmware.Controls["btnCancelUpdateFirmware"] });

                // A manual restore since the dropdown choice set this to the pack's version; the
                // restore step checks the histograms against the firmware being installed.
                Firmware.SelectedVersion = (string)cbxFirmwares.SelectedItem;
                // Starting from Init makes each run begin with the isFlashing flag and row 01.
                _FirmwareUpdateTimerState = FirmwareUpdateTimerState.Init;
                FirmwareUpdateTimer.Start();
            }));
        }

        /// <summary>
        /// Every tick runs one case and returns, so a step that waits on a task needs at least two
        /// ticks: one to start it and later ones to poll it. A step without a wait moves on in one
        /// tick. Calls with no extra arguments only advance the Running dots. Any exception stops
        /// the timer, marks the current row Failed, shows a message and restarts the program.
        /// </summary>
        private void FirmwareUpdateTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                switch (_FirmwareUpdateTimerState)
                {
                    case FirmwareUpdateTimerState.Init:
                        // Set before any ISP traffic and cleared at IspStartApplication or by
                        // Cancel. The error paths restart the program instead.
                        Program.Pack.CanBus.isFlashing = true;

                        UpdateFirmwareUpdateViewModel(FirmwareUpdateTimerState.IspInitialize);

                        // Init, SaveSettingsToFile, ResetBcmToBootloaderMode and
                        // FilterCanBusMessages all report on row 01, which turns Passed only after
                        // the filter is set.
                        _FirmwareUpdateTimerState = FirmwareUpdateTimerState.SaveSettingsToFile;
                        break;

                    case FirmwareUpdateTimerState.SaveSettingsToFile:

                        UpdateFirmwareUpdateViewModel(FirmwareUpdateTimerState.IspInitialize);

                        // Flashing does not begin until the pre-update settings file has been
                        // written, so a previous version's settings are on disk before the BCM is
                        // reset.
                        if (_SaveSettingsTask == null || _SaveSettingsTask.IsCompleted)
                        {
                            _FirmwareUpdateTimerState = FirmwareUpdateTimerState.ResetBcmToBootloaderMode;
                        }

                        break;

                    case FirmwareUpdateTimerState.ResetBcmToBootloaderMode:
                        UpdateFirmwareUpdateViewModel(FirmwareUpdateTimerState.IspInitialize);
                        // The reset is fired once and not awaited. The next tick applies the
                        // filter, and the tick after that starts opening the CAN node.
                        Program.Pack.ResetBcmToBootloader();

                        _FirmwareUpdateTimerState = FirmwareUpdateTimerState.FilterCanBusMessages;
                        break;

                    case FirmwareUpdateTimerState.FilterCanBusMessages:
                        UpdateFirmwareUpdateViewModel(FirmwareUpdateTimerState.IspInitialize);
                        // Restricts the bus with arguments 0 and 6 while ISP runs. ResetFilter,
                        // called at IspStartApplication or by Cancel, undoes it.
                        Program.Pack.CanBus.Filter(0, 6);
                        UpdateFirmwareUpdateViewModel(FirmwareUpdateTimerState.IspInitialize, Progress.Passed);

                        _FirmwareUpdateTimerState = FirmwareUpdateTimerState.IspOpenCanNode;
                        break;

                    case FirmwareUpdateTimerState.IspOpenCanNode:

                        UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState);

                        // The pattern used by every ISP step. The first tick starts a retry task,
                        // and each attempt reports its number to the row. Later ticks only poll.
                        // Once the task is completed, success is read from the command's entry in
                        // Isp.IspCommandSets, not from the task. A failed command throws
                        // IspException, which is caught below and leads to a restart.
                        if (_IspTask == null)
                        {
                            _IspTask = Helpers.RetryOnException(_IspCommandMaxAttempts, TimeSpan.FromSeconds(1), (attempt) =>
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, attempt);
                                return Program.Pack.Isp.OpenCanNode(TimeSpan.FromSeconds(1)).Result;
                            });
                        }
                        else if (_IspTask.IsCompleted)
                        {
                            _IspTask = null;

                            if (Program.Pack.Isp.IspCommandSets[IspCommand.OpenCanNode].Succeeded)
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Passed);
                                _FirmwareUpdateTimerState = FirmwareUpdateTimerState.IspSelectFlashMemory;
                            }
                            else
                            {
                                throw new IspException(IspCommand.OpenCanNode, "The CAN node cannot be opened.");
                            }
                        }

                        break;

                    case FirmwareUpdateTimerState.IspSelectFlashMemory:

                        UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState);

                        if (_IspTask == null)
                        {
                            // The two Select Memory steps use Helpers.Retry, while the other ISP
                            // steps use Helpers.RetryOnException.
                            _IspTask = Helpers.Retry(_IspCommandMaxAttempts, TimeSpan.FromSeconds(1), (attempt) =>
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, attempt);
                                return Program.Pack.Isp.SelectMemory(IspMemorySpace.Flash, TimeSpan.FromSeconds(1)).Result;
                            });
                        }
                        else if (_IspTask.IsCompleted)
                        {
                            _IspTask = null;

                            if (Program.Pack.Isp.IspCommandSets[IspCommand.SelectMemory].Succeeded)
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Passed);
                                _FirmwareUpdateTimerState = FirmwareUpdateTimerState.IspEraseFlashMemory;
                            }
                            else
                            {
                                throw new IspException(IspCommand.SelectMemory, "The Flash Memory Selection failed.");
                            }
                        }
                        break;

                    case FirmwareUpdateTimerState.IspEraseFlashMemory:

                        UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState);

                        if (_IspTask == null)
                        {
                            _IspTask = Helpers.RetryOnException(_IspCommandMaxAttempts, TimeSpan.FromSeconds(1), (attempt) =>
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, attempt);
                                // Erase and blank-check get a 10-second command timeout per
                                // attempt, against 1 second for open, select, flash programming
                                // and flash verification.
                                return Program.Pack.Isp.EraseMemory(TimeSpan.FromSeconds(10)).Result;
                            });
                        }
                        else if (_IspTask.IsCompleted)
                        {
                            _IspTask = null;

                            if (Program.Pack.Isp.IspCommandSets[IspCommand.EraseMemory].Succeeded)
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Passed);
                                _FirmwareUpdateTimerState = FirmwareUpdateTimerState.IspBlankCheckFlashMemory;
                            }
                            else
                            {
                                throw new IspException(IspCommand.EraseMemory, "The Flash Memory Erasing failed.");
                            }
                        }
                        break;

                    case FirmwareUpdateTimerState.IspBlankCheckFlashMemory:

                        UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState);

                        if (_IspTask == null)
                        {
                            _IspTask = Helpers.RetryOnException(_IspCommandMaxAttempts, TimeSpan.FromSeconds(1), (attempt) =>
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, attempt);
                                return Program.Pack.Isp.BankCheckMemory(TimeSpan.FromSeconds(10)).Result;
                            });
                        }
                        else if (_IspTask.IsCompleted)
                        {
                            _IspTask = null;

                            if (Program.Pack.Isp.IspCommandSets[IspCommand.BlankCheckMemory].Succeeded)
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Passed);
                                _FirmwareUpdateTimerState = FirmwareUpdateTimerState.IspProgramFlashMemory;
                            }
                            else
                            {
                                throw new IspException(IspCommand.BlankCheckMemory, "The Flash Memory Blank-Checking failed.");
                            }
                        }
                        break;


                    case FirmwareUpdateTimerState.IspProgramFlashMemory:

                        UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState);

                        if (_IspTask == null)
                        {
                            _IspTask = Helpers.RetryOnException(_IspCommandMaxAttempts, TimeSpan.FromSeconds(1), (attempt) =>
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, attempt);
                                // Writes the Flash image that cbxFirmwares_SelectedIndexChanged
                                // placed in Firmware.SelectedFile. The Update click allows only a
                                // real dropdown choice, so that file is set by the time this runs.
                                return Program.Pack.Isp.ProgramFlash(Firmware.SelectedFile.Flash, TimeSpan.FromSeconds(1)).Result;
                            });
                        }
                        else if (_IspTask.IsCompleted)
                        {
                            _IspTask = null;

                            if (Program.Pack.Isp.IspCommandSets[IspCommand.ProgramMemory].Succeeded)
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Passed);
                                // With Verify Flash unchecked, flash verification is skipped, and
                                // row 07 keeps whatever status it showed before.
                                _FirmwareUpdateTimerState = chbVerifyFlash.Checked ?
                                    FirmwareUpdateTimerState.IspVerifyFlashMemory : FirmwareUpdateTimerState.IspSelectEeprom;
                            }
                            else
                            {
                                throw new IspException(IspCommand.ProgramMemory, "The Flash Memory Programming failed.");
                            }
                        }
                        break;

                    case FirmwareUpdateTimerState.IspVerifyFlashMemory:

                        UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState);

                        if (_IspTask == null)
                        {
                            _IspTask = Helpers.RetryOnException(_IspCommandMaxAttempts, TimeSpan.FromSeconds(1), (attempt) =>
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, attempt);
                                return Program.Pack.Isp.VerifyFlash(TimeSpan.FromSeconds(1)).Result;
                            });
                        }
                        else if (_IspTask.IsCompleted)
                        {
                            _IspTask = null;

                            // The verify steps judge success by the ReadMemory command set, not by
                            // a verify-specific entry.
                            if (Program.Pack.Isp.IspCommandSets[IspCommand.ReadMemory].Succeeded)
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Passed);
                                _FirmwareUpdateTimerState = FirmwareUpdateTimerState.IspSelectEeprom;
                            }
                            else
                            {
                                throw new IspException(IspCommand.ReadMemory, "The Flash Memory Verification failed.");
                            }
                        }
                        break;

                    case FirmwareUpdateTimerState.IspSelectEeprom:

                        UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState);

                        if (_IspTask == null)
                        {
                            _IspTask = Helpers.Retry(_IspCommandMaxAttempts, TimeSpan.FromSeconds(1), (attempt) =>
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, attempt);
                                return Program.Pack.Isp.SelectMemory(IspMemorySpace.Eeprom, TimeSpan.FromSeconds(1)).Result;
                            });
                        }
                        else if (_IspTask.IsCompleted)
                        {
                            _IspTask = null;

                            if (Program.Pack.Isp.IspCommandSets[IspCommand.SelectMemory].Succeeded)
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Passed);
                                _FirmwareUpdateTimerState = FirmwareUpdateTimerState.IspEraseEeprom;
                            }
                            else
                            {
                                throw new IspException(IspCommand.SelectMemory, "The EEPROM Memory Selection failed.");
                            }
                        }
                        break;

                    case FirmwareUpdateTimerState.IspEraseEeprom:

                        UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState);

                        if (_IspTask == null)
                        {
                            _IspTask = Helpers.RetryOnException(_IspCommandMaxAttempts, TimeSpan.FromSeconds(1), (attempt) =>
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, attempt);
                                return Program.Pack.Isp.EraseMemory(TimeSpan.FromSeconds(10)).Result;
                            });
                        }
                        else if (_IspTask.IsCompleted)
                        {
                            _IspTask = null;

                            if (Program.Pack.Isp.IspCommandSets[IspCommand.EraseMemory].Succeeded)
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Passed);
                                _FirmwareUpdateTimerState = FirmwareUpdateTimerState.IspBlankCheckEeprom;
                            }
                            else
                            {
                                throw new IspException(IspCommand.EraseMemory, "The EEPROM Memory Erasing failed.");
                            }
                        }
                        break;

                    case FirmwareUpdateTimerState.IspBlankCheckEeprom:

                        UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState);

                        if (_IspTask == null)
                        {
                            _IspTask = Helpers.RetryOnException(_IspCommandMaxAttempts, TimeSpan.FromSeconds(1), (attempt) =>
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, attempt);
                                return Program.Pack.Isp.BankCheckMemory(TimeSpan.FromSeconds(10)).Result;
                            });
                        }
                        else if (_IspTask.IsCompleted)
                        {
                            _IspTask = null;

                            if (Program.Pack.Isp.IspCommandSets[IspCommand.BlankCheckMemory].Succeeded)
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Passed);
                                _FirmwareUpdateTimerState = FirmwareUpdateTimerState.IspProgramEeprom;
                            }
                            else
                            {
                                throw new IspException(IspCommand.BlankCheckMemory, "The EEPROM Memory Blank-Checking failed.");
                            }
                        }
                        break;

                    case FirmwareUpdateTimerState.IspProgramEeprom:

                        UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState);

                        if (_IspTask == null)
                        {
                            _IspTask = Helpers.RetryOnException(_IspCommandMaxAttempts, TimeSpan.FromSeconds(1), (attempt) =>
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, attempt);
                                return Program.Pack.Isp.ProgramEeprom(Firmware.SelectedFile.Eeprom, TimeSpan.FromSeconds(10)).Result;
                            });
                        }
                        else if (_IspTask.IsCompleted)
                        {
                            _IspTask = null;

                            if (Program.Pack.Isp.IspCommandSets[IspCommand.ProgramMemory].Succeeded)
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Passed);
                                // With Verify EEPROM unchecked, the machine goes straight to
                                // starting the application, and row 12 is left untouched.
                                _FirmwareUpdateTimerState = chbVerifyEeeprom.Checked ?
                                   FirmwareUpdateTimerState.IspVerifyEeprom : FirmwareUpdateTimerState.IspStartApplication;
                            }
                            else
                            {
                                throw new IspException(IspCommand.ProgramMemory, "The EEPROM Memory Programming failed.");
                            }
                        }
                        break;

                    case FirmwareUpdateTimerState.IspVerifyEeprom:

                        UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState);

                        if (_IspTask == null)
                        {
                            _IspTask = Helpers.RetryOnException(_IspCommandMaxAttempts, TimeSpan.FromSeconds(1), (attempt) =>
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, attempt);
                                return Program.Pack.Isp.VerifyEeprom(TimeSpan.FromSeconds(10)).Result;
                            });
                        }
                        else if (_IspTask.IsCompleted)
                        {
                            _IspTask = null;

                            if (Program.Pack.Isp.IspCommandSets[IspCommand.ReadMemory].Succeeded)
                            {
                                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Passed);
                                _FirmwareUpdateTimerState = FirmwareUpdateTimerState.IspStartApplication;
                            }
                            else
                            {
                                throw new IspException(IspCommand.ReadMemory, "The EEPROM Memory Verification failed.");
                            }
                        }
                        break;

                    case FirmwareUpdateTimerState.IspStartApplication:
                        // isFlashing is cleared before StartApplication and the filter reset, so
                        // the bus is back to normal before the pack is read again. This step does
                        // not wait for the application to come up.
                        Program.Pack.CanBus.isFlashing = false;
                        UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState);
                        Program.Pack.Isp.StartApplication();
                        Program.Pack.CanBus.ResetFilter();
                        UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Passed);

                        _FirmwareUpdateTimerState = FirmwareUpdateTimerState.ReadDataPostFirmwareUpdate;
                        break;

                    case FirmwareUpdateTimerState.ReadDataPostFirmwareUpdate:

                        // From here to Exit, progress shows on row 14.
                        UpdateFirmwareUpdateViewModel(FirmwareUpdateTimerState.RestoreSettingsFromFile);

                        // Stopwatcher.Instance.Run is keyed by this state with a 10-second span.
                        // Its second callback is the only place that moves the machine on to
                        // VerifyBcmCommunication, so ticks stay in this state until Stopwatcher
                        // invokes that callback. Cancel resets the same key.
                        Stopwatcher.Instance.Run(_FirmwareUpdateTimerState, TimeSpan.FromSeconds(10), () =>
                        {
                            Program.Pack.ReadData();
                        }, () =>
                        {
                            _FirmwareUpdateTimerState = FirmwareUpdateTimerState.VerifyBcmCommunication;
                        });

                        break;

                    case FirmwareUpdateTimerState.VerifyBcmCommunication:

                        UpdateFirmwareUpdateViewModel(FirmwareUpdateTimerState.RestoreSettingsFromFile);

                        // Runs on every tick spent in this state, including those that only poll
                        // the task.
                        if (Program.Pack.GlobalMessageId != BcmId) //If Global Message Id IS NOT BCM's
                        {
                            Program.Pack.ChangeId(BcmId, Program.Pack.GlobalMessageId);
                        }

                        if (_IspTask == null)
                        {
                            // Up to 100 one-second attempts. An attempt throws unless
                            // MessageFlowing reports the global id flowing, so the task ends
                            // either once frames are seen or after the last attempt fails.
                            _IspTask = Helpers.RetryOnException(100, TimeSpan.FromSeconds(1), (attempt) =>
                            {
                                if (!Program.Pack.CanBus.MessageTracker.MessageFlowing(Program.Pack.GlobalMessageId, 8, TimeSpan.FromSeconds(1)))
                                {
                                    throw new Exception();
                                }
                            });
                        }
                        else if (_IspTask.IsCompleted)
                        {
                            // A faulted task means no BCM traffic was seen. The generic catch
                            // shows this message as it stands, because the state is
                            // VerifyBcmCommunication.
                            if (_IspTask.Exception != null)
                            {
                                throw new Exception("No BCM communication. Please try again and if the problem persists restart the application and try again.");
                            }

                            // Undoes the id change made above with the ids in the other order,
                            // once traffic has been confirmed.
                            if (Program.Pack.GlobalMessageId != BcmId)
                            {
                                Program.Pack.ChangeId(ChangeId, BcmId);
                            }

                            _IspTask = null;
                            _FirmwareUpdateTimerState = FirmwareUpdateTimerState.RestoreSettingsFromFile;
                        }
                        break;

                    case FirmwareUpdateTimerState.RestoreSettingsFromFile:

                        UpdateFirmwareUpdateViewModel(FirmwareUpdateTimerState.RestoreSettingsFromFile);

                        if (_RestoreSettingsTask == null)
                        {
                            // Stopping the timer keeps ticks from re-entering this case while
                            // ReadSettings shows its modal dialogs. If ReadSettings throws, the
                            // catch handles it and the timer stays stopped.
                            FirmwareUpdateTimer.Stop();
                            FirmwareSettings settings = ReadSettings();
                            FirmwareUpdateTimer.Start();

                            if (settings == null)
                            {
                                throw new Exception("No Firmware Settings file found.");
                            }

                            // Because the Update click set _RestoreAllSettings, every setting
                            // group in the file is sent, whatever the checkboxes say. Histograms
                            // are checked against the dropdown version.
                            _RestoreSettingsTask = RestoreSettings(settings);
                        }
                        else if (_RestoreSettingsTask.IsCompleted)
                        {
                            UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Passed);
                            _FirmwareUpdateTimerState = FirmwareUpdateTimerState.Exit;
                        }
                        break;

                    case FirmwareUpdateTimerState.Exit:

                        // Stopped before the modal box, so no further tick runs while the success
                        // message is open.
                        FirmwareUpdateTimer.Stop();

                        MessageBox.Show("The firmware has been updated successfully. " +
                            "Please wait for a few minutes and click OK to restart the program.", Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        Program.Restart();
                        break;
                }
            }
            catch (IspException ex)
            {
                FirmwareUpdateTimer.Stop();
                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Failed);
                var rmessage = (ex.Message) + " Please wait for a few minutes and click OK to restart the program.";

                _Logger.Error(ex);
                MessageBox.Show(rmessage, Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                Program.Restart();
            }
            catch (Exception ex)
            {
                FirmwareUpdateTimer.Stop();
                UpdateFirmwareUpdateViewModel(_FirmwareUpdateTimerState, Progress.Failed);

                string rmessage = "The application has encountered an unknown error. Please wait for a few minutes and click OK to restart the program.";

                // Only these two states throw plain exceptions with user-facing text: the BCM
                // communication message, a missing settings file, or the user declining in
                // ReadSettings. Any other unexpected exception gets the generic text.
                if (_FirmwareUpdateTimerState == FirmwareUpdateTimerState.VerifyBcmCommunication ||
                    _FirmwareUpdateTimerState == FirmwareUpdateTimerState.RestoreSettingsFromFile)
                {
                    rmessage = ex.Message + " Please wait for a few minutes and click OK to restart the program.";
                }

                _Logger.Error(ex);
                MessageBox.Show(rmessage, Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                Program.Restart();
            }
        }

        /// <summary>
        /// Records the state at once and updates the grid later on the UI thread, so it can be
        /// called from the retry callbacks as well as from the tick. An int argument raises the
        /// row's attempt count, and a Progress argument sets its outcome; arguments of any other
        /// type are ignored. The count is read from args[0], so an int must come first.
        /// </summary>
        private void UpdateFirmwareUpdateViewModel(FirmwareUpdateTimerState state, params object[] args)
        {
            _CurrentCombinedState = state;

            BeginInvoke(new Action(() =>
            {
                dgvFirmwareUpdate.ClearSelection();

                var attempts = 1;
                Progress progress = Progress.Running;

                var index = _FirmwareUpdateSteps.FindIndex(s => s.State == state);

                foreach (var arg in args)
                {
                    // All calls pass at most one argument, so the int read from args[0] is this
                    // same argument.
                    if (arg.GetType() == typeof(int))
                    {
                        attempts = (int)args[0];
                    }
                    else if (arg.GetType() == typeof(Progress))
                    {
                        progress = (Progress)arg;
                    }
                }

                var status = _FirmwareUpdateSteps[index].Status;
                var backColor = Color.White;

                switch (progress)
                {
                    case Progress.Running:
                        // The dot count is taken from the row's current text. For example, null
                        // gives "Running."; "Running." (1 dot) gives 2 dots; "Running.." gives 3;
                        // "Running..." gives 3 % 3 + 1 = 1. A row that read "Passed" (0 dots)
                        // restarts at one dot.
                        var n = status == null ? 1 : status.Count(c => c == '.') % 3 + 1;
                        status = "Running" + new string('.', n);
                        break;

                    case Progress.Passed:
                        status = "Passed";
                        backColor = Color.LightGreen;
                        break;

                    case Progress.Failed:
                        status = "Failed";
                        backColor = Color.DarkSalmon;
                        break;

                    case Progress.Cancelled:
                        status = "Cancelled";
                        backColor = Color.Orange;
                        break;
                }

                // Attempts only ever rises, and an unset value counts as 0. A plain Running call
                // passes 1, so a row shows at least 1 once touched. A retry callback with attempt
                // 4 raises it to 4, and later calls with 1 leave it at 4.
                if (Convert.ToInt32(_FirmwareUpdateSteps[index].Attempts) < attempts)
                {
                    _FirmwareUpdateSteps[index].Attempts = attempts;
                }

                _FirmwareUpdateSteps[index].Status = status;

                // The color goes on the grid cell directly, column 2 being Status. Rebinding and
                // Refresh are needed because List<T> raises no change notifications, so the grid
                // would not otherwise show the edited Status and Attempts.
                dgvFirmwareUpdate.Rows[index].Cells[2].Style.BackColor = backColor;
                dgvFirmwareUpdate.DataSource = _FirmwareUpdateSteps;
                dgvFirmwareUpdate.Refresh();
            }));
        }

        /// <summary>
        /// Returns an already started task. It first polls until messages 57 to 65, 67 and 68 of
        /// the global id have all completed, each checked with a 1-second window. There is no exit
        /// from that loop other than all of them completing. It then moves any existing file aside
        /// and writes indented JSON holding the BCM and two BMSes.
        /// </summary>
        private Task SaveSettings(string firmwareSettingsFilePath)
        {
            var task = new Task(() =>
           {
               var timeout = TimeSpan.FromSeconds(1.0);

               while (true)
               {
                   if (Program.Pack.CanBus.MessageTracker.MessageCompleted(Program.Pack.GlobalMessageId, 57, timeout) &&
                       Program.Pack.CanBus.MessageTracker.MessageCompleted(Program.Pack.GlobalMessageId, 58, timeout) &&
                       Program.Pack.CanBus.MessageTracker.MessageCompleted(Program.Pack.GlobalMessageId, 59, timeout) &&
                       Program.Pack.CanBus.MessageTracker.MessageCompleted(Program.Pack.GlobalMessageId, 60, timeout) &&
                       Program.Pack.CanBus.MessageTracker.MessageCompleted(Program.Pack.GlobalMessageId, 61, timeout) &&
                       Program.Pack.CanBus.MessageTracker.MessageCompleted(Program.Pack.GlobalMessageId, 62, timeout) &&
                       Program.Pack.CanBus.MessageTracker.MessageCompleted(Program.Pack.GlobalMessageId, 63, timeout) &&
                       Program.Pack.CanBus.MessageTracker.MessageCompleted(Program.Pack.GlobalMessageId, 64, timeout) &&
                       Program.Pack.CanBus.MessageTracker.MessageCompleted(Program.Pack.GlobalMessageId, 65, timeout) &&
                       Program.Pack.CanBus.MessageTracker.MessageCompleted(Program.Pack.GlobalMessageId, 67, timeout) &&
                       Program.Pack.CanBus.MessageTracker.MessageCompleted(Program.Pack.GlobalMessageId, 68, timeout))
                   {
                       break;
                   }

                   // Waiting on a task that is never started returns only when the timeout passes,
                   // so this acts as a one-second pause between polling rounds.
                   new Task(() => { }).Wait(timeout);
               }

               if (File.Exists(firmwareSettingsFilePath))
               {
                   // The old file becomes <path without ".json">_<yyyyMMddTHHmmss>.bak, so earlier
                   // saves for the same version and serial are kept side by side.
                   File.Move(firmwareSettingsFilePath, string.Format("{0}_{1:yyyyMMddTHHmmss}.bak", firmwareSettingsFilePath.Replace(".json", ""), DateTime.Now));
               }

               using (var file = File.CreateText(firmwareSettingsFilePath))
               {
                   var settings = new FirmwareSettings();
                   settings.Bcm = Program.Pack.Bcm.DeepCopyByExpressionTree();

                   // Exactly two BMSes are stored, the entries of Program.Pack.Bmses keyed by
                   // Globals.Selected_Bmses[0] and [1].
                   for (int i = 0; i < 2; i++)
                   {
                       var selectedBms = Program.Pack.Bmses[Globals.Selected_Bmses[i]].DeepCopyByExpressionTree();
                       settings.Bmses.Add(selectedBms);
                   }

                   var serializer = new Newtonsoft.Json.JsonSerializer
                   {
                       Formatting = Newtonsoft.Json.Formatting.Indented
                   };

                   serializer.Serialize(file, settings);
               }
           });

            task.Start();

            return task;
        }

        /// <summary>
        /// Runs on the UI thread from the RestoreSettingsFromFile state while the timer is stopped.
        /// Declining the file dialog or the confirmation throws "No Firmware Settings file
        /// provided.", which the tick's catch shows as it stands before restarting. On success the
        /// chosen path replaces _FirmwareSettingsFilePath.
        /// </summary>
        private FirmwareSettings ReadSettings()
        {
            FirmwareSettings settings = null;

            MessageBox.Show("Please click OK to provide a Firmware Settings file.", Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

            ofdFirmware.DefaultExt = "json";
            ofdFirmware.InitialDirectory = Settings.LogFolder;
            ofdFirmware.Filter = "JSON File (*.json)|*.json|All files (*.*)|*.*";
            ofdFirmware.FilterIndex = 1;

            if (ofdFirmware.ShowDialog() == DialogResult.OK)
            {
                _FirmwareSettingsFilePath = ofdFirmware.FileName;
            }
            else
            {
                throw new Exception("No Firmware Settings file provided.");
            }

            using (var file = File.OpenText(_FirmwareSettingsFilePath))
            {
                var serializer = new Newtonsoft.Json.JsonSerializer();
                settings = (FirmwareSettings)serializer.Deserialize(file, typeof(FirmwareSettings));
            }

            if (MessageBox.Show(string.Format("The program is about to restore the BCM settings with Firmware {0} and Serial No. {1}. Please confirm if the information is correct."
                , settings.Bcm.FirmwareVersion.ToFirmwareString(), settings.Bcm.SerialNo), Settings.AppTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
            {
                throw new Exception("No Firmware Settings file provided.");
            }

            return settings;
        }

        /// <summary>
        /// Builds and returns one chain of continuations: a CAN write for each selected setting,
        /// each followed by a pause of _RestoreMesaageInterval. The groups always run in this
        /// order: serial, capacity, transducer, drain, sleep, temperature compensations,
        /// histograms. Each link starts only after the one before it ends, so writes never overlap.
        /// With all groups selected at 100 ms and no list entries, there are 7 pauses, so at least
        /// 700 ms.
        /// </summary>
        private Task RestoreSettings(FirmwareSettings settings)
        {
            // A no-op task that gives the first continuation something to attach to, so the chain
            // is valid even when no group is selected.
            Task task = Task.Run(() => { });

            if (_RestoreAllSettings || chbRestoreSerialNo.Checked == true)
            {
                task = task.ContinueWith(t => Program.Pack.WriteToCan("setBcmSerialNumber", Convert.ToUInt64(settings.Bcm.SerialNo)))
                    .ContinueWith(t => { new Task(() => { }).Wait(_RestoreMesaageInterval); });
            }

            if (_RestoreAllSettings || chbRestoreCapacity.Checked == true)
            {
                task = task.ContinueWith(t => Program.Pack.WriteToCan("changePackSize", (ulong)settings.Bcm.PackCapacity))
                    .ContinueWith(t => { new Task(() => { }).Wait(_RestoreMesaageInterval); });
            }

            if (_RestoreAllSettings || chbRestoreTransducer.Checked == true)
            {
                // Maps the stored value to a code: 200 gives 0, 300 gives 1, 500 gives 2. For any
                // other value no changeTransducer write is sent, but the pause and the polarity
                // write still follow.
                task = task.ContinueWith(t =>
                {
                    if (settings.Bcm.TransducerValue == 200)
                    {
                        Program.Pack.WriteToCan("changeTransducer", 0);
                    }
                    else if (settings.Bcm.TransducerValue == 300)
                    {
                        Program.Pack.WriteToCan("changeTransducer", 1);
                    }
                    else if (settings.Bcm.TransducerValue == 500)
                    {
                        Program.Pack.WriteToCan("changeTransducer", 2);
                    }
                })
                    .ContinueWith(t => { new Task(() => { }).Wait(_RestoreMesaageInterval); })
                    .ContinueWith(t => Program.Pack.WriteToCan("setTransducerPolarity", (ulong)settings.Bcm.SensorPolarity))
                    .ContinueWith(t => { new Task(() => { }).Wait(_RestoreMesaageInterval); });
            }

            if (_RestoreAllSettings || chbRestoreParasiticDrain.Checked == true)
            {
                task = task.ContinueWith(t => Program.Pack.WriteToCan("setBmsDrainCurrent", (ulong)settings.Bcm.ParasiticDrain))
                    .ContinueWith(t => { new Task(() => { }).Wait(_RestoreMesaageInterval); });
            }

            if (_RestoreAllSettings || chbRestoreSleepMode.Checked == true)
            {
                task = task.ContinueWith(t =>
                {
                    // Settings from firmware comparing below 1.21.49 get the Sleep Enable mode and
                    // Settings defaults for the thresholds. This changes the settings object
                    // itself, so the next continuation sees the new values.
                    if (settings.Bcm.FirmwareVersion.ToFirmwareString().CompareFirmwareTo("1.21.49") < 0)
                    {
                        settings.Bcm.SleepModeState = SleepMode.Enabled;
                        settings.Bcm.SleepTimeoutBelowThreshold = Settings.DefaultSleepTimeoutBelowThreshold;
                        settings.Bcm.SleepVoltageThreshold = Settings.DefaultSleepVoltageThreshold;
                    }

                    ulong sleepModeState;
                    // Any positive SleepModeState is sent as Enabled; zero or below is sent as 0.
                    sleepModeState = ((int)settings.Bcm.SleepModeState > 0) ? (ulong)SleepMode.Enabled : 0;

                    Program.Pack.SetSleepModeSettings(sleepModeState, (ulong)settings.Bcm.SleepTimeoutBelowThreshold, settings.Bcm.SleepVoltageThreshold);
                })
                .ContinueWith(t => { new Task(() => { }).Wait(_RestoreMesaageInterval); })
                .ContinueWith(t =>
                {
                    // The version check is made again because this is a separate continuation. For
                    // files from firmware comparing below 1.21.49, such as "1.21.40", the
                    // above-threshold timeout is also replaced by the Settings default before
                    // SetSleepParams.
                    if (settings.Bcm.FirmwareVersion.ToFirmwareString().CompareFirmwareTo("1.21.49") < 0)
                    {
                        settings.Bcm.SleepTimeoutBelowThreshold = Settings.DefaultSleepTimeoutBelowThreshold;
                        settings.Bcm.SleepTimeoutAboveThreshold = Settings.DefaultSleepTimeoutAboveThreshold;
                        settings.Bcm.SleepVoltageThreshold = Settings.DefaultSleepVoltageThreshold;
                    }

                    Program.Pack.SetSleepParams((ulong)settings.Bcm.SleepTimeoutBelowThreshold, (ulong)settings.Bcm.SleepTimeoutAboveThreshold, settings.Bcm.SleepVoltageThreshold);
                })
                .ContinueWith(t => { new Task(() => { }).Wait(_RestoreMesaageInterval); });
            }

            if (_RestoreAllSettings || chbRestoreTempComps.Checked == true)
            {
                // The foreach variable is new on each pass, so each continuation sends its own
                // entry. There is one write and one pause per compensation; an empty list adds
                // nothing.
                foreach (var tc in settings.Bcm.TemperatureCompensations)
                {
                    task = task.ContinueWith(t => Program.Pack.SetTemperatureCompensation(tc.Item1, tc.Item2))
                        .ContinueWith(t => { new Task(() => { }).Wait(_RestoreMesaageInterval); });
                }
            }

            if (_RestoreAllSettings || chbRestoreHistograms.Checked == true)
            {
                // Histograms are sent only when Firmware.SelectedVersion is above 1.21.46, field by
                // field. During an update this is the dropdown choice; for a manual restore it is
                // the pack's running version.
                if (Firmware.SelectedVersion.Split(' ')[0].CompareFirmwareTo("1.21.46") > 0)
                {
                    foreach (var h in settings.Bcm.CurrentHistogram)
                    {
                        task = task.ContinueWith(t => Program.Pack.SetCurrentHistogramItem(h.Item1, h.Item2))
                            .ContinueWith(t => { new Task(() => { }).Wait(_RestoreMesaageInterval); });
                    }

                    foreach (var h in settings.Bcm.SocChargeHistogram)
                    {
                        task = task.ContinueWith(t => Program.Pack.SetSocChargeHistogramItem(h.Item1, h.Item2))
                           .ContinueWith(t => { new Task(() => { }).Wait(_RestoreMesaageInterval); });
                    }

                    foreach (var h in settings.Bcm.SocDischargeHistogram)
                    {
                        task = task.ContinueWith(t => Program.Pack.SetSocDischargeHistogramItem(h.Item1, h.Item2))
                            .ContinueWith(t => { new Task(() => { }).Wait(_RestoreMesaageInterval); });
                    }

                    foreach (var h in settings.Bcm.TemperatureHistogram)
                    {
                        task = task.ContinueWith(t => Program.Pack.SetTemperatureHistogramItem(h.Item1, h.Item2))
                            .ContinueWith(t => { new Task(() => { }).Wait(_RestoreMesaageInterval); });
                    }

                    // Cell temperature histograms go out per stored BMS, tagged with that BMS's
                    // Id, after all BCM histograms.
                    foreach (Bms bms in settings.Bmses)
                    {
                        foreach (var h in bms.CellTemperatureHistogram)
                        {
                            task = task.ContinueWith(t => Program.Pack.SetCellTemperatureHistogramItem(bms.Id, h.Item1, h.Item2, h.Item3))
                                .ContinueWith(t => { new Task(() => { }).Wait(_RestoreMesaageInterval); });
                        }
                    }
                }
            }

            return task;
        }

        /// <summary>
        /// Only a running update is cancelled. Stopping the timer ends the state machine, but a
        /// task already running is dropped rather than stopped, and its ISP or restore writes
        /// continue in the background. The controls are enabled again in either case.
        /// </summary>
        private void btnCancelUpdateFirmware_Click(object sender, EventArgs e)
        {
            BeginInvoke(new Action(() =>
            {
                if (FirmwareUpdateTimer.Enabled)
                {
                    FirmwareUpdateTimer.Stop();
                    // The next update starts every step anew, and the bus carries all frames again.
                    _IspTask = null;
                    _RestoreSettingsTask = null;
                    // Uses the same key that Run was given in ReadDataPostFirmwareUpdate.
                    Stopwatcher.Instance.Reset(FirmwareUpdateTimerState.ReadDataPostFirmwareUpdate);
                    Program.Pack.CanBus.isFlashing = false;
                    Program.Pack.CanBus.ResetFilter();
                    // Marks the row last reported by UpdateFirmwareUpdateViewModel.
                    UpdateFirmwareUpdateViewModel(_CurrentCombinedState, Progress.Cancelled);
                    MessageBox.Show("Operation was Canceled.", Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                Helpers.EnableControls(new Control[] { gbFirmware, gbRestoreSettings });
            }));
        }

        private void nudUpdateFirmwareRetries_ValueChanged(object sender, EventArgs e)
        {
            // Only retry tasks started after this change use the new count. A running task keeps
            // the count it was created with.
            _IspCommandMaxAttempts = (int)nudUpdateFirmwareRetries.Value;
        }

        /// <summary>
        /// Selecting the placeholder at index 0 leaves the previous selection in Firmware. A real
        /// choice sets the version string used for the histogram check and the Flash and Eeprom
        /// images that the programming steps write.
        /// </summary>
        private void cbxFirmwares_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxFirmwares.SelectedIndex <= 0)
            {
                return;
            }

            var selectedFirmware = (string)cbxFirmwares.SelectedItem;
            Firmware.SelectedVersion = selectedFirmware;
            Firmware.SelectedFile = new FirmwareFile()
            {
                Flash = Firmware.Files[selectedFirmware].Flash,
                Eeprom = Firmware.Files[selectedFirmware].Eeprom
            };
        }

        /// <summary>
        /// Restores only the checked setting groups from a JSON file the user picks, without
        /// flashing. The method is async, so polling the chain with awaited delays keeps the UI
        /// responsive, with dots animating on the button. Cancelling the file dialog or the
        /// confirmation puts back the button text and enables the controls.
        /// </summary>
        private async void btnRestoreSettingsToPack_Click(object sender, EventArgs e)
        {
            if (Program.Pack.CanBus == null || !Program.Pack.CanBus.IsConnected)
            {
                MessageBox.Show("Please go to the 'Pack Information' tab, click on the 'Run' button, and try again.", Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // All seven restore checkboxes sit in gbRestoreSettings, so this means nothing was
            // selected to send.
            if (gbRestoreSettings.Controls.OfType<CheckBox>().All(c => !c.Checked))
            {
                MessageBox.Show("All checkboxes are unchecked. Please check one and try again.", Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var text = btnRestoreSettings.Text;
            var controls = new Control[] { gbFirmware, gbRestoreSettings };
            Helpers.DisableControls(controls);

            ofdFirmware.DefaultExt = "json";
            ofdFirmware.InitialDirectory = Settings.LogFolder;
            ofdFirmware.Filter = "JSON File (*.json)|*.json|All files (*.*)|*.*";
            ofdFirmware.FilterIndex = 1;

            if (ofdFirmware.ShowDialog() == DialogResult.OK)
            {
                _FirmwareSettingsFilePath = ofdFirmware.FileName;
            }
            else
            {
                btnRestoreSettings.Text = text;
                Helpers.EnableControls(controls);
                return;
            }

            try
            {
                // Sets the histogram version check to the pack's running firmware, since no
                // dropdown choice applies here, and sends only the checked setting groups.
                Firmware.SelectedVersion = Program.Pack.Bcm.FirmwareVersion.ToFirmwareString();
                _RestoreAllSettings = false;

                FirmwareSettings settings;

                using (var file = File.OpenText(_FirmwareSettingsFilePath))
                {
                    var serializer = new Newtonsoft.Json.JsonSerializer();
                    settings = (FirmwareSettings)serializer.Deserialize(file, typeof(FirmwareSettings));
                }

                if (MessageBox.Show(string.Format("The program is about to restore the BCM settings with Firmware {0} and Serial No. {1}. Please confirm if the information is correct."
                , settings.Bcm.FirmwareVersion.ToFirmwareString(), settings.Bcm.SerialNo), Settings.AppTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                {
                    btnRestoreSettings.Text = text;
                    Helpers.EnableControls(controls);
                    return;
                }

                var futureTask = RestoreSettings(settings);

                var waitTime = TimeSpan.FromMilliseconds(500);
                var i = 0;

                while (!futureTask.IsCompleted)
                {
                    // The suffix cycles through four lengths: i = 1 gives ".", 2 gives "..", 3
                    // gives "...", 4 gives "" and 5 gives "." again.
                    btnRestoreSettings.Text = text + string.Concat(Enumerable.Repeat(".", ++i % 4));
                    // Awaited, so the window keeps repainting and answering while the writes run.
                    await Task.Delay(waitTime);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An unknown error occurred.", Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw ex;
            }

            btnRestoreSettings.Text = text;
            Helpers.EnableControls(controls);
        }

        /// <summary>
        /// Writes the current settings to the same file name the Update click uses, first moving an
        /// existing file to a .bak. The save waits until the pack has reported every message
        /// SaveSettings polls, so the button animates until then.
        /// </summary>
        private async void btnSaveSettingsToFile_Click(object sender, EventArgs e)
        {
            if (Program.Pack.CanBus == null || !Program.Pack.CanBus.IsConnected)
            {
                MessageBox.Show("Please go to the 'Pack Information' tab, click on the 'Run' button, and try again.", Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Control[] controls = new Control[] { gbFirmware, gbRestoreSettings };
            Helpers.DisableControls(controls);
            string text = btnSaveSettingsToFile.Text;

            try
            {
                var firmwareSettingsFilePath =
                    Path.Combine(Settings.LogFolder, string.Format("LiftPackFirmwareSettings_{0}_{1}.json", Program.Pack.Bcm.FirmwareVersion.ToFirmwareString(), Program.Pack.Bcm.SerialNo));
                var task = SaveSettings(firmwareSettingsFilePath);

                var waitTime = TimeSpan.FromMilliseconds(500);
                var i = 0;

                while (!task.IsCompleted)
                {
                    btnSaveSettingsToFile.Text = text + string.Concat(Enumerable.Repeat(".", ++i % 4));
                    // Awaited, so the window keeps answering while SaveSettings waits for the pack.
                    await Task.Delay(waitTime);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("An unknown error occurred.", Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw ex;
            }

            btnSaveSettingsToFile.Text = text;
            Helpers.EnableControls(controls);
        }
    }
}
