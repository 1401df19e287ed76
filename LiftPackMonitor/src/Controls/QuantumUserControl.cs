/*
 * A WinForms panel that reads and writes balancing settings for twelve cells, split into three
 * groups of four, plus three voltage triggers, three time factors and an on/off toggle. The
 * constructor gathers the designer controls into arrays, and the buttons' Tag values index into
 * them. After Load, a timer refreshes the cell times and state text from Program.Pack.Bcm.
 * OnBcmCommandCompleted fills the chart labels. Every write goes through
 * Program.Pack.SetQuantumValues or WriteToCan, and the batch handlers pause 100 ms between writes.
 */
using ZaltaLia;
using System;
using NLog;
using System.Windows.Forms;
using System.Timers;

namespace LiftPackMonitor.Controls
{
    public partial class QuantumUserControl : UserControl
    {
        /// <summary>
        /// Created only at runtime Load, so it stays null in the designer.
        /// </summary>
        private System.Timers.Timer _BcmUiTimer;
        /// <summary>
        /// Row is the group Tag (0–2) and column is the cell within the group; [r, c] corresponds
        /// to flat cell index r*4+c.
        /// </summary>
        private NumericUpDown[,] BleedOffNUD;
        private NumericUpDown[] TriggerNUD;
        private NumericUpDown[] FactorNUD;
        /// <summary>
        /// Order matches the index order of QuantumShuntTimes.
        /// </summary>
        private Label[] CellTimeLbl;

        #region Constructor
        public QuantumUserControl()
        {
            this.InitializeComponent();
            this.TriggerNUD = new NumericUpDown[] { this.nudTrigger1, this.nudTrigger2, this.nudTrigger3 };
            this.FactorNUD = new NumericUpDown[] { this.nudFactor1, this.nudFactor2, this.nudFactor3 };
            this.BleedOffNUD = new NumericUpDown[,] {
                {this.nudBleedoff1, this.nudBleedoff2, this.nudBleedoff3, this.nudBleedoff4},
                { this.nudBleedoff5, this.nudBleedoff6, this.nudBleedoff7, this.nudBleedoff8 },
                { this.nudBleedoff9, this.nudBleedoff10, this.nudBleedoff11, this.nudBleedoff12 }
            };
            this.CellTimeLbl = new Label[] { this.lblCell1, this.lblCell2, this.lblCell3, this.lblCell4, this.lblCell5, this.lblCell6, this.lblCell7, this.lblCell8, this.lblCell9, this.lblCell10, this.lblCell11, this.lblCell12};
        }
        #endregion

        #region Event Handlers
        private void QuantumUserControl_Load(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                this._BcmUiTimer = new System.Timers.Timer(Settings.UiUpdateInterval);
                this._BcmUiTimer.Elapsed += this.OnBcmUiTimerTick;
                this._BcmUiTimer.Start();
            }
        }
        #endregion

        private void OnBcmUiTimerTick(object sender, EventArgs e)
        {
            // Elapsed is raised off the UI thread, so labels are only touched through BeginInvoke;
            // a tick where InvokeRequired is false updates nothing.
            if (!this.InvokeRequired)
                return;

            this.BeginInvoke(new Action(() =>
            {
                for (int i = 0; i < 12; i++)
                    this.CellTimeLbl[i].Text = Program.Pack.Bcm.QuantumShuntTimes[i].ToString();

                this.lblStateMachine.Text = Program.Pack.Bcm.QuantumState.ToString().InsertSpaceBeforeCapaitals();
            }));
        }

