/*
 * Drives a charger over the CAN bus held by Program.Pack. Connect and Disconnect open and close
 * the bus, and a Start/Stop button sends a charge current and runs it for a set time. The public
 * OnMessageReceived reads the Bcm flags and answers in turn: a repeating heartbeat reply, an NMT
 * frame, then a relay switch and a voltage frame once the charger is ready. Every frame is a byte
 * array wrapped by CanBus.CreateMessage and sent through Pack.WriteMessage. StartRamp and Tick
 * share rampTime and totalTime, and zero current is sent when the time runs out.
 */
using System;
using System.Timers;
using System.Windows.Forms;
using ZaltaLia;

namespace LiftPackMonitor.Controls
{
    public class ChargerControl : UserControl
    {
        /// <summary>
        /// Counts a run in whole seconds. StartRamp starts it, and it is stopped by Tick or by a
        /// Stop click.
        /// </summary>
        private System.Windows.Forms.Timer rampTimer;
        /// <summary>
        /// Created on the first heartbeat and never set back to null. Only Dispose ends it, so it
        /// keeps replying after ChargerReady is set.
        /// </summary>
        private System.Timers.Timer heartBeatTimer;
        /// <summary>
        /// Seconds elapsed in the current run. Every stop path resets it to 0, so the next Start
        /// counts from zero.
        /// </summary>
        private int rampTime;
        /// <summary>
        /// Target run length in seconds. StartRamp writes it on both Start and Stop clicks.
        /// </summary>
        private int totalTime;

        public ChargerControl()
        {
            InitializeComponent();
            rampTime = 0;

            // This is a Forms timer, so Tick runs on the UI thread and may touch the controls
            // directly.
            rampTimer = new System.Windows.Forms.Timer
            {
                Interval = 1000,
            };
            rampTimer.Tick += Tick;
        }

        private void Tick(object sender, EventArgs e)
        {
            // Compared before incrementing, so the display reaches totalTime and the timer stops
            // on the next tick. With totalTime 0 the first tick stops at once.
            if (rampTime == totalTime)
            {
                rampTimer.Stop();
                rampTime = 0;
                btnCurrentSet.Text = "Start";
                // The set time is over, so the charger is set to zero current, if the bus is still
                // connected.
                if (Program.Pack.CanBus != null && Program.Pack.CanBus.IsConnected)
                {
                    SetCurrent(0);
                }
                return;
            }
            // The pre-increment makes the first tick show 00:00:01. The hh format shows only the
            // TimeSpan Hours part, so 25 h of elapsed time reads 01:00:00.
            TimeSpan elapsed = TimeSpan.FromSeconds(++rampTime);
            tbTime.Text = "Time Elasped: " + elapsed.ToString(@"hh\:mm\:ss");
        }

        private void ConnectCanBus(object sender, EventArgs e)
        {
            if (Program.Pack.CanBus == null || !Program.Pack.CanBus.IsConnected)
            {
                // Connects only when no bus exists or it is down, so an already open bus is left
                // as it is.
                Program.Pack.Connect(Settings.PeakCanReadMessagesInterval, Globals.Baudrate);
            }

            // The inner assignment disables Connect and yields false; its negation enables
            // Disconnect and the ramp button.
            btnCurrentSet.Enabled = btnDisconnectCanBus.Enabled = !(btnConnectCanBus.Enabled = false);
        }

        private void DisconnectCanBus(object sender, EventArgs e)
        {
            if (Program.Pack.CanBus != null && Program.Pack.CanBus.IsConnected)
            {
                Program.Pack.Disconnect();
            }

            // This mirrors the connect handler: Connect is re-enabled, while Disconnect and the
            // ramp button are disabled.
            btnCurrentSet.Enabled = btnDisconnectCanBus.Enabled = !(btnConnectCanBus.Enabled = true);
        }

        public void OnMessageReceived(ElreRex message)
        {
            // Runs for each received message, so each step repeats until the Bcm flags change; the
            // relay and voltage step only fires once ChargerReady is set and ChargerRelay is still
            // false.
            if (Program.Pack.Bcm.ChargerHeartBeat && !Program.Pack.Bcm.ChargerReady)
            {
                // Calls that repeat on later messages return at once because of the null check
                // inside ResponseToHeartBeat.
                ResponseToHeartBeat();
            }
            if (Program.Pack.Bcm.ChargerNMT && !Program.Pack.Bcm.ChargerReady)
            {
                // Nothing guards this call, so the NMT frame goes out again on every message until
                // ChargerReady is set.
                StartNMT();
            }
            if (Program.Pack.Bcm.ChargerReady && !Program.Pack.Bcm.ChargerRelay)
            {
                // The relay frame is sent first. Its flag flip closes this branch for later
                // messages.
                SwitchRelay();
                SetVoltage();
            }
        }

