/*
 * Event handlers for the admin panel turn form values into packed integer payloads and send them
 * through Program.Pack.WriteToCan by command name; a few go through higher-level Pack methods
 * instead. Most payloads are built by shifting fields into successive bytes, and several fields
 * are encoded as value × 100 − 200. A timer handler and a command-completion callback write module
 * readings back into the _BmsControls grid, where row i belongs to Globals.Selected_Bmses[i]. That
 * selection list is shared state: the timer grows or shrinks it to three entries by pack type, and
 * the per-row shunt buttons index into it. Some commands wait Settings.PeakCanCommandTimeout and
 * then send a read-back or a second write.
 */
using ZaltaLia;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LiftPackMonitor.Controls
{
    public partial class AdminUserControl : UserControl
    {
        /// <summary>
        /// Refreshes the module grid. It needs at least two entries in Globals.Selected_Bmses
        /// because it reads indexes 0 and 1 directly.
        /// </summary>
        private void OnBmsUiTimerTick(object sender, EventArgs e)
        {
            // Work continues only when this runs on a thread other than the control's own; the
            // grid updates are then marshalled over with BeginInvoke.
            if (this.InvokeRequired == false)
                return;

            // Nothing is drawn until at least one of the first two selected modules has an entry
            // in Pack.Bmses.
            if (Program.Pack.Bmses.ContainsKey(Globals.Selected_Bmses[0]) == false
                && Program.Pack.Bmses.ContainsKey(Globals.Selected_Bmses[1]) == false)
                return;

            this.BeginInvoke(new Action(() =>
            {
                // For M36 and X36 packs, a third module is expected at the id one above the second
                // selected id. With selected ids 4 and 5, id 6 is added, its row-3 buttons are
                // enabled, and any existing Bmses entry for 6 is removed before ReadData is
                // called. Other pack types drop that id again and disable the buttons.
                if (Program.Pack.Bcm.PackType == PackType.M36 || Program.Pack.Bcm.PackType == PackType.X36)
                {
                    if (Globals.Selected_Bmses.Contains(Globals.Selected_Bmses[1] + 1) == false)
                    {
                        this.btnShuntDutyCycle3.Enabled = this.btnShuntValue3.Enabled = true;
                        Globals.Selected_Bmses.Add(Globals.Selected_Bmses[1] + 1);
                        Program.Pack.Bmses.Remove(Globals.Selected_Bmses[1] + 1);
                        Program.Pack.ReadData();
                    }
                }
                else if (Globals.Selected_Bmses.Contains(Globals.Selected_Bmses[1] + 1))
                {
                    this.btnShuntDutyCycle3.Enabled = this.btnShuntValue3.Enabled = false;
                    Globals.Selected_Bmses.Remove(Globals.Selected_Bmses[1] + 1);
                    Program.Pack.ReadData();
                }

                // Row i of _BmsControls follows Selected_Bmses[i]. Columns 6-9 show cell voltages
                // with two decimals and turn green while that cell's shunt flag is set. Columns
                // 10-13 hold temperatures and column 14 the board temperature. A module that has
                // not reported yet keeps its row as it is.
                for (int i = 0; i < Globals.Selected_Bmses.Count; i++)
                {
                    // The same index i addresses both the selection list and the grid row, so the
                    // two must stay in step.
                    var id = Globals.Selected_Bmses[i];
                    if (Program.Pack.Bmses.ContainsKey(id) == false)
                        continue;
                    var bms = Program.Pack.Bmses[id];

                    // BMSM Shunt Values
                    ((Label)_BmsControls[i, 6]).Text = bms.Cells[0].ToString("F2");
                    ((Label)_BmsControls[i, 7]).Text = bms.Cells[1].ToString("F2");
                    ((Label)_BmsControls[i, 8]).Text = bms.Cells[2].ToString("F2");
                    ((Label)_BmsControls[i, 9]).Text = bms.Cells[3].ToString("F2");

                    ((Label)_BmsControls[i, 6]).BackColor = bms.ShuntFlags[0] ? Color.LightGreen : Color.White;
                    ((Label)_BmsControls[i, 7]).BackColor = bms.ShuntFlags[1] ? Color.LightGreen : Color.White;
                    ((Label)_BmsControls[i, 8]).BackColor = bms.ShuntFlags[2] ? Color.LightGreen : Color.White;
                    ((Label)_BmsControls[i, 9]).BackColor = bms.ShuntFlags[3] ? Color.LightGreen : Color.White;

                    // BMSM Temperatures
                    if (Program.Pack.Bcm.FirmwareVersion.ToFirmwareString().CompareFirmwareTo("1.21.49.1") < 0)
                    {
                        ((Label)_BmsControls[i, 10]).Text =
                        ((Label)_BmsControls[i, 11]).Text = Helpers.Temperature(bms.CellTemperature12);

                        ((Label)_BmsControls[i, 12]).Text =
                        ((Label)_BmsControls[i, 13]).Text = Helpers.Temperature(bms.CellTemperature34);
                    }
                    else if (Program.Pack.Bcm.FirmwareVersion.ToFirmwareString().CompareFirmwareTo("2.0.3.7") > 0)
                    {
                        ((Label)_BmsControls[i, 10]).Text =
                        Program.Pack.Bcm.ThermistorStates[i * 4] == ZaltaLia.State.Enabled ? Helpers.Temperature(bms.CellTemperature1) : "N/A";

                        ((Label)_BmsControls[i, 11]).Text =
                        Program.Pack.Bcm.ThermistorStates[i * 4 + 1] == ZaltaLia.State.Enabled ? Helpers.Temperature(bms.CellTemperature2) : "N/A";

                        ((Label)_BmsControls[i, 12]).Text =
                        Program.Pack.Bcm.ThermistorStates[i * 4 + 2] == ZaltaLia.State.Enabled ? Helpers.Temperature(bms.CellTemperature3) : "N/A";

                        ((Label)_BmsControls[i, 13]).Text=
                        Program.Pack.Bcm.ThermistorStates[i * 4 + 3] == ZaltaLia.State.Enabled ? Helpers.Temperature(bms.CellTemperature4) : "N/A";
                    }
                    else
                    {
                        ((Label)_BmsControls[i, 10]).Text =
                        ((Label)_BmsControls[i, 11]).Text = Program.Pack.Bcm.ThermistorStates[i * 2] == ZaltaLia.State.Enabled ? Helpers.Temperature(bms.CellTemperature12) : "N/A";

                        ((Label)_BmsControls[i, 12]).Text =
                        ((Label)_BmsControls[i, 13]).Text = Program.Pack.Bcm.ThermistorStates[i * 2 + 1] == ZaltaLia.State.Enabled ? Helpers.Temperature(bms.CellTemperature34) : "N/A";
                 
                    }

                    ((Label)_BmsControls[i, 14]).Text = Helpers.Temperature(bms.BoardTemperature);
                }
            }));
        }

        /// <summary>
        /// Runs when a module answers a command. The module's id must be in Globals.Selected_Bmses,
        /// because its position there selects the grid row. The casts to decimal and the
        /// NumericUpDown setters throw if a value is outside their range.
        /// </summary>
        private void OnBmsCommandCompleted(Bms bms, byte responseCode)
        {
            int bmsIndex = Globals.Selected_Bmses.FindIndex(m => m == bms.Id);

            this.BeginInvoke(new Action(() =>
            {
                // Code 75 loads the four shunt values into columns 0–3. Code 135 loads the duty
                // cycle into column 4. Code 125 retitles the row's group box with the id in hex
                // and the firmware string. Any other code leaves the grid unchanged.
                switch (responseCode)
                {
                    case 75:
                        ((NumericUpDown)_BmsControls[bmsIndex, 0]).Value = (decimal)bms.ShuntValues[0];
                        ((NumericUpDown)_BmsControls[bmsIndex, 1]).Value = (decimal)bms.ShuntValues[1];
                        ((NumericUpDown)_BmsControls[bmsIndex, 2]).Value = (decimal)bms.ShuntValues[2];
                        ((NumericUpDown)_BmsControls[bmsIndex, 3]).Value = (decimal)bms.ShuntValues[3];
                        break;

                    case 135:
                        ((NumericUpDown)_BmsControls[bmsIndex, 4]).Value = (decimal)bms.DutyCyclePercent;
                        break;

                    case 125:
                        ((GroupBox)_BmsControls[bmsIndex, 5]).Text = $"BMSM {bms.Id:X} - {bms.FirmwareVersion.ToFirmwareString()}";
                        break;
                }
            }));
        }

        /// <summary>
        /// Sends sleep settings in two steps. Both calls are posted to the UI thread, so they read
        /// the controls there. BeginInvoke returns at once, so the delay runs from posting the
        /// first call, not from its completion. The second write follows after
        /// Settings.PeakCanCommandTimeout milliseconds.
        /// </summary>
        private void btnSendSleepSettings_Click(object sender, EventArgs e)
        {
            Task.Run(() =>
            {
                this.BeginInvoke(new Action(() =>
                {
                    Program.Pack.SetSleepModeSettings((ulong)this.cbxSleepModes.SelectedIndex, (ulong)this.nudSleepTimeoutBelowThreshold.Value, (double)this.nudSleepVoltageThreshold.Value);
                }));
            }).ContinueWith(t => Task.Delay(TimeSpan.FromMilliseconds(Settings.PeakCanCommandTimeout))).Unwrap().ContinueWith(t =>
            {
                this.BeginInvoke(new Action(() =>
                {
                    Program.Pack.SetSleepParams((ulong)this.nudSleepTimeoutBelowThreshold.Value, (ulong)this.nudSleepTimeoutAboveThreshold.Value, (double)this.nudSleepVoltageThreshold.Value);
                }));
            });
        }

        private void nudShuntValue_ValueChanged(object sender, EventArgs e)
        {
            if (this.chbUpdateAllShuntValues.Checked)
            {
                // Fields 2 to 12 follow field 1, so every module is sent the same value.
                this.nudShuntValue2.Value = this.nudShuntValue1.Value;
                this.nudShuntValue3.Value = this.nudShuntValue1.Value;
                this.nudShuntValue4.Value = this.nudShuntValue1.Value;
                this.nudShuntValue5.Value = this.nudShuntValue1.Value;
                this.nudShuntValue6.Value = this.nudShuntValue1.Value;
                this.nudShuntValue7.Value = this.nudShuntValue1.Value;
                this.nudShuntValue8.Value = this.nudShuntValue1.Value;
                this.nudShuntValue9.Value = this.nudShuntValue1.Value;
                this.nudShuntValue10.Value = this.nudShuntValue1.Value;
                this.nudShuntValue11.Value = this.nudShuntValue1.Value;
                this.nudShuntValue12.Value = this.nudShuntValue1.Value;
            }
        }

        private void btnSendDynamicShuntSpec_Click(object sender, EventArgs e)
        {
            // Five bytes: high level, low level, range, normal level and offset, from byte 0 up.
            // Subtraction binds tighter than &, so 345 in the high-level box gives (345 − 200) &
            // 0xFF = 145 in byte 0. The range and offset fields are sent without the 200 offset.
            ulong data = (Convert.ToUInt64(txtShuntHighLevel.Text) - 200 & 0xFF) +
                         ((Convert.ToUInt64(txtShuntLowLevel.Text) - 200 & 0xFF) << 8) +
                         ((Convert.ToUInt64(txtShuntRange.Text) & 0xFF) << 16) +
                         ((Convert.ToUInt64(txtShuntNormalL.Text) - 200 & 0xFF) << 24) +
                         ((Convert.ToUInt64(txtShuntOffset.Text) & 0xFF) << 32);
            Program.Pack.WriteToCan("setupDynamicShunts", data);
        }

        /// <summary>
        /// Sends the twelve shunt fields as one frame per module. It asks for confirmation first,
        /// and anything but Yes sends nothing.
        /// </summary>
        private void UpdateAllShuntValues()
        {
            var dialog = MessageBox.Show("Dynamic Shunting is active. In order to use one shunting value for all the cells you may disable Dynamic Shunting.",
                "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

            if (dialog != DialogResult.Yes)
                return;

            // Each field is encoded as value × 100 − 200, one byte per cell, so 3.45 becomes 145.
            // The decimal-to-ulong cast truncates toward zero, and results are not masked, so each
            // field must encode to 0–255 to stay inside its byte.
            ulong data0 = unchecked((ulong)(this.nudShuntValue1.Value * 100 - 200) +
                    ((ulong)((this.nudShuntValue2.Value * 100 - 200)) << 8) +
                    ((ulong)((this.nudShuntValue3.Value * 100 - 200)) << 16) +
                    ((ulong)((this.nudShuntValue4.Value * 100 - 200)) << 24));

            // CurrentBmsId is assigned just before each write so that each frame goes out under
            // the matching selected module's id.
            Program.Pack.CurrentBmsId = Globals.Selected_Bmses[0];
            Program.Pack.WriteToCan("setShuntsIndividually", data0);

            ulong data1 = unchecked((ulong)(this.nudShuntValue5.Value * 100 - 200) +
                    ((ulong)((this.nudShuntValue6.Value * 100 - 200)) << 8) +
                    ((ulong)((this.nudShuntValue7.Value * 100 - 200)) << 16) +
                    ((ulong)((this.nudShuntValue8.Value * 100 - 200)) << 24));

            Program.Pack.CurrentBmsId = Globals.Selected_Bmses[1];
            Program.Pack.WriteToCan("setShuntsIndividually", data1);

            // The third frame, for fields 9–12, is sent only when exactly three modules are
            // selected.
            if(Globals.Selected_Bmses.Count == 3)
            {
                ulong data2 = unchecked((ulong)(this.nudShuntValue9.Value * 100 - 200) +
                    ((ulong)((this.nudShuntValue10.Value * 100 - 200)) << 8) +
                    ((ulong)((this.nudShuntValue11.Value * 100 - 200)) << 16) +
                    ((ulong)((this.nudShuntValue12.Value * 100 - 200)) << 24));

                Program.Pack.CurrentBmsId = Globals.Selected_Bmses[2];
                Program.Pack.WriteToCan("setShuntsIndividually", data2);
            }
        }

        private void cbIntegrationSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The stored mode is read back later by the reporting-on and reporting-off buttons.
            // The combo index is cast straight to the enum, so the item order must match the enum
            // values.
            Program.Pack.IntegrationMode = (ZaltaLia.IntegrationMode)this.cmbx_integration_selection.SelectedIndex;
        }

        private void chbAwakeOnOff_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is stored on Pack and passed on by the reporting-on and reporting-off
            // buttons; it does not send a frame here.
            Program.Pack.AwakeMessageEnabled = this.chk_awake_onoff.Checked;
        }

        private void btbSensorPolarity_Click(object sender, EventArgs e)
        {       
            // Sends the same frame as btnSensorPolarity_Click.
            Program.Pack.WriteToCan("setTransducerPolarity", (ulong)this.cobSensorPolarity.SelectedIndex);
        }

        private void btnSerialNumber_Click(object sender, EventArgs e)
        {
            // After setting the serial number, the code waits Settings.PeakCanCommandTimeout and
            // then requests the BCM specs, so the displayed data can pick up the new number. This
            // runs on the UI thread.
            Program.Pack.WriteToCan("setBcmSerialNumber", (ulong)this.nudSerialNo.Value);
            Helpers.Sleep(Settings.PeakCanCommandTimeout);
            Program.Pack.WriteToCan("getBcmSpecs", 0);
        }

        private void btnPackCapacity_Click(object sender, EventArgs e)
        {
            Program.Pack.WriteToCan("changePackSize", Convert.ToUInt32(this.txtPackCapacity.Text));     
        }

        private void btnParasiticDrain_Click(object sender, EventArgs e)
        {
            Program.Pack.WriteToCan("setBmsDrainCurrent", Convert.ToUInt32(this.txtParasiticDrain.Text));
        }

        /// <summary>
        /// Packs six bytes, with data1 in byte 0 and data6 in byte 5. Each caller fills only its
        /// own byte and passes 0xFF for the other five. The inputs are not masked, so each must fit
        /// in a byte.
        /// </summary>
        private void BuildBcmSetupMessage(uint data1, uint data2, uint data3, uint data4, uint data5 , uint data6)
        {
            ulong data = data1 + (((ulong)data2) << 8) + (((ulong)data3) << 16) +
                               (((ulong)data4) << 24) + (((ulong)data5) << 32) + (((ulong)data6) << 40);
            Program.Pack.WriteToCan("setupBcm", data);
        }

        private void btnWarningCellVoltage_Click(object sender, EventArgs e)
        {
            // Convert.ToUInt32 rounds the double to the nearest integer, so a 3.65 entry whose ×
            // 100 comes out as 364.999… still becomes 365, and 365 − 200 = 165. The warning value
            // goes in byte 5.
            BuildBcmSetupMessage(0xFF,0xFF,0xFF,0xFF,0xFF, Convert.ToUInt32((Convert.ToDouble(this.nudWarningCellVoltage.Value))*100) - 200);
        }

        private void btnZeroSocCellVoltage_Click(object sender, EventArgs e)
        {
            // Zero-SOC voltage goes in byte 4, encoded as in the warning handler.
            BuildBcmSetupMessage(0xFF, 0xFF, 0xFF, 0xFF,
                Convert.ToUInt32((Convert.ToDouble(this.nudZeroSocCellVoltage.Value)) * 100) - 200, 0xFF);
        }

        private void btnTopOffCellVoltage_Click(object sender, EventArgs e)
        {
            // Top-off voltage goes in byte 3.
            BuildBcmSetupMessage(0xFF, 0xFF, 0xFF,
                Convert.ToUInt32((Convert.ToDouble(this.nudTopOffCellVoltage.Value)) * 100) - 200, 0xFF, 0xFF);
        }

        private void btn100SocCellVoltage_Click(object sender, EventArgs e)
        {
            // 100 % SOC voltage goes in byte 2.
            BuildBcmSetupMessage(0xFF, 0xFF,
                Convert.ToUInt32((Convert.ToDouble(this.nud100SocCellVoltage.Value)) * 100) - 200, 0xFF, 0xFF, 0xFF);
        }

        private void btnMaxCellVoltage_Click(object sender, EventArgs e)
        {
            // Maximum cell voltage goes in byte 0.
            BuildBcmSetupMessage(Convert.ToUInt32((Convert.ToDouble(this.nudMaxCellVoltage.Value)) * 100) - 200,
                0xFF, 0xFF, 0xFF, 0xFF, 0xFF);
        }

        private void btnBalanceCellVoltage_Click(object sender, EventArgs e)
        {
            // Balance voltage goes in byte 1.
            BuildBcmSetupMessage(0xFF,
                Convert.ToUInt32((Convert.ToDouble(this.nudBalanceVoltage.Value)) * 100) - 200, 0xFF, 0xFF, 0xFF, 0xFF);
        }

        private void btnZeroCurrent_Click(object sender, EventArgs e)
        {
            Program.Pack.WriteToCan("zeroCurrent", 0);
        }
       

        private void btnSensorPolarity_Click(object sender, EventArgs e)
        {
            Program.Pack.WriteToCan("setTransducerPolarity", (ulong)this.cobSensorPolarity.SelectedIndex);
        }

        private void btnTransducerValue_Click(object sender, EventArgs e)
        {
            Program.Pack.WriteToCan("changeTransducer", (ulong)this.cobTransducerValue.SelectedIndex);
        }

        private void btnSetIgnoreCurrent_Click(object sender, EventArgs e)
        {
            // Sent in tenths: 2.5 becomes 25. The decimal-to-ulong cast truncates any finer part.
            Program.Pack.WriteToCan("changeIgnoreCurrent", (ulong)(this.nudIgnoreCurrent.Value * 10));
        }

        private void btnLatchZeroSocSet_Click(object sender, EventArgs e)
        {
            // While the latch is enabled, a 0 entry is raised to 1 in the field and then sent. A
            // disabled latch is sent as 0, so an enabled latch never goes out as 0.
            if (this.chbLatch0SOCSet.Checked)
            {
                if (this.nudLatch0SOCSet.Value == 0)
                  this.nudLatch0SOCSet.Value = 1;

                Program.Pack.WriteToCan("setLatch0SocMincellV", (ulong)this.nudLatch0SOCSet.Value);
            }
            else
                Program.Pack.WriteToCan("setLatch0SocMincellV", 0);
        }

        /// <summary>
        /// Byte 0 carries the manual-mode flag alone, with no action byte.
        /// </summary>
        private void chbManualModeMainCon_Click(object sender, EventArgs e)
        {
            ulong data =0;

            if (this.chbMainContactorManualMode.Checked)
                data = 1;
            else
                data = 0;

            Program.Pack.WriteToCan("setManualOptoMode", data);
        }

        private void btnSetManualOptoOn_Click(object sender, EventArgs e)
        {
            ulong data = 0;

            if (this.chbMainContactorManualMode.Checked)
                data = 1;
            else
                data = 0;

            // The action goes in byte 1 above the mode flag: 0x400 when this button is enabled,
            // otherwise 0x300. With manual mode checked, the frame is 0x401.
            if (this.btnSetManualOptoOn.Enabled)
                data += 0x400;
            else
                data += 0x300;

            Program.Pack.WriteToCan("setManualOptoMode", data);

            // For firmware ordered before 1.21.0, a one-shot timer later sends the 0x300 action.
            if (Program.Pack.Bcm.FirmwareVersion.ToFirmwareString().CompareFirmwareTo("1.21.0") < 0)
                this.timer_main_contactor_off.Enabled = true;
        }

        private void btnSetManualOptoOff_Click(object sender, EventArgs e)
        {
            ulong data = 0;

            if (this.chbMainContactorManualMode.Checked)
                data = 1;
            else
                data = 0;

            // As for the on button, but with 0x200 when enabled and 0x100 otherwise. Older
            // firmware gets a follow-up 0x100 frame from the second timer.
            if (this.btnSetManualOptoOff.Enabled)
                data += 0x200;
            else
                data += 0x100;

            Program.Pack.WriteToCan("setManualOptoMode", data);

            if (Program.Pack.Bcm.FirmwareVersion.ToFirmwareString().CompareFirmwareTo("1.21.0") < 0)
                this.timer_main_contactor_off_2.Enabled = true;
        }

        private void btnBeeperSetting_Click(object sender, EventArgs e)
        {            
            // Duration × 600 fills bits 0–15, beeps per second × 10 fills bits 16–31, and the SOC
            // trigger level starts at bit 32. For example, 0.5 with 2 beeps/s gives 300 + (20 <<
            // 16).
            ulong data = (ulong)(this.nudBeeperDuration.Value * 600) +
                         ((ulong)(this.nudBeepsPerSecond.Value * 10) << 16) +
                         ((ulong)this.nudSOCtriggerlevel.Value << 32); 

            Program.Pack.WriteToCan("setupBeeper", data);
        }

        /// <summary>
        /// Row 1 shunt values go to the first selected module, unless the update-all box is
        /// checked; in that case every module is sent its values instead.
        /// </summary>
        private void btnShuntValue400_Click(object sender, EventArgs e)
        {
            if (this.chbUpdateAllShuntValues.Checked)
            {
                this.UpdateAllShuntValues();
                return;
            }

            ulong data = unchecked((ulong)(this.nudShuntValue1.Value * 100 - 200) +
                    ((ulong)((this.nudShuntValue2.Value * 100 - 200)) << 8) +
                    ((ulong)((this.nudShuntValue3.Value * 100 - 200)) << 16) +
                    ((ulong)((this.nudShuntValue4.Value * 100 - 200)) << 24));

            Program.Pack.CurrentBmsId = Globals.Selected_Bmses[0];
            Program.Pack.WriteToCan("setShuntsIndividually", data);
        }

        private void btnShuntDutyCycle400_Click(object sender, EventArgs e)
        {
            Program.Pack.CurrentBmsId = Globals.Selected_Bmses[0];
            // Convert.ToUInt64 rounds the decimal to the nearest integer. The same pattern is used
            // for rows 2 and 3 below.
            Program.Pack.WriteToCan("changeDutyCycle", Convert.ToUInt64(this.nudShuntDutyCycle1.Value));
        }

        private void btnReportingMode_Click(object sender, EventArgs e)
        {
            Program.Pack.ReadData();
        }

        private void btnShuntValue401_Click(object sender, EventArgs e)
        {
            if (this.chbUpdateAllShuntValues.Checked)
            {
                this.UpdateAllShuntValues();
                return;
            }

            ulong data = unchecked((ulong)(this.nudShuntValue5.Value * 100 - 200) +
                    ((ulong)((this.nudShuntValue6.Value * 100 - 200)) << 8) +
                    ((ulong)((this.nudShuntValue7.Value * 100 - 200)) << 16) +
                    ((ulong)((this.nudShuntValue8.Value * 100 - 200)) << 24));

            Program.Pack.CurrentBmsId = Globals.Selected_Bmses[1];
            Program.Pack.WriteToCan("setShuntsIndividually", data);
        }

        private void btnShuntDutyCycle401_Click(object sender, EventArgs e)
        {
            Program.Pack.CurrentBmsId = Globals.Selected_Bmses[1];
            Program.Pack.WriteToCan("changeDutyCycle", Convert.ToUInt64(this.nudShuntDutyCycle2.Value));
        }

        private void btnShuntValue402_Click(object sender, EventArgs e)
        {
            if (this.chbUpdateAllShuntValues.Checked)
            {
                this.UpdateAllShuntValues();
                return;
            }

            // This row exists only for three-module packs; indexing Selected_Bmses[2] needs a
            // third entry.
            ulong data = unchecked((ulong)(this.nudShuntValue9.Value * 100 - 200) +
                    ((ulong)((this.nudShuntValue10.Value * 100 - 200)) << 8) +
                    ((ulong)((this.nudShuntValue11.Value * 100 - 200)) << 16) +
                    ((ulong)((this.nudShuntValue12.Value * 100 - 200)) << 24));

            Program.Pack.CurrentBmsId = Globals.Selected_Bmses[2];
            Program.Pack.WriteToCan("setShuntsIndividually", data);
        }

        private void btnShuntDutyCycle402_Click(object sender, EventArgs e)
        {
            Program.Pack.CurrentBmsId = Globals.Selected_Bmses[2];
            Program.Pack.WriteToCan("changeDutyCycle", Convert.ToUInt64(this.nudShuntDutyCycle3.Value));
        }

        private void chbManualModeChargeRelay_Click(object sender, EventArgs e)
        {
            ulong data = (ulong)(this.chbChargeRelayManualMode.Checked ? 1 : 0);
            Program.Pack.WriteToCan("setManualChargerOnOff", data);
        }

        private void btnChargeRelayClose_Click(object sender, EventArgs e)
        {
            // Closing adds 0x100 to the mode flag. Opening sends the flag alone, which is the same
            // frame the manual-mode checkbox sends.
            ulong data = (ulong)(this.chbChargeRelayManualMode.Checked ? 1 : 0) + 0x100;
            Program.Pack.WriteToCan("setManualChargerOnOff", data);
        }

        private void btnChargeRelayOpen_Click(object sender, EventArgs e)
        {
            ulong data = (ulong)(this.chbChargeRelayManualMode.Checked ? 1 : 0);
            Program.Pack.WriteToCan("setManualChargerOnOff", data);
        }

        /// <summary>
        /// Fires once after an on-press on older firmware: it sends action 0x300 with the current
        /// mode flag and then disables itself.
        /// </summary>
        private void timer_main_contactor_off_Tick(object sender, EventArgs e)
        {
            ulong data = 0;

            if (this.chbMainContactorManualMode.Checked)
                data = 1;
            else
                data = 0;

            data += 0x300;

            Program.Pack.WriteToCan("setManualOptoMode", data);
            this.timer_main_contactor_off.Enabled = false;
        }

        /// <summary>
        /// Same pattern as the first timer, with action 0x100, after an off-press.
        /// </summary>
        private void timer_main_contactor_off_2_Tick(object sender, EventArgs e)
        {
            ulong data = 0;

            if (this.chbMainContactorManualMode.Checked)
                data = 1;
            else
                data = 0;

            data += 0x100;

            Program.Pack.WriteToCan("setManualOptoMode", data);
            this.timer_main_contactor_off_2.Enabled = false;
        }

        private void btnStateOfCharge_Click(object sender, EventArgs e)
        {
            // Sends the amount already used rather than the SOC itself: with capacity 200 and 75
            // %, it sends 200 − 0.75 × 200 = 50. The cast to ulong truncates.
            Program.Pack.WriteToCan("setCurrentCount", (ulong)((float)Program.Pack.Bcm.PackCapacity - (float)(Convert.ToSingle(this.txtStateOfCharge.Text)/100d * (float)Program.Pack.Bcm.PackCapacity)) );
        }

        private void chb_truck_ac_lockout_CheckedChanged(object sender, EventArgs e)
        {
            ulong data;
            
            data = (ulong)(this.chbTruckAcLockout.Checked ? 1 : 0);
            
            Program.Pack.WriteToCan("setTruckAcLockout", data);
        }

        private void btnReportingOn_Click(object sender, EventArgs e)
        {
            // Uses the awake flag and integration mode last stored by their own handlers; this
            // button and the off button send nothing else.
            Program.Pack.SetReportingModeOn(Program.Pack.AwakeMessageEnabled, Program.Pack.IntegrationMode);
        }

        private void btnReportingOff_Click(object sender, EventArgs e)
        {
            Program.Pack.SetReportingModeOff(Program.Pack.AwakeMessageEnabled, Program.Pack.IntegrationMode);
        }

        private void btnClearDTC_Click(object sender, EventArgs e)
        {
            Program.Pack.WriteToCan("canSetDtcEepromZero", 0);
        }
       
        private void btnDynamicShunting_Click(object sender, EventArgs e)
        {
            Program.Pack.WriteToCan("setDynamicShuntingState", Convert.ToUInt32(this.cobDynamicShuntingMode.SelectedIndex));
        }

        private void btnSaveValues_Click(object sender, EventArgs e)
        {
            // Saving goes through a new PackLog each time; this control keeps no log state.
            new PackLog().SaveData();
        }
        
        /// <summary>
        /// Reads six levels, checks them and sends them, then reads them back.
        /// </summary>
        private void SendLedTriggerLevelSettingsButton_Click(object sender, EventArgs e)
        {
            try
            {
                uint level1 = Convert.ToUInt32(this.txtLedTriggerLevel1.Text);
                uint level2 = Convert.ToUInt32(this.txtLedTriggerLevel2.Text);
                uint level3 = Convert.ToUInt32(this.txtLedTriggerLevel3.Text);
                uint level4 = Convert.ToUInt32(this.txtLedTriggerLevel4.Text);
                uint level5 = Convert.ToUInt32(this.txtLedTriggerLevel5.Text);
                uint level6 = Convert.ToUInt32(this.txtLedTriggerLevel6.Text);
                // Rejects the set when level 6 exceeds 100 or any level exceeds the next one;
                // equal neighbours pass this test. Non-numeric or negative text makes Convert
                // throw, and that lands in the same catch. Once checked, every level is at most
                // 100, so the & 0xFF masks leave the values unchanged.
                if (level6 > 100 || level5 > level6 || level4 > level5 || level3 > level4
                    || level2 > level3 || level1 > level2)
                    throw new Exception();
                ulong ledTriggerLevels = (Convert.ToUInt64(level1) & 0xFF) +
                        ((Convert.ToUInt64(level2) & 0xFF) << 8) +
                        ((Convert.ToUInt64(level3) & 0xFF) << 16) +
                        ((Convert.ToUInt64(level4) & 0xFF) << 24) +
                        ((Convert.ToUInt64(level5) & 0xFF) << 32) +
                        ((Convert.ToUInt64(level6) & 0xFF) << 40);
                // The write, a wait of Settings.PeakCanCommandTimeout and the read-back run on
                // pool threads after this method returns. Only parsing and checking are inside the
                // try. The read-back continuation runs whether or not the write task faulted.
                Task.Run(() => { Program.Pack.WriteToCan("setLedTriggerLevels", ledTriggerLevels); })
                    .ContinueWith(t => Task.Delay(TimeSpan.FromMilliseconds(Settings.PeakCanCommandTimeout)))
                    .Unwrap()
                    .ContinueWith(t => { Program.Pack.WriteToCan("getLedTriggerLevels", 0); });
            }
            catch (Exception)
            {
                MessageBox.Show("The values must be between 0 and 100, at least one unit apart, and in-order.", Settings.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region CSM Commands

        private void btnWakeUp_Click(object sender, EventArgs e)
        {
            Program.Pack.WriteToCan("setCsmToWake", 0);
        }

        private void btnSetEwsMode_Click(object sender, EventArgs e)
        {
            // Sends true only for the second combo item; every other index, including no
            // selection, sends false.
            Program.Pack.SetEwsMode(this.comboBox1.SelectedIndex == 1);
        }

        private void btnResetSettings_Click(object sender, EventArgs e)
        {
            // Asks before resetting, naming the target by GlobalMessageId in hex; only Yes sends
            // the reset.
            if (MessageBox.Show($"Are you sure you want to reset BCM {Program.Pack.GlobalMessageId.ToString("X")} to default settings?", "WARNING",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                Program.Pack.WriteToCan("resetBcmDefault", 0);

        }
        #endregion CSM Commands

        private void BtnPackType_Click(object sender, EventArgs e)
        {
            // Combo index + 1 is the PackType value. After a 200 ms pause, the module count is set
            // to match: 3 for M36 and X36, otherwise 2. This is the same split the timer uses for
            // the grid.
            Program.Pack.WriteToCan("setPackType", (ulong)this.cobPackType.SelectedIndex + 1);
            Helpers.Sleep(200);
            if ((PackType)(this.cobPackType.SelectedIndex + 1) == PackType.M36 || (PackType)(this.cobPackType.SelectedIndex + 1) == PackType.X36)
                Program.Pack.WriteToCan("setBmsCount", 3);
            else
                Program.Pack.WriteToCan("setBmsCount", 2);
        }

        private void BtnSlaveNodes_Click(object sender, EventArgs e)
        {
            Program.Pack.WriteToCan("setSlaveNodes", (ulong)this.nudSlaveNodes.Value);
        }

        private void BtnSetCurrentProt_Click(object sender, EventArgs e)
        {
            // Charge
            ulong chg = Convert.ToUInt64(this.nudCurrentCharge.Value * 10 + 10000);
            // Each limit is sent in tenths plus 10000, so 150.0 becomes 11500 (0x2CEC). The offset
            // keeps inputs down to −1000.0 non-negative for the conversion.
            ulong dchg = Convert.ToUInt64(this.nudCurrentDischarge.Value * 10 + 10000);

            // Each 16-bit value is placed high byte first: discharge in bytes 0–1, then charge in
            // bytes 2–3. 0x2CEC as the charge value puts 0x2C in byte 2 and 0xEC in byte 3.
            ulong data = ((dchg >> 8) & 0xFF) + (dchg << 8 & 0xFF00) 
                       + (chg >> 8 << 16 & 0xFF0000) + (chg << 24 &0xFF000000);
            Program.Pack.WriteToCan("setOverCurrent", data);
        }

        private void BtnSetSoftShort_Click(object sender, EventArgs e)
        {
            // SOft Short 

            ulong chg = Convert.ToUInt64(this.nudSoftShortCharge.Value * 10 + 10000);
            // Encoded and laid out exactly like the overcurrent limits.
            ulong dchg = Convert.ToUInt64(this.nudSoftShortDischarge.Value * 10 + 10000);

            ulong data = ((dchg >> 8) & 0xFF) + (dchg << 8 & 0xFF00)
                       + (chg >> 8 << 16 & 0xFF0000) + (chg << 24 & 0xFF000000);
            Program.Pack.WriteToCan("setSoftShort", data);
        }

        private void BtnCurrentSensor_Click(object sender, EventArgs e)
        {
            Program.Pack.WriteToCan("selectCurrentSensor", (ulong)this.cobCurrentSensor.SelectedIndex);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container only on an explicit dispose, then lets
            // the base class release the control.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
    }
}