        /// <summary>
        /// The chart labels and lblEnabled change only here, not on the timer; response codes other
        /// than 83, 84 and 85 update nothing.
        /// </summary>
        public void OnBcmCommandCompleted(byte responseCode)
        {
            this.BeginInvoke(new Action(()=>
           {
               switch(responseCode)
               {
                   case 83:
                       this.lblVoltage1.Text = Program.Pack.Bcm.QuantumImbalVoltages[0].ToString();
                       this.lblVoltage2.Text = Program.Pack.Bcm.QuantumImbalVoltages[1].ToString();
                       this.lblVoltage3.Text = Program.Pack.Bcm.QuantumImbalVoltages[2].ToString();
                       this.lblEnabled.Text = Program.Pack.Bcm.QuantumBalancing.ToString();
                       break;
                   case 84:
                       this.lblMinutes1.Text = Program.Pack.Bcm.QuantumMinutes[0].ToString();
                       this.lblMinutes2.Text = Program.Pack.Bcm.QuantumMinutes[1].ToString();
                       this.lblMinutes3.Text = Program.Pack.Bcm.QuantumMinutes[2].ToString();
                       break;
                   case 85:
                       this.lblFactor1.Text = Program.Pack.Bcm.QuantumTimeFactor[0].ToString()+"%";
                       this.lblFactor2.Text = Program.Pack.Bcm.QuantumTimeFactor[1].ToString() + "%";
                       this.lblFactor3.Text = Program.Pack.Bcm.QuantumTimeFactor[2].ToString() + "%";
                       break;
               }
           }));
        }

        private void BtnBleedoffTime_Click(object sender, EventArgs e)
        {
            // Tag gives the group row, e.g. Tag "1" sends flat cells 4–7 from nudBleedoff5–8.
            int bmsm = int.Parse(((Button)sender).Tag.ToString());

            for (int i = 0; i < 4; i++)
            {
                // The cast truncates the decimal; the spinner maximum is 65535.
                Program.Pack.SetQuantumValues((int)SetParameters.BleedOff, bmsm * 4 + i, (int)this.BleedOffNUD[bmsm, i].Value);
                Helpers.Sleep(100);
            }
        }

        private void BtnSet_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            int bmsm = int.Parse(btn.Tag.ToString());
            // Uses the digits after the last 't' in the name: "btnSet7" gives 7-1=6, and 6%4=2
            // selects nudBleedoff7 in row 1.
            int pos = int.Parse(btn.Name.Substring(btn.Name.LastIndexOf('t') + 1)) - 1;

            Program.Pack.SetQuantumValues((int)SetParameters.BleedOff, pos, (int)this.BleedOffNUD[bmsm, pos % 4].Value);
        }

        private void BtnEnableDisable_Click(object sender, EventArgs e)
        {
            // Sends the opposite of the current state: Enabled gives 0, anything else gives 1.
            int enableState = Program.Pack.Bcm.QuantumBalancing == State.Enabled ? 0 : 1;
            // The state is shifted left 8 bits and added to the Enable value, so state 1 adds 256.
            ulong param = ((ulong)SetParameters.Enable + ((ulong)enableState << 8));

            Program.Pack.WriteToCan("setQuantumBalancing", param);
        }

        private void BtnRead_Click(object sender, EventArgs e)
        {
            Program.Pack.ReadData();
        }

        private void BtnSetTriggers_Click(object sender, EventArgs e)
        {
            for(int i = 0; i < 3; i++)
            {
                // Volts are scaled to hundredths with an offset of 200, e.g. 3.48 gives
                // 348-200=148; the 2.00–4.00 spinner range maps to 0–200.
                Program.Pack.SetQuantumValues((int)SetParameters.VoltageTable, i, (int)(this.TriggerNUD[i].Value * 100 - 200));
                Helpers.Sleep(100);
            }
        }

        private void BtnSetTrigger_Click(object sender, EventArgs e)
        {
            // Tag is the trigger index, 0 to 2.
            int i = int.Parse(((Button)sender).Tag.ToString());
            Program.Pack.SetQuantumValues((int)SetParameters.VoltageTable, i, (int)(this.TriggerNUD[i].Value * 100 - 200));
        }

        private void BtnSetFactors_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 3; i++)
            {
                // Scaled to thousandths and truncated, e.g. 0.225 gives 225 and the 65 maximum
                // gives 65000.
                Program.Pack.SetQuantumValues((int)SetParameters.TimeQuanta, i, (int)(this.FactorNUD[i].Value * 1000));
                Helpers.Sleep(100);
            }
        }

        private void BtnSetFactor_Click(object sender, EventArgs e)
        {
            // Tag is the factor index, 0 to 2, matching FactorNUD.
            int i = int.Parse(((Button)sender).Tag.ToString());
            Program.Pack.SetQuantumValues((int)SetParameters.TimeQuanta, i, (int)(this.FactorNUD[i].Value * 1000));
        }
    }
}