        private void SetVoltage()
        {
            byte[] data = new byte[8];

            data[0] = 35;
            data[1] = 113;
            data[2] = 34;
            data[4] = 52;
            data[5] = 115;

            // Goes to identifier 1546, as do SetCurrent and SwitchRelay. Bytes 3, 6 and 7 stay
            // zero.
            ElreRex message = Program.Pack.CanBus.CreateMessage(1546, data);
            Program.Pack.WriteMessage(ref message);
        }

        private void SetCurrent(double current)
        {
            // The charger takes current in 1/16 A units, little-endian in bytes 4-5; 12.5 A gives
            // 200, so bytes 4 and 5 are 200 and 0. nudCurrent caps input at 25 A, which is 400.
            int target = (int)(current * 16);
            byte[] data = new byte[8];

            data[0] = 43;
            data[1] = 112;
            data[2] = 96;
            data[4] = (byte)((target) & 255);
            data[5] = (byte)((target >> 8) & 255);

            ElreRex message = Program.Pack.CanBus.CreateMessage(1546, data);
            Program.Pack.WriteMessage(ref message);
        }

        private void SwitchRelay()
        {
            byte[] data = new byte[8];

            data[0] = 47;
            data[2] = 96;
            // data is freshly zeroed, so byte 4 is always written as 1; only the ChargerRelay flag
            // below actually toggles.
            data[4] = data[4] == 0 ? (byte) 1 : (byte) 0;

            ElreRex message = Program.Pack.CanBus.CreateMessage(1546, data);
            Program.Pack.WriteMessage(ref message);
            // Flipping the flag here is what keeps OnMessageReceived from resending relay and
            // voltage on every later message.
            Program.Pack.Bcm.ChargerRelay = !Program.Pack.Bcm.ChargerRelay;
        }

        private void StartNMT()
        {
            // A two-byte frame sent to identifier 0, unlike the eight-byte frames sent to 1546.
            byte[] data = new byte[2];

            data[0] = 1;
            data[1] = 10;

            ElreRex message = Program.Pack.CanBus.CreateMessage(0, data);
            Program.Pack.WriteMessage(ref message);
        }

        private void ResponseToHeartBeat()
        {
            // One repeating timer answers for the life of the control; a heartbeat seen again
            // before ChargerReady finds it already running.
            if (heartBeatTimer != null)
            {
                return;
            }
            byte[] data = new byte[1];

            data[0] = 5;

            // The message is built once and captured by the lambda, so every timer tick resends
            // the same frame.
            ElreRex message = Program.Pack.CanBus.CreateMessage(1793, data);

            heartBeatTimer = new System.Timers.Timer
            {
                Interval = 1000,
                AutoReset = true
            };
            // With AutoReset, Elapsed fires every second on a thread-pool thread, so WriteMessage
            // runs off the UI thread.
            heartBeatTimer.Elapsed += (object s, ElapsedEventArgs e) =>
            {
                Program.Pack.WriteMessage(ref message);
            };
            heartBeatTimer.Start();
        }

        #region Ramp
        private void StartRamp(object sender, EventArgs e)
        {
            // The button text holds the run state: Start means idle and Stop means running.
            string text = ((Button)sender).Text;
            // Minutes and seconds each allow up to 60, so 0:60:60 gives 3660 s, the same as
            // 1:01:00.
            totalTime = 3600 * Convert.ToInt32(nudHour.Value) + 60 * Convert.ToInt32(nudMinute.Value) + Convert.ToInt32(nudSecond.Value);
            // Start sends the selected current and Stop sends zero.
            SetCurrent(text == "Start" ? Convert.ToDouble(nudCurrent.Value) : 0);
            // The current frame is already sent before the timer is started or stopped.
            if (text == "Start")
            {
                rampTimer.Start();
                ((Button)sender).Text = "Stop";
            }
            else
            {
                rampTimer.Stop();
                ((Button)sender).Text = "Start";
                // Reset here as in Tick, so a later Start counts up from zero.
                rampTime = 0;
            }
        }
        #endregion

