/*
 * Provides the temperature page of the pack monitor. It shows heater readings, edits the discharge
 * and charge temperature limits, toggles temperature control and per-thermistor states, and reads
 * or writes the temperature compensation table. A timer started by Init refreshes the heater
 * labels and enables or disables groups by firmware version. OnBcmCommandCompleted copies values
 * cached on Program.Pack.Bcm into the inputs when matching responses arrive. Button and checkbox
 * handlers validate the inputs and send them through Program.Pack, and several then ask for
 * "getBcmSpecs" so the cached values and the screen catch up. Work arriving on other threads
 * reaches the controls only through BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using ZaltaLia;

namespace LiftPackMonitor.Controls
{
    public partial class TemperatureSettingsUserControl : UserControl
    {
        /// <summary>
        /// Last table parsed by Fill Table, keyed by index. It stays null until the first parse and
        /// is replaced whenever the text parses, even when the later range checks reject it.
        /// </summary>
        Dictionary<int,int> _TempComps = null;

        // UI update timer
        private System.Timers.Timer _BcmUiTimer;

        /// <summary>
        /// Only builds the child controls; nothing talks to the pack until Init is called.
        /// </summary>
        public TemperatureSettingsUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call once after construction to hook the pack event and start refreshing; a second call
        /// would add the handler again and start a second timer.
        /// </summary>
        public void Init()
        {
            Program.Pack.ReadDataStarted += OnReadDataStarted;

            // Start UI update timer
            _BcmUiTimer = new System.Timers.Timer(Settings.UiUpdateInterval);
            // System.Timers.Timer raises Elapsed on a thread-pool thread, so the handler must
            // marshal back to the UI thread before touching controls.
            _BcmUiTimer.Elapsed += OnBcmUiTimerTick;
            _BcmUiTimer.Start();
        }

        private void OnReadDataStarted()
        {
            // Clears the compensation list whenever the pack starts a data read, so lines from an
            // earlier read are not mixed with new ones.
            rtbTempComps.Clear();
        }

        // BMS UI update timer
        private void OnBcmUiTimerTick(object sender, EventArgs e)
        {
            // Do we need to update?
            if (!InvokeRequired) return;

            // InvokeRequired is false on the UI thread and also before the control has a window
            // handle, so the early return above skips ticks until the control exists; BeginInvoke
            // then queues the refresh without blocking the timer thread.
            BeginInvoke(new Action(() =>
            {
                // Is the firmware too old?
                if (Program.Pack.Bcm.FirmwareVersion.ToFirmwareString().CompareFirmwareTo("1.21.47") < 0)
                {
                    // Firmware older than 1.21.47 gets the heater, control state, charge and
                    // discharge groups greyed out. Each tick sets these flags again, so a firmware
                    // version read later takes effect without a restart.
                    gbHeaterSettings.Enabled = false;
                    gbTempControlState.Enabled = false;
                    gbChargeTemp.Enabled = false;
                    gbDischargeTemp.Enabled = false;
                }
                else
                {
                    gbHeaterSettings.Enabled = true;
                    gbTempControlState.Enabled = true;
                    gbChargeTemp.Enabled = true;
                    gbDischargeTemp.Enabled = true;
                }
                // Is the firmware too old
                if (Program.Pack.Bcm.FirmwareVersion.ToFirmwareString().CompareFirmwareTo("1.21.49.1") < 0)
                {
                    gbThermistorState.Enabled = false;
                }
                else
                {
                    gbThermistorState.Enabled = true;
                }

                lblHeaterMode.Text = Program.Pack.Bcm.HeaterMode.ToString();
                lblHeaterState.Text = Program.Pack.Bcm.FirmwareVersion.ToFirmwareString().CompareFirmwareTo("2.0.0.0") >= 0 ? (Program.Pack.Bcm.HeaterState.Value ^ HeaterState.On).ToString() : Program.Pack.Bcm.HeaterState.ToString();

                // Heater thresholds are held in Fahrenheit and shown twice: raw with °F, and
                // through Helpers.Celcius with °C.
                lblTurnOnTempF.Text = Program.Pack.Bcm.HeaterOnTemperature + " °F";
                lblTurnOnTempC.Text = Helpers.Celcius(Program.Pack.Bcm.HeaterOnTemperature) + " °C";

                lblTurnOffTempF.Text = Program.Pack.Bcm.HeaterOffTemperature + " °F";
                lblTurnOffTempC.Text = Helpers.Celcius(Program.Pack.Bcm.HeaterOffTemperature) + " °C";

                // The charger-on thresholds and the turn-off SOC get the same display treatment.
                lblChargerHeaterOffSoc.Text = Program.Pack.Bcm.HeaterOffSoc.ToString();
                lblChargerOnTurnOnTempF.Text = Program.Pack.Bcm.ChargerOnHeaterOnTemperature + " °F";
                lblChargerOnTurnOnTempC.Text = Helpers.Celcius(Program.Pack.Bcm.ChargerOnHeaterOnTemperature) + " °C";
          
                lblChargerOnTurnOffTempF.Text = Program.Pack.Bcm.ChargerOnHeaterOffTemperature + " °F";
                lblChargerOnTurnOffTempC.Text = Helpers.Celcius(Program.Pack.Bcm.ChargerOnHeaterOffTemperature) + " °C";
            }));
        }

        // These values get updated by the Peak-CAN adapter eventhandler
        public void OnBcmCommandCompleted(byte resposeCode)
        {
            // May be called off the UI thread, so the updates are queued onto it; response codes
            // other than the three below change nothing.
            BeginInvoke(new Action(() =>
            {
                switch (resposeCode)
                {
                    case 0x75:    // Discharge temperatures
                        {
                            // NumericUpDown rejects values outside its designer Minimum and
                            // Maximum, so cached limits must fit those ranges: 100 to 165 for the
                            // highest discharge boxes and -10 to 45 for the lowest.
                            nudHighestDischargeTempCutoff.Value = Program.Pack.Bcm.HighestDischargeTemperatureCutoff;
                            nudHighestDischargeTempChug.Value = Program.Pack.Bcm.HighestDischargeTemperatureChug;
                            nudHighestDischargeTempWarning.Value = Program.Pack.Bcm.HighestDischargeTemperatureWarning;
                            nudLowestDischargeTempCutoff.Value = Program.Pack.Bcm.LowestDischargeTemperatureCutoff;
                            nudLowestDischargeTempChug.Value = Program.Pack.Bcm.LowestDischargeTemperatureChug;
                            nudLowestDischargeTempWarning.Value = Program.Pack.Bcm.LowestDischargeTemperatureWarning;
                        }
                        break;

                    case 0x76:    // Charge temperatures
                        {
                            // Charge ranges are 100 to 155 for the highest boxes, 33 to 43 for
                            // lowest cutoff and chug, and 33 to 55 for lowest warning.
                            nudHighestChargeTempCutoff.Value = Program.Pack.Bcm.HighestChargeTemperatureCutoff;
                            nudHighestChargeTempChug.Value = Program.Pack.Bcm.HighestChargeTemperatureChug;
                            nudHighestChargeTempWarning.Value = Program.Pack.Bcm.HighestChargeTemperatureWarning;
                            nudLowestChargeTempCutoff.Value = Program.Pack.Bcm.LowestChargeTemperatureCutoff;
                            nudLowestChargeTempChug.Value = Program.Pack.Bcm.LowestChargeTemperatureChug;
                            nudLowestChargeTempWarning.Value = Program.Pack.Bcm.LowestChargeTemperatureWarning;
                        }
                        break;

                    case 0x77:    // Temperature Control State
                        {
                            // Setting Checked in code does not raise Click, so filling the boxes
                            // from the pack sends nothing back to it.
                            chbTempControlState.Checked = Program.Pack.Bcm.TemperatureControlState == State.Enabled;
                            chbTempControlStateDischarge.Checked = Program.Pack.Bcm.TemperatureControlStateDischarge == State.Enabled;
                            chbTempControlStateCharge.Checked = Program.Pack.Bcm.TemperatureControlStateCharge == State.Enabled;
                            chbTempControlStateChargeHigh.Checked = Program.Pack.Bcm.TemperatureControlStateChargeHigh == State.Enabled;
                            chbTempControlStateChargeLow.Checked = Program.Pack.Bcm.TemperatureControlStateChargeLow == State.Enabled;

                            // Thermistor states are copied only when the firmware supports them;
                            // ThermistorStates indexes 0 to 15 map to boxes 1 to 16.
                            if (Program.Pack.Bcm.FirmwareVersion.ToFirmwareString().CompareFirmwareTo("1.21.49.1") >= 0)
                            {
                                chbThermistor1.Checked = Program.Pack.Bcm.ThermistorStates[0] == State.Enabled;
                                chbThermistor2.Checked = Program.Pack.Bcm.ThermistorStates[1] == State.Enabled;
                                chbThermistor3.Checked = Program.Pack.Bcm.ThermistorStates[2] == State.Enabled;
                                chbThermistor4.Checked = Program.Pack.Bcm.ThermistorStates[3] == State.Enabled;
                                chbThermistor5.Checked = Program.Pack.Bcm.ThermistorStates[4] == State.Enabled;
                                chbThermistor6.Checked = Program.Pack.Bcm.ThermistorStates[5] == State.Enabled;
                                chbThermistor7.Checked = Program.Pack.Bcm.ThermistorStates[6] == State.Enabled;
                                chbThermistor8.Checked = Program.Pack.Bcm.ThermistorStates[7] == State.Enabled;
                                chbThermistor9.Checked = Program.Pack.Bcm.ThermistorStates[8] == State.Enabled;
                                chbThermistor10.Checked = Program.Pack.Bcm.ThermistorStates[9] == State.Enabled;
                                chbThermistor11.Checked = Program.Pack.Bcm.ThermistorStates[10] == State.Enabled;
                                chbThermistor12.Checked = Program.Pack.Bcm.ThermistorStates[11] == State.Enabled;
                                chbThermistor13.Checked = Program.Pack.Bcm.ThermistorStates[12] == State.Enabled;
                                chbThermistor14.Checked = Program.Pack.Bcm.ThermistorStates[13] == State.Enabled;
                                chbThermistor15.Checked = Program.Pack.Bcm.ThermistorStates[14] == State.Enabled;
                                chbThermistor16.Checked = Program.Pack.Bcm.ThermistorStates[15] == State.Enabled;
                            }
                        }
                        break;
                }
            }));
        }

        // Button event handlers
        public void TemperatureCompensationsItemAdded(object sender, EventArgs e)
        {
            // The sender carries the item itself as an (index, value) tuple rather than the object
            // that raised the event.
            var item = (Tuple<int, int>)sender;

            BeginInvoke(new Action(() =>
            {
                // Each line is written as index, tab, value, the same layout the Fill Table parser
                // reads, so a read table can be edited in place and written back.
                rtbTempComps.AppendText($"{item.Item1}\t{item.Item2}\n");
            }));
        }

        private void btnSetTempComp_Click(object sender, EventArgs e)
        {
            // Asks for confirmation before writing a single entry; the designer limits keep the
            // index at 0 to 24 and the value at -32768 to 32767.
            if (MessageBox.Show($"Are you sure you want to set the value of index {nudTempCompIndex.Value} to {nudTempCompValue.Value}?", Settings.AppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                Program.Pack.SetTemperatureCompensation((int)nudTempCompIndex.Value, (int)nudTempCompValue.Value);
            }
        }

        private void btnReadTempComp_Click(object sender, EventArgs e)
        {
            // Clears both the text box and the pack-side cache before requesting, so the list
            // holds only entries from this read.
            rtbTempComps.Clear();
            Program.Pack.Bcm.TemperatureCompensations.Clear();
            Program.Pack.GetTemperatureCompensations();
        }

        private void btnFillTempCompTable_Click(object sender, EventArgs e)
        {
            // The confirmation shows the whole text box, so the user sees exactly which lines will
            // be sent.
            if (MessageBox.Show($"Are you sure you want to fill the table with the following values?\n{rtbTempComps.Text}", Settings.AppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                try
                {
                    // Convert text box into dictionary
                    try
                    {
                        // Text is split into lines on CR or LF with blank lines dropped, then each
                        // line is split on tabs or spaces. The first token is the index and the
                        // second the value; any extra tokens are ignored. For "3\t-120\r\n4 15"
                        // this yields {3: -120, 4: 15}. A non-number, a line with one token or a
                        // repeated index throws here.
                        _TempComps = rtbTempComps.Text.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries).Select(r => r.Split(new char[] { '\t', ' ' }, StringSplitOptions.RemoveEmptyEntries)).ToDictionary(r => int.Parse(r[0]), r => int.Parse(r[1]));
                    }
                    catch
                    {
                        // Every parse failure, including duplicate indexes and short lines, is
                        // reported with this one message.
                        throw new Exception("All indexes and values must be integer.");
                    }
                    // The count and range checks match the single-entry input limits and the
                    // progress bar Maximum of 25.
                    if (_TempComps.Count > 25)
                    {
                        throw new Exception("Excessive number of items provided. Please provide 25 or less items.");
                    }
                    foreach (var item in _TempComps)
                    {
                        if (item.Key < 0 || item.Key > 24)
                        {
                            throw new Exception("All indexes must be between 0 and 24.");
                        }
                        if (item.Value < -32768 || item.Value > 32767)
                        {
                            throw new Exception("All values must be between -32768 and 32767.");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any rejection returns before anything is sent to the pack.
                    MessageBox.Show(ex.Message, Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Builds a chain of thread-pool tasks: the first shows a reset progress bar, each
                // entry then adds its own steps, and a final step hides the bar. The click handler
                // returns as soon as the chain is built, so the UI stays responsive during the
                // writes.
                Task task = Task.Run(() =>
                {
                    BeginInvoke(new Action(() =>
                    {
                        pbFillTable.Value = 0;
                        pbFillTable.Show();
                    }));
                });
                foreach (var item in _TempComps)
                {
                    // Each pass extends the chain, so entries are sent one after another in
                    // dictionary enumeration order. The foreach variable is captured fresh per
                    // iteration, so each continuation sends its own pair.
                    task = task.ContinueWith(t =>
                    {
                        Program.Pack.SetTemperatureCompensation(item.Key, item.Value);

                        BeginInvoke(new Action(() =>
                        {
                            // Advances one step per sent entry; with at most 25 entries this stays
                            // within the bar's Maximum.
                            pbFillTable.Value++;
                        }));
                    }).ContinueWith(t =>
                    {
                        // This inner task is never started, so Wait(100) just times out after 100
                        // ms, leaving a gap before the next send.
                        var innerTask = new Task(() =>
                        {
                            return;
                        });
                        innerTask.Wait(100);
                    });
                }
                // ContinueWith with default options runs whether the earlier step succeeded or
                // threw, so later entries still go out and the bar is hidden after a failed send.
                task.ContinueWith(t => {
                    BeginInvoke(new Action(() =>
                    {
                        pbFillTable.Hide();
                    }));
                });
            }
        }

        private void btnSendHeaterSettings_Click(object sender, EventArgs e)
        {
            bool adjusted = false;
            // The off temperature must be above the on temperature. When it is not, off is raised
            // to on plus one; for example, on 40 and off 40 becomes off 41. The user is told once,
            // after both pairs are checked.
            if (nudHeaterTurnOnTemp.Value >= nudHeaterTurnOffTemp.Value)
            {
                nudHeaterTurnOffTemp.Value = nudHeaterTurnOnTemp.Value + 1;
                adjusted = true;
            }
            if (nudChargerOnTurnOnTemp.Value >= nudChargerOnTurnOffTemp.Value)
            {
                nudChargerOnTurnOffTemp.Value = nudChargerOnTurnOnTemp.Value + 1;
                adjusted = true;
            }
            if (adjusted)
            {
                MessageBox.Show($"Settings Adjusted. Off Temperature must be greater than On Temperature ", Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // The mode is sent as its position in cbxHeaterMode: 0 Heat Off, 1 Heat On, 2
            // Automatic, 3 Inactive.
            Program.Pack.SetHeaterSettings(cbxHeaterMode.SelectedIndex, 
                                            (int)nudHeaterTurnOnTemp.Value,
                                            (int)nudHeaterTurnOffTemp.Value,
                                            (int)nudChargerOnTurnOnTemp.Value,
                                            (int)nudChargerOnTurnOffTemp.Value,
                                            (int)nudHeaterTurnOffSoc.Value);
        }

        private void btnSetDischargeTemp_Click(object sender, EventArgs e)
        {
            var errorlist = new List<string>();

            // The highest limits must strictly fall from cutoff to chug to warning; for example,
            // 120, 115, 110 passes but 120, 120, 110 fails.
            if (nudHighestDischargeTempCutoff.Value <= nudHighestDischargeTempChug.Value || nudHighestDischargeTempChug.Value <= nudHighestDischargeTempWarning.Value)
            {
                errorlist.Add("The Discharge Highest Temperature values must be in descending sequence and at least 1 degree apart.");
            }
            // The lowest limits must strictly rise from cutoff to chug to warning. Both checks
            // always run, so one dialog lists every problem, and nothing is sent if either fails.
            if (nudLowestDischargeTempCutoff.Value >= nudLowestDischargeTempChug.Value || nudLowestDischargeTempChug.Value >= nudLowestDischargeTempWarning.Value)
            {
                errorlist.Add("The Discharge Lowest Temperature values must be in ascending sequence and at least 1 degree apart.");
            } 
            if (errorlist.Count > 0)
            {
                MessageBox.Show(string.Join("\n", errorlist.ToArray()), "Temperature Settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                Program.Pack.SetDischargeTemperatures((int)nudHighestDischargeTempCutoff.Value,
                                                      (int)nudHighestDischargeTempChug.Value,
                                                      (int)nudHighestDischargeTempWarning.Value,
                                                      (int)nudLowestDischargeTempCutoff.Value,
                                                      (int)nudLowestDischargeTempChug.Value,
                                                      (int)nudLowestDischargeTempWarning.Value);
            }
        }
        
        private void btnSetChargeTemp_Click(object sender, EventArgs e)
        {
            var errorlist = new List<string>();

            // Same ordering rules as the discharge limits, applied to the charge inputs.
            if (nudHighestChargeTempCutoff.Value <= nudHighestChargeTempChug.Value || nudHighestChargeTempChug.Value <= nudHighestChargeTempWarning.Value)
            {
                errorlist.Add("The Charge Highest Temperature values must be in descending sequence and at least 1 degree apart.");
            }
            if (nudLowestChargeTempCutoff.Value >= nudLowestChargeTempChug.Value || nudLowestChargeTempChug.Value >= nudLowestChargeTempWarning.Value)
            {
                errorlist.Add("The Charge Lowest Temperature values must be in ascending sequence and at least 1 degree apart.");
            }
            if (errorlist.Count > 0)
            {
                MessageBox.Show(string.Join("\n", errorlist.ToArray()), "Temperature Settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                Program.Pack.SetChargeTemperatures((int)nudHighestChargeTempCutoff.Value,
                                                      (int)nudHighestChargeTempChug.Value,
                                                      (int)nudHighestChargeTempWarning.Value,
                                                      (int)nudLowestChargeTempCutoff.Value,
                                                      (int)nudLowestChargeTempChug.Value,
                                                      (int)nudLowestChargeTempWarning.Value);

                // Unlike the discharge handler, this one waits the command timeout and then asks
                // for "getBcmSpecs" so the cached charge limits are read back.
                Helpers.Sleep(Settings.PeakCanCommandTimeout);
                Program.Pack.WriteToCan("getBcmSpecs");
            }
        }
        
        private void chbTempControlState_Click(object sender, EventArgs e)
        {
            // The group stays disabled until the read-back wait ends, so a second toggle cannot be
            // sent in the meantime.
            gbTempControlState.Enabled = false;
            // Click is raised after the box has toggled, so Checked already holds the new state.
            State state = chbTempControlState.Checked ? State.Enabled : State.Disabled;
            // Only this flag comes from the checkbox. The other four are resent from the values
            // cached on Bcm, so they stay as last read from the pack.
            Program.Pack.SetTemperatureControlStates(state, Program.Pack.Bcm.TemperatureControlStateDischarge, Program.Pack.Bcm.TemperatureControlStateCharge, Program.Pack.Bcm.TemperatureControlStateChargeHigh, Program.Pack.Bcm.TemperatureControlStateChargeLow);
            // A short pause comes before asking for "getBcmSpecs", then a wait of the command
            // timeout lets the refreshed states arrive before the group is re-enabled.
            Helpers.Sleep(100);
            Program.Pack.WriteToCan("getBcmSpecs");
            Helpers.Sleep(Settings.PeakCanCommandTimeout);
            gbTempControlState.Enabled = true;
        }
        /// <summary>
        /// Same sequence as the overall state handler; only the discharge flag is taken from its
        /// box.
        /// </summary>
        private void chbTempControlStateDischarge_Click(object sender, EventArgs e)
        {
            gbTempControlState.Enabled = false;
            State stateDischarge = chbTempControlStateDischarge.Checked ? State.Enabled : State.Disabled;
            Program.Pack.SetTemperatureControlStates(Program.Pack.Bcm.TemperatureControlState, stateDischarge, Program.Pack.Bcm.TemperatureControlStateCharge, Program.Pack.Bcm.TemperatureControlStateChargeHigh, Program.Pack.Bcm.TemperatureControlStateChargeLow);
            Helpers.Sleep(100);
            Program.Pack.WriteToCan("getBcmSpecs");
            Helpers.Sleep(Settings.PeakCanCommandTimeout);
            gbTempControlState.Enabled = true;
        }
        /// <summary>
        /// Same sequence; only the charge flag is taken from its box.
        /// </summary>
        private void chbTempControlStateCharge_Click(object sender, EventArgs e)
        {
            gbTempControlState.Enabled = false;
            State stateCharge = chbTempControlStateCharge.Checked ? State.Enabled : State.Disabled;
            Program.Pack.SetTemperatureControlStates(Program.Pack.Bcm.TemperatureControlState, Program.Pack.Bcm.TemperatureControlStateDischarge, stateCharge, Program.Pack.Bcm.TemperatureControlStateChargeHigh, Program.Pack.Bcm.TemperatureControlStateChargeLow);
            Helpers.Sleep(100);
            Program.Pack.WriteToCan("getBcmSpecs");
            Helpers.Sleep(Settings.PeakCanCommandTimeout);
            gbTempControlState.Enabled = true;
        }
        /// <summary>
        /// Same sequence; only the charge-high flag is taken from its box.
        /// </summary>
        private void chbTempControlStateChargeHigh_Click(object sender, EventArgs e)
        {
            gbTempControlState.Enabled = false;
            State stateChargeHigh = chbTempControlStateChargeHigh.Checked ? State.Enabled : State.Disabled;
            Program.Pack.SetTemperatureControlStates(Program.Pack.Bcm.TemperatureControlState, Program.Pack.Bcm.TemperatureControlStateDischarge, Program.Pack.Bcm.TemperatureControlStateCharge, stateChargeHigh, Program.Pack.Bcm.TemperatureControlStateChargeLow);
            Helpers.Sleep(100);
            Program.Pack.WriteToCan("getBcmSpecs");
            Helpers.Sleep(Settings.PeakCanCommandTimeout);
            gbTempControlState.Enabled = true;
        }
        /// <summary>
        /// Same sequence; only the charge-low flag is taken from its box.
        /// </summary>
        private void chbTempControlStateChargeLow_Click(object sender, EventArgs e)
        {
            gbTempControlState.Enabled = false;
            State stateChargeLow = chbTempControlStateChargeLow.Checked ? State.Enabled : State.Disabled;
            Program.Pack.SetTemperatureControlStates(Program.Pack.Bcm.TemperatureControlState, Program.Pack.Bcm.TemperatureControlStateDischarge, Program.Pack.Bcm.TemperatureControlStateCharge, Program.Pack.Bcm.TemperatureControlStateChargeHigh, stateChargeLow);
            Helpers.Sleep(100);
            Program.Pack.WriteToCan("getBcmSpecs");
            Helpers.Sleep(Settings.PeakCanCommandTimeout);
            gbTempControlState.Enabled = true;
        }
        private void Thermistor_Check(CheckBox cb)
        {
            if (Program.Pack.Bcm.FirmwareVersion.ToFirmwareString().CompareFirmwareTo("2.0.3.7") > 0)
            {
                if (Program.Pack.Bcm.PackType == PackType.PHEV || Program.Pack.Bcm.PackType == PackType.PHEV2)
                {
                    // Designer tags group boxes 1 to 8 in pairs ("0" for 1 and 2, "1" for 3 and 4,
                    // and so on), so clicking either member sets both to its state. Boxes 9 to 16
                    // carry no tag and match no case.
                    switch (cb.Tag)
                    {
                        case "0":
                            {
                                chbThermistor2.Checked = chbThermistor1.Checked = cb.Checked;
                                break;
                            }
                        case "1":
                            {
                                chbThermistor4.Checked = chbThermistor3.Checked = cb.Checked;
                                break;
                            }
                        case "2":
                            {
                                chbThermistor6.Checked = chbThermistor5.Checked = cb.Checked;
                                break;
                            }
                        case "3":
                            {
                                chbThermistor8.Checked = chbThermistor7.Checked = cb.Checked;
                                break;
                            }
                    }
                }
            }
        }
        private void chbThermistor_Click(object sender, EventArgs e)
        {
            var cb = (CheckBox)sender;
            // The group stays disabled until the read-back wait ends. Pairing runs before the
            // array is built, so linked boxes are sent with matching states.
            gbThermistorState.Enabled = false;
            Thermistor_Check(cb);
            // All 16 states are sent on every click, in box order 1 to 16, even when only one
            // changed.
            State[] states = new State[16] { 
                chbThermistor1.Checked ? State.Enabled : State.Disabled, chbThermistor2.Checked ? State.Enabled : State.Disabled, chbThermistor3.Checked ? State.Enabled : State.Disabled, chbThermistor4.Checked ? State.Enabled : State.Disabled, 
                chbThermistor5.Checked ? State.Enabled : State.Disabled, chbThermistor6.Checked ? State.Enabled : State.Disabled, chbThermistor7.Checked ? State.Enabled : State.Disabled, chbThermistor8.Checked ? State.Enabled : State.Disabled, 
                chbThermistor9.Checked ? State.Enabled : State.Disabled, chbThermistor10.Checked ? State.Enabled : State.Disabled, chbThermistor11.Checked ? State.Enabled : State.Disabled, chbThermistor12.Checked ? State.Enabled : State.Disabled, 
                chbThermistor13.Checked ? State.Enabled : State.Disabled, chbThermistor14.Checked ? State.Enabled : State.Disabled, chbThermistor15.Checked ? State.Enabled : State.Disabled, chbThermistor16.Checked ? State.Enabled : State.Disabled
            };
            Program.Pack.SetThermistorState(states);
            Helpers.Sleep(100);
            Program.Pack.WriteToCan("getBcmSpecs");
            Helpers.Sleep(Settings.PeakCanCommandTimeout);
            gbThermistorState.Enabled = true;
        }
    }
}