        #region Region private functions
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                rampTimer.Dispose();
                // The null-conditional is needed because the heartbeat timer exists only after a
                // heartbeat has been answered.
                heartBeatTimer?.Dispose();
            }
            // The bus disconnects on every Dispose call, whatever the value of disposing.
            Program.Pack.Disconnect();
            base.Dispose(disposing);
        }
        #endregion

        #region Control generated code
        /// <summary>
        /// Disconnect and the ramp button start disabled, so a run first needs Connect. nudCurrent
        /// allows one decimal up to 25, nudMinute and nudSecond go up to 60, and nudHour keeps the
        /// NumericUpDown default limits.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbCurrentControl = new System.Windows.Forms.GroupBox();
            this.btnDisconnectCanBus = new System.Windows.Forms.Button();
            this.btnConnectCanBus = new System.Windows.Forms.Button();
            this.tbTime = new System.Windows.Forms.TextBox();
            this.tbHour = new System.Windows.Forms.TextBox();
            this.tbMinute = new System.Windows.Forms.TextBox();
            this.tbSecond = new System.Windows.Forms.TextBox();
            this.btnCurrentSet = new System.Windows.Forms.Button();
            this.nudCurrent = new System.Windows.Forms.NumericUpDown();
            this.nudHour = new System.Windows.Forms.NumericUpDown();
            this.nudMinute = new System.Windows.Forms.NumericUpDown();
            this.nudSecond = new System.Windows.Forms.NumericUpDown();
            this.tbCurrent = new System.Windows.Forms.TextBox();
            this.gbCurrentControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSecond)).BeginInit();
            this.SuspendLayout();
            // 
            // gbCurrentControl
            // 
            this.gbCurrentControl.Controls.Add(this.btnDisconnectCanBus);
            this.gbCurrentControl.Controls.Add(this.btnConnectCanBus);
            this.gbCurrentControl.Controls.Add(this.tbTime);
            this.gbCurrentControl.Controls.Add(this.tbHour);
            this.gbCurrentControl.Controls.Add(this.tbMinute);
            this.gbCurrentControl.Controls.Add(this.tbSecond);
            this.gbCurrentControl.Controls.Add(this.btnCurrentSet);
            this.gbCurrentControl.Controls.Add(this.nudCurrent);
            this.gbCurrentControl.Controls.Add(this.nudHour);
            this.gbCurrentControl.Controls.Add(this.nudMinute);
            this.gbCurrentControl.Controls.Add(this.nudSecond);
            this.gbCurrentControl.Controls.Add(this.tbCurrent);
            this.gbCurrentControl.Location = new System.Drawing.Point(5, 5);
            this.gbCurrentControl.Margin = new System.Windows.Forms.Padding(4);
            this.gbCurrentControl.Name = "gbCurrentControl";
            this.gbCurrentControl.Padding = new System.Windows.Forms.Padding(4);
            this.gbCurrentControl.Size = new System.Drawing.Size(220, 263);
            this.gbCurrentControl.TabIndex = 0;
            this.gbCurrentControl.TabStop = false;
            this.gbCurrentControl.Text = "Delta Q Charger Control";
            // 
            // btnDisconnectCanBus
            // 
            this.btnDisconnectCanBus.Enabled = false;
            this.btnDisconnectCanBus.Location = new System.Drawing.Point(119, 22);
            this.btnDisconnectCanBus.Name = "btnDisconnectCanBus";
            this.btnDisconnectCanBus.Size = new System.Drawing.Size(94, 29);
            this.btnDisconnectCanBus.TabIndex = 7;
            this.btnDisconnectCanBus.Text = "Disconnect";
            this.btnDisconnectCanBus.UseVisualStyleBackColor = true;
            this.btnDisconnectCanBus.Click += new System.EventHandler(this.DisconnectCanBus);
            this.btnDisconnectCanBus.TabStop = false;
            // 
            // btnConnectCanBus
            // 
            this.btnConnectCanBus.Location = new System.Drawing.Point(8, 22);
            this.btnConnectCanBus.Name = "btnConnectCanBus";
            this.btnConnectCanBus.Size = new System.Drawing.Size(82, 29);
            this.btnConnectCanBus.TabIndex = 6;
            this.btnConnectCanBus.Text = "Connect";
            this.btnConnectCanBus.UseVisualStyleBackColor = true;
            this.btnConnectCanBus.Click += new System.EventHandler(this.ConnectCanBus);
            this.btnConnectCanBus.TabStop = false;
            // 
            // tbTime
            // 
            this.tbTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbTime.Location = new System.Drawing.Point(8, 178);
            this.tbTime.Name = "tbTime";
            this.tbTime.ReadOnly = true;
            this.tbTime.Size = new System.Drawing.Size(162, 15);
            this.tbTime.TabIndex = 5;
            this.tbTime.TabStop = false;
            this.tbTime.Text = "Time Elasped: 00:00:00";
            // 
            // tbHour
            // 
            this.tbHour.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbHour.Location = new System.Drawing.Point(8, 58);
            this.tbHour.Margin = new System.Windows.Forms.Padding(4);
            this.tbHour.Name = "tbHour";
            this.tbHour.ReadOnly = true;
            this.tbHour.Size = new System.Drawing.Size(59, 15);
            this.tbHour.TabIndex = 3;
            this.tbHour.TabStop = false;
            this.tbHour.Text = "Hour";
            // 
            // tbMinute
            // 
            this.tbMinute.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbMinute.Location = new System.Drawing.Point(81, 58);
            this.tbMinute.Margin = new System.Windows.Forms.Padding(4);
            this.tbMinute.Name = "tbMinute";
            this.tbMinute.ReadOnly = true;
            this.tbMinute.Size = new System.Drawing.Size(59, 15);
            this.tbMinute.TabIndex = 3;
            this.tbMinute.TabStop = false;
            this.tbMinute.Text = "Minute";
            // 
            // tbSecond
            // 
            this.tbSecond.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbSecond.Location = new System.Drawing.Point(154, 58);
            this.tbSecond.Margin = new System.Windows.Forms.Padding(4);
            this.tbSecond.Name = "tbSecond";
            this.tbSecond.ReadOnly = true;
            this.tbSecond.Size = new System.Drawing.Size(59, 15);
            this.tbSecond.TabIndex = 3;
            this.tbSecond.TabStop = false;
            this.tbSecond.Text = "Second";
            // 
            // btnCurrentSet
            // 
            this.btnCurrentSet.Location = new System.Drawing.Point(81, 132);
            this.btnCurrentSet.Margin = new System.Windows.Forms.Padding(4);
            this.btnCurrentSet.Name = "btnCurrentSet";
            this.btnCurrentSet.Size = new System.Drawing.Size(76, 25);
            this.btnCurrentSet.TabIndex = 2;
            this.btnCurrentSet.TabStop = false;
            this.btnCurrentSet.Text = "Start";
            this.btnCurrentSet.UseVisualStyleBackColor = true;
            this.btnCurrentSet.Click += new System.EventHandler(this.StartRamp);
            this.btnCurrentSet.Enabled = false;
            // 
            // nudCurrent
            // 
            this.nudCurrent.DecimalPlaces = 1;
            this.nudCurrent.Location = new System.Drawing.Point(8, 134);
            this.nudCurrent.Margin = new System.Windows.Forms.Padding(4);
            this.nudCurrent.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nudCurrent.Name = "nudCurrent";
            this.nudCurrent.Size = new System.Drawing.Size(59, 22);
            this.nudCurrent.TabIndex = 1;
            this.nudCurrent.TabStop = false;
            // 
            // nudHour
            // 
            this.nudHour.Location = new System.Drawing.Point(8, 81);
            this.nudHour.Margin = new System.Windows.Forms.Padding(4);
            this.nudHour.Name = "nudHour";
            this.nudHour.Size = new System.Drawing.Size(59, 22);
            this.nudHour.TabIndex = 1;
            this.nudHour.TabStop = false;
            // 
            // nudMinute
            // 
            this.nudMinute.Location = new System.Drawing.Point(81, 81);
            this.nudMinute.Margin = new System.Windows.Forms.Padding(4);
            this.nudMinute.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudMinute.Name = "nudMinute";
            this.nudMinute.Size = new System.Drawing.Size(59, 22);
            this.nudMinute.TabIndex = 1;
            this.nudMinute.TabStop = false;
            // 
            // nudSecond
            // 
            this.nudSecond.Location = new System.Drawing.Point(154, 81);
            this.nudSecond.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudSecond.Name = "nudSecond";
            this.nudSecond.Size = new System.Drawing.Size(59, 22);
            this.nudSecond.TabIndex = 4;
            this.nudSecond.TabStop = false;
            // 
            // tbCurrent
            // 
            this.tbCurrent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbCurrent.Location = new System.Drawing.Point(8, 111);
            this.tbCurrent.Margin = new System.Windows.Forms.Padding(4);
            this.tbCurrent.Name = "tbCurrent";
            this.tbCurrent.ReadOnly = true;
            this.tbCurrent.Size = new System.Drawing.Size(69, 15);
            this.tbCurrent.TabIndex = 0;
            this.tbCurrent.TabStop = false;
            this.tbCurrent.Text = "Current";
            // 
            // ChargerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbCurrentControl);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ChargerControl";
            this.Size = new System.Drawing.Size(1991, 817);
            this.gbCurrentControl.ResumeLayout(false);
            this.gbCurrentControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSecond)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gbCurrentControl;
        private System.Windows.Forms.Button btnCurrentSet;
        private System.Windows.Forms.NumericUpDown nudCurrent;
        private System.Windows.Forms.NumericUpDown nudHour;
        private System.Windows.Forms.NumericUpDown nudMinute;
        private System.Windows.Forms.NumericUpDown nudSecond;
        private System.Windows.Forms.TextBox tbCurrent;
        private System.Windows.Forms.TextBox tbHour;
        private System.Windows.Forms.TextBox tbMinute;
        private System.Windows.Forms.TextBox tbSecond;
        private System.Windows.Forms.TextBox tbTime;
        private System.Windows.Forms.Button btnConnectCanBus;
        private System.Windows.Forms.Button btnDisconnectCanBus;
        #endregion
    }
}
