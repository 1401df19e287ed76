#region

#region Using Directives

using ZaltaLia;
using AutoUpdaterDotNET;
using LiftPackMonitor.Controls;
using NLog;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using Timer = System.Timers.Timer;

#endregion Using Directives

#endregion

namespace LiftPackMonitor
{
    public class MainForm : Form
    {
        #region Fields
        static Logger _Logger = LogManager.GetLogger("ApplicationLogger");

        Timer _BcmUiTimer;
        Timer _BmsUiTimer;

        Label[,] _BmsControls;

		#endregion Fields

		#region Properties

		#endregion Properties

		#region Constructor

		public MainForm()
		{
			InitializeComponent();
			Label[,] controls = { { lblCell1, lblCell2, lblCell3, lblCell4, lblShunt1, lblShunt2, lblShunt3, lblShunt4, lblCellTemp1, lblCellTemp2, lblCellTemp3, lblCellTemp4, lblBmsTemp1, lblBmsFirmware1 }
						 , { lblCell5, lblCell6, lblCell7, lblCell8, lblShunt5, lblShunt6, lblShunt7, lblShunt8, lblCellTemp5, lblCellTemp6, lblCellTemp7, lblCellTemp8, lblBmsTemp2, lblBmsFirmware2 } };

            _BmsControls = controls;
            tabMain.TabPages.Remove(tpChargerControl);
		}

		#endregion Constructor

		#region Events
		private void MainForm_Load(object sender, EventArgs e)
        {
#if DEBUG
            const string debugMsg = "(Debug)";
#else
            const string debugMsg = "";
#endif
            Text = string.Format("{0} v{1} {2}", Settings.AppTitle, Application.ProductVersion, debugMsg);

            ucCellTemperatureHistograms.Init();
            ucCellVoltageHistograms.Init();
            ucCurrentTemperatureHistograms.Init();
            ucSocHistograms.Init();
            ucTemperatureSettings.Init();
            ucFirmware.Init();

            Program.Pack.Bcm.Id = Program.Pack.GlobalMessageId = 0x1C2;
            
            Initialize();
        }

        void OnBmsAdded(object sender, EventArgs e)
        {
            var senderBms = (Bms)sender;
            if (Settings.ValidBmsIds.Contains(senderBms.Id))
            {
                senderBms.CommandCompleted += (byte responseCode) => OnBmsCommandCompleted( senderBms, responseCode );
            }
        }
        void OnBmsCommandCompleted( Bms bms, byte responseCode )
        {
            BeginInvoke( (Action)( () =>
            {
                switch( responseCode )
                {
                    case 125:
                        int bmsIndex = Settings.ValidBmsIds.FindIndex( (uint m) => m == bms.Id );
                        _BmsControls[bmsIndex, 13].Text = string.Format( "BMSM {0:X} - {1}", bms.Id, bms.FirmwareVersion.ToFirmwareString() );
                        break;
                }
            } ) );
        }

        public void OnBcmCommandCompleted(byte responseCode)
        {
            BeginInvoke((Action)(() =>
            {
                switch (responseCode)
                {
                    case 119:
                        if (Program.Pack.Bcm.FirmwareVersion.ToFirmwareString().CompareFirmwareTo("1.21.49.1") >= 0)
                        {
                            lblCellTemp1.BackColor = Program.Pack.Bcm.ThermistorStates[0] == State.Enabled ? SystemColors.ActiveCaption : Color.LightGray;
                            lblCellTemp3.BackColor = Program.Pack.Bcm.ThermistorStates[1] == State.Enabled ? SystemColors.ActiveCaption : Color.LightGray;
                            lblCellTemp5.BackColor = Program.Pack.Bcm.ThermistorStates[2] == State.Enabled ? SystemColors.ActiveCaption : Color.LightGray;
                            lblCellTemp7.BackColor = Program.Pack.Bcm.ThermistorStates[3] == State.Enabled ? SystemColors.ActiveCaption : Color.LightGray;
                        }
                        break;
                    case 125:
                        lblBcm1C2.Text = "BCM " + Program.Pack.Bcm.Id.ToString("X") + " - " + Program.Pack.Bcm.FirmwareVersion.ToFirmwareString();
                        break;
                    case 173:
                        lblPackTitle.Text = "Pack - " + Program.Pack.Bcm.SerialNo;
                        break;
                }
            })); 
        }
        void OnBcmUiTimerTick(object sender, ElapsedEventArgs e)
        {
            if ( !InvokeRequired )
                return;

            if (Program.Pack.Bcm.Id != Program.Pack.GlobalMessageId) return;

            BeginInvoke((Action)(() =>
            {
				lblBcmTempValue.Text = Program.Pack.Bcm.BoardTemperature.Temperature();
				lblBCMCurrentValue.Text = Program.Pack.Bcm.Current.ToString("F2") + " A";
				lblBcmSocValue.Text = Program.Pack.Bcm.StateOfCharge + "%";
				pbSOC.Value = Program.Pack.Bcm.StateOfCharge;
				lblContactorStatus.Text = Program.Pack.Bcm.MainContactorState.ToString();
				lblChargerContactor.Text = Program.Pack.Bcm.ChargerContactorState.ToString();
				lblPackVoltageValue.Text = Program.Pack.Bcm.PackVoltage.ToString("F2");
				lblTotalDischargeAmpHours.Text = Program.Pack.Bcm.TotalDischargeAmpHours.ToString();
				lblTotalChargeAmpHours.Text = Program.Pack.Bcm.TotalChargeAmpHours.ToString();
				lblChargeInVoltage.Text = Program.Pack.Bcm.ChargeInVolts.ToString("F2");
				lblAcPresent.Text = Program.Pack.Bcm.IsAcDetected.ToOnOff(CapStyle.Upper);


				lblBalancingRequired.BackColor = Program.Pack.Bcm.BalancingRequired ? Color.Red : Color.LimeGreen;
				lblCurrentExceeded.BackColor = Program.Pack.Bcm.CurrentExceeded ? Color.Red : Color.LimeGreen;
				lblTemperatureExceeded.BackColor = Program.Pack.Bcm.TemperatureExceeded ? Color.Red : Color.LimeGreen;
				lblChargingRequired.BackColor = Program.Pack.Bcm.ChargingRequired ? Color.Red : Color.LimeGreen;
				lblServiceRequired.BackColor = Program.Pack.Bcm.ServiceRequired ? Color.Red : Color.LimeGreen;
				lblLed1.BackColor = Program.Pack.Bcm.LedStates[0] == true ? Color.Red : Color.White;
				lblLed2.BackColor = Program.Pack.Bcm.LedStates[1] == true ? Color.Yellow : Color.White;
				lblLed3.BackColor = Program.Pack.Bcm.LedStates[2] == true ? Color.LightGreen : Color.White;
				lblLed4.BackColor = Program.Pack.Bcm.LedStates[3] == true ? Color.LightGreen : Color.White;
				lblLed5.BackColor = Program.Pack.Bcm.LedStates[4] == true ? Color.LightGreen : Color.White;
				lblLed6.BackColor = Program.Pack.Bcm.LedStates[5] == true ? Color.LightGreen : Color.White;
			}));
        }
        void OnBmsUiTimerTick(object sender, ElapsedEventArgs e)
        {
            if (!InvokeRequired)
                return;

            BeginInvoke((Action)(() =>
            {
                if (!Program.Pack.Bmses.ContainsKey(Globals.Selected_Bmses[0]) || !Program.Pack.Bmses.ContainsKey(Globals.Selected_Bmses[1])) return;

                for (int i = 0; i < 2; i++)
                {
                    var currentBms = Program.Pack.Bmses[Globals.Selected_Bmses[i]];

                    _BmsControls[i, 0].Text = currentBms.Cells[0].ToString("F2");
                    _BmsControls[i, 1].Text = currentBms.Cells[1].ToString("F2");
                    _BmsControls[i, 2].Text = currentBms.Cells[2].ToString("F2");
                    _BmsControls[i, 3].Text = currentBms.Cells[3].ToString("F2");

                    _BmsControls[i, 0].BackColor = GetCellColor(currentBms.Cells[0]);
                    _BmsControls[i, 1].BackColor = GetCellColor(currentBms.Cells[1]);
                    _BmsControls[i, 2].BackColor = GetCellColor(currentBms.Cells[2]);
                    _BmsControls[i, 3].BackColor = GetCellColor(currentBms.Cells[3]);

                    _BmsControls[i, 4].Text = currentBms.ShuntFlags[0].ToOnOff(CapStyle.Upper);
                    _BmsControls[i, 5].Text = currentBms.ShuntFlags[1].ToOnOff(CapStyle.Upper);
                    _BmsControls[i, 6].Text = currentBms.ShuntFlags[2].ToOnOff(CapStyle.Upper);
                    _BmsControls[i, 7].Text = currentBms.ShuntFlags[3].ToOnOff(CapStyle.Upper);

                    _BmsControls[i, 4].BackColor = currentBms.ShuntFlags[0] ? Color.LightGreen : Color.White;
                    _BmsControls[i, 5].BackColor = currentBms.ShuntFlags[1] ? Color.LightGreen : Color.White;
                    _BmsControls[i, 6].BackColor = currentBms.ShuntFlags[2] ? Color.LightGreen : Color.White;
                    _BmsControls[i, 7].BackColor = currentBms.ShuntFlags[3] ? Color.LightGreen : Color.White;

                    if (Program.Pack.Bcm.FirmwareVersion.ToFirmwareString().CompareFirmwareTo("1.21.49.1") < 0)
                    {
                        _BmsControls[i, 8].Text = _BmsControls[i, 9].Text = currentBms.CellTemperature12.Temperature();
                        _BmsControls[i, 10].Text = _BmsControls[i, 11].Text = currentBms.CellTemperature34.Temperature();
                    }
                    else if (Program.Pack.Bcm.FirmwareVersion.ToFirmwareString().CompareFirmwareTo("2.0.3.7") > 0)
                    {
                        _BmsControls[i, 8].Text = Program.Pack.Bcm.ThermistorStates[i * 4 + 0] == State.Enabled ? currentBms.CellTemperature1.Temperature() : "N/A";
                        _BmsControls[i, 9].Text = Program.Pack.Bcm.ThermistorStates[i * 4 + 1] == State.Enabled ? currentBms.CellTemperature2.Temperature() : "N/A";
                        _BmsControls[i, 10].Text = Program.Pack.Bcm.ThermistorStates[i * 4 + 2] == State.Enabled ? currentBms.CellTemperature3.Temperature() : "N/A";
                        _BmsControls[i, 11].Text = Program.Pack.Bcm.ThermistorStates[i * 4 + 3] == State.Enabled ? currentBms.CellTemperature4.Temperature() : "N/A";
                    }
                    else
                    {
                        _BmsControls[i, 8].Text = _BmsControls[i, 9].Text = Program.Pack.Bcm.ThermistorStates[i * 2 + 0] == State.Enabled ? currentBms.CellTemperature12.Temperature() : "N/A";
                        _BmsControls[i, 10].Text = _BmsControls[i, 11].Text = Program.Pack.Bcm.ThermistorStates[i * 2 + 1] == State.Enabled ? currentBms.CellTemperature34.Temperature() : "N/A";
                    }
                    _BmsControls[i, 12].Text = currentBms.BoardTemperature.Temperature();
                }
            }));
        }

        private Color GetCellColor(double voltage)
        {
            var minVoltage = double.MaxValue;
            var maxVoltage = double.MinValue;
            for (int i = 0; i < 2; i++)
            {
                var currentBms = Program.Pack.Bmses[Globals.Selected_Bmses[i]];
                for (int j = 0; j < currentBms.Cells.Count; j++)
                {
                    if (minVoltage > currentBms.Cells[j]) minVoltage = currentBms.Cells[j];
                    if (maxVoltage < currentBms.Cells[j]) maxVoltage = currentBms.Cells[j];
                }
            }
            if (voltage == minVoltage) return Color.LightBlue;
            if (voltage == maxVoltage) return Color.LightPink;
            return Color.White;
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            Read();
        }

        private void Read()
        {
            if (!CbBcmSelector.Enabled) CbBcmSelector.Enabled = true;
            btnRun.Enabled = false;
            btnStop.Enabled = true;

            rdbBaudrate125.Enabled = false;
            rdbBaudrate250.Enabled = false;

            try
            {
                Program.Pack.Connect(Settings.PeakCanReadMessagesInterval, Globals.Baudrate);
            }
            catch (Exception ex)
            {
                _Logger.Error(ex);
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Stop();
                return;
            }

            Program.Pack.ReadData();
        }


        private void btnStop_Click(object sender, EventArgs e)
        {
            Stop();
        }

        private void Stop()
        {
            btnRun.Enabled = true;
            btnStop.Enabled = false;

            rdbBaudrate125.Enabled = true;
            rdbBaudrate250.Enabled = true;

            Program.Pack.Disconnect();
        }
        private void rdbBaudrate_CheckedChanged(object sender, EventArgs e)
        {
            Globals.Baudrate = rdbBaudrate125.Checked ? Peak.Can.Basic.TPCANBaudrate.PCAN_BAUD_125K : Peak.Can.Basic.TPCANBaudrate.PCAN_BAUD_250K;
        }
		#endregion Events

		#region Methods
		private void CbBcmSelector_SelectedIndexChanged(object sender, EventArgs e)
        {
            Stop();
            Helpers.Sleep(1000);
            switch (CbBcmSelector.SelectedIndex)
            {
                case 0:
                    Program.Pack.GlobalMessageId = 0x1C2;
                    Globals.Selected_Bmses[0] = 0x400;
                    Globals.Selected_Bmses[1] = 0x401;
                    break;
                case 1:
                    Program.Pack.GlobalMessageId = 0x102;
                    Globals.Selected_Bmses[0] = 0x403;
                    Globals.Selected_Bmses[1] = 0x404;
                    break;
                case 2:
                    Program.Pack.GlobalMessageId = 0x112;
                    Globals.Selected_Bmses[0] = 0x406;
                    Globals.Selected_Bmses[1] = 0x407;
                    break;
                case 3:
                    Program.Pack.GlobalMessageId = 0x122;
                    Globals.Selected_Bmses[0] = 0x409;
                    Globals.Selected_Bmses[1] = 0x40A;
                    break;
            }
            Settings._ValidBmsIds[0] = Globals.Selected_Bmses[0];
            Settings._ValidBmsIds[1] = Globals.Selected_Bmses[1];
            Settings.ValidBmsIds[0] = Globals.Selected_Bmses[0];
            Settings.ValidBmsIds[1] = Globals.Selected_Bmses[1];
            _BmsControls[0, 13].Text = string.Format("BMSM {0:X}", Globals.Selected_Bmses[0]);
            _BmsControls[1, 13].Text = string.Format("BMSM {0:X}", Globals.Selected_Bmses[1]);

            Program.Pack.Bcm.Reset();
            Program.Pack.Bmses.Clear();
            Read();
        }

        private void Initialize()
        {
            Program.Pack.Bcm.CommandCompleted += OnBcmCommandCompleted;

            Program.Pack.Bcm.SocChargeHistogram.ItemAdded += ucSocHistograms.OnSocChargeHistogramItemAdded;
            Program.Pack.Bcm.SocDischargeHistogram.ItemAdded += ucSocHistograms.OnSocDischargeHistogramItemAdded;
            Program.Pack.Bcm.SocLast50ChargeHistogram.ItemAdded += ucSocHistograms.OnLast50ChargeHistogramItemAdded;
            Program.Pack.Bcm.SocLast50DischargeHistogram.ItemAdded += ucSocHistograms.OnLast50DischargeHistogramItemAdded;
            Program.Pack.Bcm.CurrentHistogram.ItemAdded += ucCurrentTemperatureHistograms.OnCurrentHistogramItemAdded;
            Program.Pack.Bcm.TemperatureHistogram.ItemAdded += ucCurrentTemperatureHistograms.OnTemperatureHistogramItemAdded;

            Program.Pack.MessageReceived += ucAdvanceSettingsTab.OnMessageReceived;
            Program.Pack.ReadDataStarted += ucAdvanceSettingsTab.OnReadDataStarted;
            Program.Pack.Bcm.CurrentHistogram.ItemAdded += ucAdvanceSettingsTab.OnCurrentHistogramItemAdded;
            Program.Pack.Bcm.SocChargeHistogram.ItemAdded += ucAdvanceSettingsTab.OnSocChargeHistogramItemAdded;
            Program.Pack.Bcm.TemperatureHistogram.ItemAdded += ucAdvanceSettingsTab.OnTemperatureHistogramItemAdded;
            Program.Pack.Bcm.SocDischargeHistogram.ItemAdded += ucAdvanceSettingsTab.OnSocDischargeHistogramItemAdded;
            Program.Pack.Bcm.SocLast50ChargeHistogram.ItemAdded += ucAdvanceSettingsTab.OnLast50ChargeHistogramItemAdded;
            Program.Pack.Bcm.SocLast50DischargeHistogram.ItemAdded += ucAdvanceSettingsTab.OnLast50DischargeHistogramItemAdded;
            Program.Pack.Bcm.SocLast50TimeBetweenChargeDischargeHistogram.ItemAdded += ucAdvanceSettingsTab.OnLast50TimeBetweenChargeDischargeHistogramItemAdded;
            Program.Pack.Bcm.SocLast50TimeBetweenDischargeChargeHistogram.ItemAdded += ucAdvanceSettingsTab.OnLast50TimeBetweenDischargeChargeHistogramItemAdded;

            Program.Pack.Bcm.CommandCompleted += ucQuantum.OnBcmCommandCompleted;

            Program.Pack.Bcm.CommandCompleted += ucTemperatureSettings.OnBcmCommandCompleted;
            Program.Pack.Bcm.TemperatureCompensations.ItemAdded += ucTemperatureSettings.TemperatureCompensationsItemAdded;

            Program.Pack.Bcm.CommandCompleted += ucAdmin.OnBcmCommandCompleted;
            Program.Pack.Bcm.CommandCompleted += ucFirmware.OnBcmCommandCompleted;
            Program.Pack.MessageReceived += ucChargerControl.OnMessageReceived;

            InitializeBms();
            Globals.Baudrate = rdbBaudrate125.Checked ? Peak.Can.Basic.TPCANBaudrate.PCAN_BAUD_125K : Peak.Can.Basic.TPCANBaudrate.PCAN_BAUD_250K;

            AutoUpdater.AppTitle = Settings.AppTitle;
            AutoUpdater.Start("https://updates.example/software-updates/LiftPackUpdate.xml");
			_BcmUiTimer = new Timer(Settings.UiUpdateInterval);
			_BcmUiTimer.Elapsed += OnBcmUiTimerTick;
			_BcmUiTimer.Start();
			_BmsUiTimer = new Timer(Settings.UiUpdateInterval);
			_BmsUiTimer.Elapsed += OnBmsUiTimerTick;
			_BmsUiTimer.Start();
		}

        void InitializeBms()
        {
            Program.Pack.Bmses.ItemAdded += OnBmsAdded;
            Program.Pack.Bmses.ItemAdded += ucCellTemperatureHistograms.OnBmsAdded;
            Program.Pack.Bmses.ItemAdded += ucCellVoltageHistograms.OnBmsAdded;
            Program.Pack.Bmses.ItemAdded += ucAdvanceSettingsTab.OnBmsAdded;
            Program.Pack.Bmses.ItemAdded += ucAdmin.OnBmsAdded;
        }
        #endregion Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.tpFirmware = new System.Windows.Forms.TabPage();
            this.ucFirmware = new LiftPackMonitor.Controls.FirmwareUserControl();
            this.tpAdmin = new System.Windows.Forms.TabPage();
            this.ucAdmin = new LiftPackMonitor.Controls.AdminUserControl();
            this.tpTemperatureSettings = new System.Windows.Forms.TabPage();
            this.ucTemperatureSettings = new LiftPackMonitor.Controls.TemperatureSettingsUserControl();
            this.tpAdvancedSettings = new System.Windows.Forms.TabPage();
            this.ucAdvanceSettingsTab = new LiftPackMonitor.Controls.AdvanceSettingsUserControl();
            this.tpDataGraph = new System.Windows.Forms.TabPage();
            this.dataGraphUserControl = new LiftPackMonitor.Controls.DataGraphUserControl();
            this.tpCellTemperatureHistograms = new System.Windows.Forms.TabPage();
            this.ucCellTemperatureHistograms = new LiftPackMonitor.Controls.CellTemperatureHistogramsUserControl();
            this.tpCellVoltageHistograms = new System.Windows.Forms.TabPage();
            this.ucCellVoltageHistograms = new LiftPackMonitor.Controls.CellVoltageHistogramsUserControl();
            this.tpPackHistograms = new System.Windows.Forms.TabPage();
            this.ucCurrentTemperatureHistograms = new LiftPackMonitor.Controls.CurrentTemperatureHistogramsUserControl();
            this.tpSocHistograms = new System.Windows.Forms.TabPage();
            this.ucSocHistograms = new LiftPackMonitor.Controls.SocHistogramsUserControl();
            this.tpPackInformation = new System.Windows.Forms.TabPage();
            this.lblCellTemp8 = new System.Windows.Forms.Label();
            this.lblCellTemp6 = new System.Windows.Forms.Label();
            this.lblCellTemp4 = new System.Windows.Forms.Label();
            this.lblCellTemp2 = new System.Windows.Forms.Label();
            this.lblBcm1C2 = new System.Windows.Forms.Label();
            this.gbLeds = new LiftPackMonitor.Controls.GroupBoxControlEx();
            this.lblLed1 = new System.Windows.Forms.Label();
            this.lblLed2 = new System.Windows.Forms.Label();
            this.lblLed3 = new System.Windows.Forms.Label();
            this.lblLed4 = new System.Windows.Forms.Label();
            this.lblLed5 = new System.Windows.Forms.Label();
            this.lblLed6 = new System.Windows.Forms.Label();
            this.rdbBaudrate250 = new System.Windows.Forms.RadioButton();
            this.rdbBaudrate125 = new System.Windows.Forms.RadioButton();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.lblTotalDischargeAmpHours = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.lblTotalChargeAmpHours = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.btnStop = new System.Windows.Forms.Button();
            this.pbSOC = new System.Windows.Forms.ProgressBar();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.lblPackTitle = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblChargingRequired = new System.Windows.Forms.Label();
            this.lblServiceRequired = new System.Windows.Forms.Label();
            this.lblTemperatureExceeded = new System.Windows.Forms.Label();
            this.lblBalancingRequired = new System.Windows.Forms.Label();
            this.lblCurrentExceeded = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label255 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.lblBmsFirmware2 = new System.Windows.Forms.Label();
            this.lblBmsFirmware1 = new System.Windows.Forms.Label();
            this.btnRun = new System.Windows.Forms.Button();
            this.lblCellTemp7 = new System.Windows.Forms.Label();
            this.lblCellTemp5 = new System.Windows.Forms.Label();
            this.lblCellTemp3 = new System.Windows.Forms.Label();
            this.lblCellTemp1 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblBmsTemp2 = new System.Windows.Forms.Label();
            this.lblShunt5 = new System.Windows.Forms.Label();
            this.lblShunt6 = new System.Windows.Forms.Label();
            this.lblShunt7 = new System.Windows.Forms.Label();
            this.lblShunt8 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.lblBmsTemp1 = new System.Windows.Forms.Label();
            this.lblShunt1 = new System.Windows.Forms.Label();
            this.lblShunt2 = new System.Windows.Forms.Label();
            this.lblShunt3 = new System.Windows.Forms.Label();
            this.lblShunt4 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.lblCell8 = new System.Windows.Forms.Label();
            this.lblCell7 = new System.Windows.Forms.Label();
            this.lblCell6 = new System.Windows.Forms.Label();
            this.lblCell5 = new System.Windows.Forms.Label();
            this.lblCell4 = new System.Windows.Forms.Label();
            this.lblCell3 = new System.Windows.Forms.Label();
            this.lblCell2 = new System.Windows.Forms.Label();
            this.lblCell1 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lbl_Cell4 = new System.Windows.Forms.Label();
            this.lbl_Cell3 = new System.Windows.Forms.Label();
            this.lbl_Cell2 = new System.Windows.Forms.Label();
            this.lbl_Cell1 = new System.Windows.Forms.Label();
            this.lblBcmSocValue = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblContactorStatus = new System.Windows.Forms.Label();
            this.lblChargerContactor = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lblAcPresent = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lblChargeInVoltage = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.lblPackVoltageValue = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lblBCMCurrentValue = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.lblBcmTempValue = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.CbBcmSelector = new System.Windows.Forms.ComboBox();
            this.tpChargerControl = new System.Windows.Forms.TabPage();
            this.ucChargerControl = new LiftPackMonitor.Controls.ChargerControl();
            this.label1 = new System.Windows.Forms.Label();
            this.tpQuantum = new System.Windows.Forms.TabPage();
            this.ucQuantum = new LiftPackMonitor.Controls.QuantumUserControl();
            this.tpFirmware.SuspendLayout();
            this.tpAdmin.SuspendLayout();
            this.tpTemperatureSettings.SuspendLayout();
            this.tpAdvancedSettings.SuspendLayout();
            this.tpDataGraph.SuspendLayout();
            this.tpCellTemperatureHistograms.SuspendLayout();
            this.tpCellVoltageHistograms.SuspendLayout();
            this.tpPackHistograms.SuspendLayout();
            this.tpSocHistograms.SuspendLayout();
            this.tpPackInformation.SuspendLayout();
            this.gbLeds.SuspendLayout();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tpChargerControl.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tpQuantum.SuspendLayout();
            this.SuspendLayout();
            // 
            // tpFirmware
            // 
            this.tpFirmware.Controls.Add(this.ucFirmware);
            this.tpFirmware.Location = new System.Drawing.Point(4, 22);
            this.tpFirmware.Name = "tpFirmware";
            this.tpFirmware.Size = new System.Drawing.Size(1127, 694);
            this.tpFirmware.TabIndex = 6;
            this.tpFirmware.Text = "Firmware";
            this.tpFirmware.UseVisualStyleBackColor = true;
            // 
            // ucFirmware
            // 
            this.ucFirmware.BackColor = System.Drawing.SystemColors.Control;
            this.ucFirmware.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFirmware.Location = new System.Drawing.Point(0, 0);
            this.ucFirmware.Name = "ucFirmware";
            this.ucFirmware.Size = new System.Drawing.Size(1127, 694);
            this.ucFirmware.TabIndex = 0;
            // 
            // tpAdmin
            // 
            this.tpAdmin.Controls.Add(this.ucAdmin);
            this.tpAdmin.Location = new System.Drawing.Point(4, 22);
            this.tpAdmin.Name = "tpAdmin";
            this.tpAdmin.Size = new System.Drawing.Size(1127, 694);
            this.tpAdmin.TabIndex = 5;
            this.tpAdmin.Text = "Admin";
            this.tpAdmin.UseVisualStyleBackColor = true;
            // 
            // ucAdmin
            // 
            this.ucAdmin.BackColor = System.Drawing.Color.Transparent;
            this.ucAdmin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAdmin.Location = new System.Drawing.Point(0, 0);
            this.ucAdmin.Name = "ucAdmin";
            this.ucAdmin.Size = new System.Drawing.Size(1127, 694);
            this.ucAdmin.TabIndex = 0;
            // 
            // tpTemperatureSettings
            // 
            this.tpTemperatureSettings.Controls.Add(this.ucTemperatureSettings);
            this.tpTemperatureSettings.Location = new System.Drawing.Point(4, 22);
            this.tpTemperatureSettings.Name = "tpTemperatureSettings";
            this.tpTemperatureSettings.Size = new System.Drawing.Size(1127, 694);
            this.tpTemperatureSettings.TabIndex = 10;
            this.tpTemperatureSettings.Text = "Temperature Settings";
            this.tpTemperatureSettings.UseVisualStyleBackColor = true;
            // 
            // ucTemperatureSettings
            // 
            this.ucTemperatureSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTemperatureSettings.Location = new System.Drawing.Point(0, 0);
            this.ucTemperatureSettings.Name = "ucTemperatureSettings";
            this.ucTemperatureSettings.Size = new System.Drawing.Size(1127, 694);
            this.ucTemperatureSettings.TabIndex = 0;
            // 
            // tpAdvancedSettings
            // 
            this.tpAdvancedSettings.AutoScroll = true;
            this.tpAdvancedSettings.Controls.Add(this.ucAdvanceSettingsTab);
            this.tpAdvancedSettings.Location = new System.Drawing.Point(4, 22);
            this.tpAdvancedSettings.Name = "tpAdvancedSettings";
            this.tpAdvancedSettings.Size = new System.Drawing.Size(1127, 694);
            this.tpAdvancedSettings.TabIndex = 2;
            this.tpAdvancedSettings.Text = "Advanced Settings";
            // 
            // ucAdvanceSettingsTab
            // 
            this.ucAdvanceSettingsTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAdvanceSettingsTab.Location = new System.Drawing.Point(0, 0);
            this.ucAdvanceSettingsTab.Name = "ucAdvanceSettingsTab";
            this.ucAdvanceSettingsTab.Size = new System.Drawing.Size(1127, 694);
            this.ucAdvanceSettingsTab.TabIndex = 0;
            // 
            // tpDataGraph
            // 
            this.tpDataGraph.Controls.Add(this.dataGraphUserControl);
            this.tpDataGraph.Location = new System.Drawing.Point(4, 22);
            this.tpDataGraph.Name = "tpDataGraph";
            this.tpDataGraph.Size = new System.Drawing.Size(1127, 694);
            this.tpDataGraph.TabIndex = 4;
            this.tpDataGraph.Text = "Data Graph";
            this.tpDataGraph.UseVisualStyleBackColor = true;
            // 
            // dataGraphUserControl
            // 
            this.dataGraphUserControl.BackColor = System.Drawing.SystemColors.Control;
            this.dataGraphUserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGraphUserControl.Location = new System.Drawing.Point(0, 0);
            this.dataGraphUserControl.Name = "dataGraphUserControl";
            this.dataGraphUserControl.Size = new System.Drawing.Size(1127, 694);
            this.dataGraphUserControl.TabIndex = 0;
            // 
            // tpCellTemperatureHistograms
            // 
            this.tpCellTemperatureHistograms.Controls.Add(this.ucCellTemperatureHistograms);
            this.tpCellTemperatureHistograms.Location = new System.Drawing.Point(4, 22);
            this.tpCellTemperatureHistograms.Name = "tpCellTemperatureHistograms";
            this.tpCellTemperatureHistograms.Size = new System.Drawing.Size(1127, 694);
            this.tpCellTemperatureHistograms.TabIndex = 7;
            this.tpCellTemperatureHistograms.Text = "Cell Temperature Histograms";
            this.tpCellTemperatureHistograms.UseVisualStyleBackColor = true;
            // 
            // ucCellTemperatureHistograms
            // 
            this.ucCellTemperatureHistograms.BackColor = System.Drawing.SystemColors.Control;
            this.ucCellTemperatureHistograms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCellTemperatureHistograms.Location = new System.Drawing.Point(0, 0);
            this.ucCellTemperatureHistograms.Name = "ucCellTemperatureHistograms";
            this.ucCellTemperatureHistograms.Size = new System.Drawing.Size(1127, 694);
            this.ucCellTemperatureHistograms.TabIndex = 0;
            // 
            // tpCellVoltageHistograms
            // 
            this.tpCellVoltageHistograms.Controls.Add(this.ucCellVoltageHistograms);
            this.tpCellVoltageHistograms.Location = new System.Drawing.Point(4, 22);
            this.tpCellVoltageHistograms.Name = "tpCellVoltageHistograms";
            this.tpCellVoltageHistograms.Size = new System.Drawing.Size(1127, 694);
            this.tpCellVoltageHistograms.TabIndex = 3;
            this.tpCellVoltageHistograms.Text = "Cell Voltage Histograms";
            this.tpCellVoltageHistograms.UseVisualStyleBackColor = true;
            // 
            // ucCellVoltageHistograms
            // 
            this.ucCellVoltageHistograms.BackColor = System.Drawing.SystemColors.Control;
            this.ucCellVoltageHistograms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCellVoltageHistograms.Location = new System.Drawing.Point(0, 0);
            this.ucCellVoltageHistograms.Name = "ucCellVoltageHistograms";
            this.ucCellVoltageHistograms.Size = new System.Drawing.Size(1127, 694);
            this.ucCellVoltageHistograms.TabIndex = 0;
            // 
            // tpPackHistograms
            // 
            this.tpPackHistograms.Controls.Add(this.ucCurrentTemperatureHistograms);
            this.tpPackHistograms.Location = new System.Drawing.Point(4, 22);
            this.tpPackHistograms.Name = "tpPackHistograms";
            this.tpPackHistograms.Size = new System.Drawing.Size(1127, 694);
            this.tpPackHistograms.TabIndex = 8;
            this.tpPackHistograms.Text = "Current & Temperature Histograms";
            this.tpPackHistograms.UseVisualStyleBackColor = true;
            // 
            // ucCurrentTemperatureHistograms
            // 
            this.ucCurrentTemperatureHistograms.BackColor = System.Drawing.SystemColors.Control;
            this.ucCurrentTemperatureHistograms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCurrentTemperatureHistograms.Location = new System.Drawing.Point(0, 0);
            this.ucCurrentTemperatureHistograms.Name = "ucCurrentTemperatureHistograms";
            this.ucCurrentTemperatureHistograms.Size = new System.Drawing.Size(1127, 694);
            this.ucCurrentTemperatureHistograms.TabIndex = 0;
            // 
            // tpSocHistograms
            // 
            this.tpSocHistograms.Controls.Add(this.ucSocHistograms);
            this.tpSocHistograms.Location = new System.Drawing.Point(4, 22);
            this.tpSocHistograms.Name = "tpSocHistograms";
            this.tpSocHistograms.Size = new System.Drawing.Size(1127, 694);
            this.tpSocHistograms.TabIndex = 9;
            this.tpSocHistograms.Text = "SOC Histograms";
            this.tpSocHistograms.UseVisualStyleBackColor = true;
            // 
            // ucSocHistograms
            // 
            this.ucSocHistograms.BackColor = System.Drawing.SystemColors.Control;
            this.ucSocHistograms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSocHistograms.Location = new System.Drawing.Point(0, 0);
            this.ucSocHistograms.Name = "ucSocHistograms";
            this.ucSocHistograms.Size = new System.Drawing.Size(1127, 694);
            this.ucSocHistograms.TabIndex = 0;
            // 
            // tpPackInformation
            // 
            this.tpPackInformation.Controls.Add(this.lblCellTemp8);
            this.tpPackInformation.Controls.Add(this.lblCellTemp6);
            this.tpPackInformation.Controls.Add(this.lblCellTemp4);
            this.tpPackInformation.Controls.Add(this.lblCellTemp2);
            this.tpPackInformation.Controls.Add(this.lblBcm1C2);
            this.tpPackInformation.Controls.Add(this.gbLeds);
            this.tpPackInformation.Controls.Add(this.rdbBaudrate250);
            this.tpPackInformation.Controls.Add(this.rdbBaudrate125);
            this.tpPackInformation.Controls.Add(this.groupBox14);
            this.tpPackInformation.Controls.Add(this.btnStop);
            this.tpPackInformation.Controls.Add(this.pbSOC);
            this.tpPackInformation.Controls.Add(this.pictureBox3);
            this.tpPackInformation.Controls.Add(this.label38);
            this.tpPackInformation.Controls.Add(this.label37);
            this.tpPackInformation.Controls.Add(this.lblPackTitle);
            this.tpPackInformation.Controls.Add(this.label22);
            this.tpPackInformation.Controls.Add(this.panel2);
            this.tpPackInformation.Controls.Add(this.lblBmsFirmware2);
            this.tpPackInformation.Controls.Add(this.lblBmsFirmware1);
            this.tpPackInformation.Controls.Add(this.btnRun);
            this.tpPackInformation.Controls.Add(this.lblCellTemp7);
            this.tpPackInformation.Controls.Add(this.lblCellTemp5);
            this.tpPackInformation.Controls.Add(this.lblCellTemp3);
            this.tpPackInformation.Controls.Add(this.lblCellTemp1);
            this.tpPackInformation.Controls.Add(this.pictureBox2);
            this.tpPackInformation.Controls.Add(this.lblBmsTemp2);
            this.tpPackInformation.Controls.Add(this.lblShunt5);
            this.tpPackInformation.Controls.Add(this.lblShunt6);
            this.tpPackInformation.Controls.Add(this.lblShunt7);
            this.tpPackInformation.Controls.Add(this.lblShunt8);
            this.tpPackInformation.Controls.Add(this.label51);
            this.tpPackInformation.Controls.Add(this.label54);
            this.tpPackInformation.Controls.Add(this.label56);
            this.tpPackInformation.Controls.Add(this.label58);
            this.tpPackInformation.Controls.Add(this.label60);
            this.tpPackInformation.Controls.Add(this.lblBmsTemp1);
            this.tpPackInformation.Controls.Add(this.lblShunt1);
            this.tpPackInformation.Controls.Add(this.lblShunt2);
            this.tpPackInformation.Controls.Add(this.lblShunt3);
            this.tpPackInformation.Controls.Add(this.lblShunt4);
            this.tpPackInformation.Controls.Add(this.label55);
            this.tpPackInformation.Controls.Add(this.label57);
            this.tpPackInformation.Controls.Add(this.label59);
            this.tpPackInformation.Controls.Add(this.label64);
            this.tpPackInformation.Controls.Add(this.label66);
            this.tpPackInformation.Controls.Add(this.lblCell8);
            this.tpPackInformation.Controls.Add(this.lblCell7);
            this.tpPackInformation.Controls.Add(this.lblCell6);
            this.tpPackInformation.Controls.Add(this.lblCell5);
            this.tpPackInformation.Controls.Add(this.lblCell4);
            this.tpPackInformation.Controls.Add(this.lblCell3);
            this.tpPackInformation.Controls.Add(this.lblCell2);
            this.tpPackInformation.Controls.Add(this.lblCell1);
            this.tpPackInformation.Controls.Add(this.label16);
            this.tpPackInformation.Controls.Add(this.label17);
            this.tpPackInformation.Controls.Add(this.label18);
            this.tpPackInformation.Controls.Add(this.label19);
            this.tpPackInformation.Controls.Add(this.lbl_Cell4);
            this.tpPackInformation.Controls.Add(this.lbl_Cell3);
            this.tpPackInformation.Controls.Add(this.lbl_Cell2);
            this.tpPackInformation.Controls.Add(this.lbl_Cell1);
            this.tpPackInformation.Controls.Add(this.lblBcmSocValue);
            this.tpPackInformation.Controls.Add(this.panel1);
            this.tpPackInformation.Controls.Add(this.lblBCMCurrentValue);
            this.tpPackInformation.Controls.Add(this.label32);
            this.tpPackInformation.Controls.Add(this.lblBcmTempValue);
            this.tpPackInformation.Controls.Add(this.label35);
            this.tpPackInformation.Controls.Add(this.pictureBox1);
            this.tpPackInformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpPackInformation.ForeColor = System.Drawing.Color.Black;
            this.tpPackInformation.Location = new System.Drawing.Point(4, 22);
            this.tpPackInformation.Name = "tpPackInformation";
            this.tpPackInformation.Size = new System.Drawing.Size(1127, 694);
            this.tpPackInformation.TabIndex = 0;
            this.tpPackInformation.Text = "Pack Information";
            this.tpPackInformation.UseVisualStyleBackColor = true;
            // 
            // lblCellTemp8
            // 
            this.lblCellTemp8.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblCellTemp8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCellTemp8.Location = new System.Drawing.Point(790, 638);
            this.lblCellTemp8.Name = "lblCellTemp8";
            this.lblCellTemp8.Size = new System.Drawing.Size(60, 25);
            this.lblCellTemp8.TabIndex = 245;
            this.lblCellTemp8.Text = "N/A";
            this.lblCellTemp8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCellTemp6
            // 
            this.lblCellTemp6.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblCellTemp6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCellTemp6.Location = new System.Drawing.Point(660, 638);
            this.lblCellTemp6.Name = "lblCellTemp6";
            this.lblCellTemp6.Size = new System.Drawing.Size(60, 25);
            this.lblCellTemp6.TabIndex = 244;
            this.lblCellTemp6.Text = "N/A";
            this.lblCellTemp6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCellTemp4
            // 
            this.lblCellTemp4.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblCellTemp4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCellTemp4.Location = new System.Drawing.Point(505, 638);
            this.lblCellTemp4.Name = "lblCellTemp4";
            this.lblCellTemp4.Size = new System.Drawing.Size(60, 25);
            this.lblCellTemp4.TabIndex = 243;
            this.lblCellTemp4.Text = "N/A";
            this.lblCellTemp4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCellTemp2
            // 
            this.lblCellTemp2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblCellTemp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCellTemp2.Location = new System.Drawing.Point(376, 638);
            this.lblCellTemp2.Name = "lblCellTemp2";
            this.lblCellTemp2.Size = new System.Drawing.Size(60, 25);
            this.lblCellTemp2.TabIndex = 242;
            this.lblCellTemp2.Text = "N/A";
            this.lblCellTemp2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBcm1C2
            // 
            this.lblBcm1C2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.lblBcm1C2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBcm1C2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblBcm1C2.Location = new System.Drawing.Point(458, 35);
            this.lblBcm1C2.Name = "lblBcm1C2";
            this.lblBcm1C2.Size = new System.Drawing.Size(196, 25);
            this.lblBcm1C2.TabIndex = 240;
            this.lblBcm1C2.Text = "BCM 1C2";
            this.lblBcm1C2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbLeds
            // 
            this.gbLeds.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbLeds.Controls.Add(this.lblLed1);
            this.gbLeds.Controls.Add(this.lblLed2);
            this.gbLeds.Controls.Add(this.lblLed3);
            this.gbLeds.Controls.Add(this.lblLed4);
            this.gbLeds.Controls.Add(this.lblLed5);
            this.gbLeds.Controls.Add(this.lblLed6);
            this.gbLeds.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbLeds.Location = new System.Drawing.Point(906, 493);
            this.gbLeds.Name = "gbLeds";
            this.gbLeds.Size = new System.Drawing.Size(50, 170);
            this.gbLeds.TabIndex = 239;
            this.gbLeds.TabStop = false;
            this.gbLeds.Text = "LEDs";
            // 
            // lblLed1
            // 
            this.lblLed1.BackColor = System.Drawing.Color.White;
            this.lblLed1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLed1.Location = new System.Drawing.Point(15, 130);
            this.lblLed1.Name = "lblLed1";
            this.lblLed1.Size = new System.Drawing.Size(20, 16);
            this.lblLed1.TabIndex = 233;
            this.lblLed1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLed2
            // 
            this.lblLed2.BackColor = System.Drawing.Color.White;
            this.lblLed2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLed2.Location = new System.Drawing.Point(15, 109);
            this.lblLed2.Name = "lblLed2";
            this.lblLed2.Size = new System.Drawing.Size(20, 16);
            this.lblLed2.TabIndex = 232;
            this.lblLed2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLed3
            // 
            this.lblLed3.BackColor = System.Drawing.Color.White;
            this.lblLed3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLed3.Location = new System.Drawing.Point(15, 89);
            this.lblLed3.Name = "lblLed3";
            this.lblLed3.Size = new System.Drawing.Size(20, 16);
            this.lblLed3.TabIndex = 231;
            this.lblLed3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLed4
            // 
            this.lblLed4.BackColor = System.Drawing.Color.White;
            this.lblLed4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLed4.Location = new System.Drawing.Point(15, 69);
            this.lblLed4.Name = "lblLed4";
            this.lblLed4.Size = new System.Drawing.Size(20, 16);
            this.lblLed4.TabIndex = 230;
            this.lblLed4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLed5
            // 
            this.lblLed5.BackColor = System.Drawing.Color.White;
            this.lblLed5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLed5.Location = new System.Drawing.Point(15, 47);
            this.lblLed5.Name = "lblLed5";
            this.lblLed5.Size = new System.Drawing.Size(20, 16);
            this.lblLed5.TabIndex = 229;
            this.lblLed5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLed6
            // 
            this.lblLed6.BackColor = System.Drawing.Color.White;
            this.lblLed6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLed6.Location = new System.Drawing.Point(15, 26);
            this.lblLed6.Name = "lblLed6";
            this.lblLed6.Size = new System.Drawing.Size(20, 16);
            this.lblLed6.TabIndex = 228;
            this.lblLed6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rdbBaudrate250
            // 
            this.rdbBaudrate250.AutoSize = true;
            this.rdbBaudrate250.Location = new System.Drawing.Point(27, 123);
            this.rdbBaudrate250.Name = "rdbBaudrate250";
            this.rdbBaudrate250.Size = new System.Drawing.Size(127, 20);
            this.rdbBaudrate250.TabIndex = 216;
            this.rdbBaudrate250.Text = "Baud Rate 250";
            this.rdbBaudrate250.UseVisualStyleBackColor = true;
            this.rdbBaudrate250.CheckedChanged += new System.EventHandler(this.rdbBaudrate_CheckedChanged);
            // 
            // rdbBaudrate125
            // 
            this.rdbBaudrate125.AutoSize = true;
            this.rdbBaudrate125.Checked = true;
            this.rdbBaudrate125.Location = new System.Drawing.Point(27, 102);
            this.rdbBaudrate125.Name = "rdbBaudrate125";
            this.rdbBaudrate125.Size = new System.Drawing.Size(127, 20);
            this.rdbBaudrate125.TabIndex = 215;
            this.rdbBaudrate125.TabStop = true;
            this.rdbBaudrate125.Text = "Baud Rate 125";
            this.rdbBaudrate125.UseVisualStyleBackColor = true;
            this.rdbBaudrate125.CheckedChanged += new System.EventHandler(this.rdbBaudrate_CheckedChanged);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.lblTotalDischargeAmpHours);
            this.groupBox14.Controls.Add(this.label40);
            this.groupBox14.Controls.Add(this.lblTotalChargeAmpHours);
            this.groupBox14.Controls.Add(this.label44);
            this.groupBox14.Location = new System.Drawing.Point(858, 78);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(183, 85);
            this.groupBox14.TabIndex = 213;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Total Ah Throughput";
            // 
            // lblTotalDischargeAmpHours
            // 
            this.lblTotalDischargeAmpHours.AutoSize = true;
            this.lblTotalDischargeAmpHours.ForeColor = System.Drawing.SystemColors.InfoText;
            this.lblTotalDischargeAmpHours.Location = new System.Drawing.Point(129, 48);
            this.lblTotalDischargeAmpHours.Name = "lblTotalDischargeAmpHours";
            this.lblTotalDischargeAmpHours.Size = new System.Drawing.Size(34, 16);
            this.lblTotalDischargeAmpHours.TabIndex = 76;
            this.lblTotalDischargeAmpHours.Tag = "4";
            this.lblTotalDischargeAmpHours.Text = "N/A";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.label40.Location = new System.Drawing.Point(14, 48);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(105, 16);
            this.label40.TabIndex = 75;
            this.label40.Tag = "5";
            this.label40.Text = "Discharge Ah:";
            // 
            // lblTotalChargeAmpHours
            // 
            this.lblTotalChargeAmpHours.AutoSize = true;
            this.lblTotalChargeAmpHours.ForeColor = System.Drawing.SystemColors.InfoText;
            this.lblTotalChargeAmpHours.Location = new System.Drawing.Point(129, 25);
            this.lblTotalChargeAmpHours.Name = "lblTotalChargeAmpHours";
            this.lblTotalChargeAmpHours.Size = new System.Drawing.Size(34, 16);
            this.lblTotalChargeAmpHours.TabIndex = 74;
            this.lblTotalChargeAmpHours.Tag = "6";
            this.lblTotalChargeAmpHours.Text = "N/A";
            this.lblTotalChargeAmpHours.Visible = false;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.label44.Location = new System.Drawing.Point(14, 25);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(84, 16);
            this.label44.TabIndex = 73;
            this.label44.Tag = "7";
            this.label44.Text = "Charge Ah:";
            this.label44.Visible = false;
            // 
            // btnStop
            // 
            this.btnStop.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnStop.Enabled = false;
            this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop.Location = new System.Drawing.Point(157, 125);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(98, 46);
            this.btnStop.TabIndex = 211;
            this.btnStop.Text = "Stop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // pbSOC
            // 
            this.pbSOC.Cursor = System.Windows.Forms.Cursors.Cross;
            this.pbSOC.ForeColor = System.Drawing.Color.LimeGreen;
            this.pbSOC.Location = new System.Drawing.Point(641, 128);
            this.pbSOC.Name = "pbSOC";
            this.pbSOC.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pbSOC.Size = new System.Drawing.Size(108, 37);
            this.pbSOC.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbSOC.TabIndex = 208;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = global::LiftPackMonitor.Properties.Resources.BatteryProgressBar1;
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox3.Location = new System.Drawing.Point(631, 122);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(139, 50);
            this.pictureBox3.TabIndex = 210;
            this.pictureBox3.TabStop = false;
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label38.Location = new System.Drawing.Point(101, 638);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(195, 25);
            this.label38.TabIndex = 207;
            this.label38.Text = "Temperature of Cell Pair";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label37
            // 
            this.label37.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label37.Location = new System.Drawing.Point(189, 536);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(107, 25);
            this.label37.TabIndex = 206;
            this.label37.Text = "Cell Voltages";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPackTitle
            // 
            this.lblPackTitle.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.lblPackTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPackTitle.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblPackTitle.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblPackTitle.Location = new System.Drawing.Point(60, 227);
            this.lblPackTitle.Name = "lblPackTitle";
            this.lblPackTitle.Size = new System.Drawing.Size(200, 25);
            this.lblPackTitle.TabIndex = 197;
            this.lblPackTitle.Text = "Pack";
            this.lblPackTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label22.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label22.Location = new System.Drawing.Point(865, 227);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(200, 25);
            this.label22.TabIndex = 196;
            this.label22.Text = "Diagnostic Trouble Code";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblChargingRequired);
            this.panel2.Controls.Add(this.lblServiceRequired);
            this.panel2.Controls.Add(this.lblTemperatureExceeded);
            this.panel2.Controls.Add(this.lblBalancingRequired);
            this.panel2.Controls.Add(this.lblCurrentExceeded);
            this.panel2.Controls.Add(this.label34);
            this.panel2.Controls.Add(this.label255);
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.label24);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Location = new System.Drawing.Point(865, 252);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 145);
            this.panel2.TabIndex = 195;
            // 
            // lblChargingRequired
            // 
            this.lblChargingRequired.BackColor = System.Drawing.Color.LimeGreen;
            this.lblChargingRequired.Location = new System.Drawing.Point(136, 86);
            this.lblChargingRequired.Name = "lblChargingRequired";
            this.lblChargingRequired.Size = new System.Drawing.Size(53, 22);
            this.lblChargingRequired.TabIndex = 217;
            this.lblChargingRequired.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblServiceRequired
            // 
            this.lblServiceRequired.BackColor = System.Drawing.Color.LimeGreen;
            this.lblServiceRequired.Location = new System.Drawing.Point(136, 112);
            this.lblServiceRequired.Name = "lblServiceRequired";
            this.lblServiceRequired.Size = new System.Drawing.Size(53, 22);
            this.lblServiceRequired.TabIndex = 216;
            this.lblServiceRequired.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTemperatureExceeded
            // 
            this.lblTemperatureExceeded.BackColor = System.Drawing.Color.LimeGreen;
            this.lblTemperatureExceeded.Location = new System.Drawing.Point(136, 61);
            this.lblTemperatureExceeded.Name = "lblTemperatureExceeded";
            this.lblTemperatureExceeded.Size = new System.Drawing.Size(53, 22);
            this.lblTemperatureExceeded.TabIndex = 215;
            this.lblTemperatureExceeded.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBalancingRequired
            // 
            this.lblBalancingRequired.BackColor = System.Drawing.Color.LimeGreen;
            this.lblBalancingRequired.Location = new System.Drawing.Point(136, 9);
            this.lblBalancingRequired.Name = "lblBalancingRequired";
            this.lblBalancingRequired.Size = new System.Drawing.Size(53, 22);
            this.lblBalancingRequired.TabIndex = 77;
            this.lblBalancingRequired.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCurrentExceeded
            // 
            this.lblCurrentExceeded.BackColor = System.Drawing.Color.LimeGreen;
            this.lblCurrentExceeded.Location = new System.Drawing.Point(136, 35);
            this.lblCurrentExceeded.Name = "lblCurrentExceeded";
            this.lblCurrentExceeded.Size = new System.Drawing.Size(53, 22);
            this.lblCurrentExceeded.TabIndex = 214;
            this.lblCurrentExceeded.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label34.Location = new System.Drawing.Point(11, 89);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(39, 15);
            this.label34.TabIndex = 205;
            this.label34.Text = "SOC:";
            // 
            // label255
            // 
            this.label255.AutoSize = true;
            this.label255.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label255.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label255.Location = new System.Drawing.Point(11, 114);
            this.label255.Name = "label255";
            this.label255.Size = new System.Drawing.Size(46, 15);
            this.label255.TabIndex = 203;
            this.label255.Text = "Other:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label25.Location = new System.Drawing.Point(11, 64);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(93, 15);
            this.label25.TabIndex = 202;
            this.label25.Text = "Temperature:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label24.Location = new System.Drawing.Point(11, 39);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(58, 15);
            this.label24.TabIndex = 201;
            this.label24.Text = "Current:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label23.Location = new System.Drawing.Point(11, 14);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(43, 15);
            this.label23.TabIndex = 200;
            this.label23.Text = "Cells:";
            // 
            // lblBmsFirmware2
            // 
            this.lblBmsFirmware2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.lblBmsFirmware2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBmsFirmware2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblBmsFirmware2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblBmsFirmware2.Location = new System.Drawing.Point(612, 227);
            this.lblBmsFirmware2.Name = "lblBmsFirmware2";
            this.lblBmsFirmware2.Size = new System.Drawing.Size(197, 25);
            this.lblBmsFirmware2.TabIndex = 192;
            this.lblBmsFirmware2.Text = "BMSM 401";
            this.lblBmsFirmware2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBmsFirmware1
            // 
            this.lblBmsFirmware1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.lblBmsFirmware1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBmsFirmware1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblBmsFirmware1.Location = new System.Drawing.Point(331, 227);
            this.lblBmsFirmware1.Name = "lblBmsFirmware1";
            this.lblBmsFirmware1.Size = new System.Drawing.Size(196, 25);
            this.lblBmsFirmware1.TabIndex = 191;
            this.lblBmsFirmware1.Text = "BMSM 400";
            this.lblBmsFirmware1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRun
            // 
            this.btnRun.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnRun.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnRun.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRun.Location = new System.Drawing.Point(157, 76);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(98, 46);
            this.btnRun.TabIndex = 190;
            this.btnRun.Text = "Run";
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // lblCellTemp7
            // 
            this.lblCellTemp7.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblCellTemp7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCellTemp7.Location = new System.Drawing.Point(728, 638);
            this.lblCellTemp7.Name = "lblCellTemp7";
            this.lblCellTemp7.Size = new System.Drawing.Size(60, 25);
            this.lblCellTemp7.TabIndex = 189;
            this.lblCellTemp7.Text = "N/A";
            this.lblCellTemp7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCellTemp5
            // 
            this.lblCellTemp5.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblCellTemp5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCellTemp5.Location = new System.Drawing.Point(598, 638);
            this.lblCellTemp5.Name = "lblCellTemp5";
            this.lblCellTemp5.Size = new System.Drawing.Size(60, 25);
            this.lblCellTemp5.TabIndex = 188;
            this.lblCellTemp5.Text = "N/A";
            this.lblCellTemp5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCellTemp3
            // 
            this.lblCellTemp3.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblCellTemp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCellTemp3.Location = new System.Drawing.Point(443, 638);
            this.lblCellTemp3.Name = "lblCellTemp3";
            this.lblCellTemp3.Size = new System.Drawing.Size(60, 25);
            this.lblCellTemp3.TabIndex = 187;
            this.lblCellTemp3.Text = "N/A";
            this.lblCellTemp3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCellTemp1
            // 
            this.lblCellTemp1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblCellTemp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCellTemp1.Location = new System.Drawing.Point(314, 638);
            this.lblCellTemp1.Name = "lblCellTemp1";
            this.lblCellTemp1.Size = new System.Drawing.Size(60, 25);
            this.lblCellTemp1.TabIndex = 186;
            this.lblCellTemp1.Text = "N/A";
            this.lblCellTemp1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = global::LiftPackMonitor.Properties.Resources.IxlaTra;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Location = new System.Drawing.Point(787, 6);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(300, 39);
            this.pictureBox2.TabIndex = 184;
            this.pictureBox2.TabStop = false;
            // 
            // lblBmsTemp2
            // 
            this.lblBmsTemp2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblBmsTemp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBmsTemp2.Location = new System.Drawing.Point(735, 313);
            this.lblBmsTemp2.Name = "lblBmsTemp2";
            this.lblBmsTemp2.Size = new System.Drawing.Size(52, 23);
            this.lblBmsTemp2.TabIndex = 183;
            this.lblBmsTemp2.Text = "N/A";
            this.lblBmsTemp2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblShunt5
            // 
            this.lblShunt5.BackColor = System.Drawing.Color.White;
            this.lblShunt5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShunt5.Location = new System.Drawing.Point(683, 265);
            this.lblShunt5.Name = "lblShunt5";
            this.lblShunt5.Size = new System.Drawing.Size(34, 20);
            this.lblShunt5.TabIndex = 182;
            this.lblShunt5.Text = "N/A";
            this.lblShunt5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblShunt6
            // 
            this.lblShunt6.BackColor = System.Drawing.Color.White;
            this.lblShunt6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShunt6.Location = new System.Drawing.Point(683, 290);
            this.lblShunt6.Name = "lblShunt6";
            this.lblShunt6.Size = new System.Drawing.Size(34, 20);
            this.lblShunt6.TabIndex = 181;
            this.lblShunt6.Text = "N/A";
            this.lblShunt6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblShunt7
            // 
            this.lblShunt7.BackColor = System.Drawing.Color.White;
            this.lblShunt7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShunt7.Location = new System.Drawing.Point(683, 315);
            this.lblShunt7.Name = "lblShunt7";
            this.lblShunt7.Size = new System.Drawing.Size(34, 20);
            this.lblShunt7.TabIndex = 180;
            this.lblShunt7.Text = "N/A";
            this.lblShunt7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblShunt8
            // 
            this.lblShunt8.BackColor = System.Drawing.Color.White;
            this.lblShunt8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShunt8.Location = new System.Drawing.Point(683, 340);
            this.lblShunt8.Name = "lblShunt8";
            this.lblShunt8.Size = new System.Drawing.Size(34, 20);
            this.lblShunt8.TabIndex = 179;
            this.lblShunt8.Text = "N/A";
            this.lblShunt8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label51.Location = new System.Drawing.Point(736, 277);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(45, 30);
            this.label51.TabIndex = 178;
            this.label51.Text = "Board\r\nTemp";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label54.Location = new System.Drawing.Point(621, 342);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(60, 15);
            this.label54.TabIndex = 177;
            this.label54.Text = "Shunt 8:";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label56.Location = new System.Drawing.Point(621, 316);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(60, 15);
            this.label56.TabIndex = 176;
            this.label56.Text = "Shunt 7:";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label58.Location = new System.Drawing.Point(621, 290);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(60, 15);
            this.label58.TabIndex = 175;
            this.label58.Text = "Shunt 6:";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label60.Location = new System.Drawing.Point(621, 264);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(60, 15);
            this.label60.TabIndex = 174;
            this.label60.Text = "Shunt 5:";
            // 
            // lblBmsTemp1
            // 
            this.lblBmsTemp1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblBmsTemp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBmsTemp1.Location = new System.Drawing.Point(454, 313);
            this.lblBmsTemp1.Name = "lblBmsTemp1";
            this.lblBmsTemp1.Size = new System.Drawing.Size(52, 23);
            this.lblBmsTemp1.TabIndex = 173;
            this.lblBmsTemp1.Text = "N/A";
            this.lblBmsTemp1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblShunt1
            // 
            this.lblShunt1.BackColor = System.Drawing.Color.White;
            this.lblShunt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShunt1.Location = new System.Drawing.Point(402, 263);
            this.lblShunt1.Name = "lblShunt1";
            this.lblShunt1.Size = new System.Drawing.Size(34, 20);
            this.lblShunt1.TabIndex = 172;
            this.lblShunt1.Text = "N/A";
            this.lblShunt1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblShunt2
            // 
            this.lblShunt2.BackColor = System.Drawing.Color.White;
            this.lblShunt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShunt2.Location = new System.Drawing.Point(402, 290);
            this.lblShunt2.Name = "lblShunt2";
            this.lblShunt2.Size = new System.Drawing.Size(34, 20);
            this.lblShunt2.TabIndex = 171;
            this.lblShunt2.Text = "N/A";
            this.lblShunt2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblShunt3
            // 
            this.lblShunt3.BackColor = System.Drawing.Color.White;
            this.lblShunt3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShunt3.Location = new System.Drawing.Point(402, 317);
            this.lblShunt3.Name = "lblShunt3";
            this.lblShunt3.Size = new System.Drawing.Size(34, 20);
            this.lblShunt3.TabIndex = 170;
            this.lblShunt3.Text = "N/A";
            this.lblShunt3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblShunt4
            // 
            this.lblShunt4.BackColor = System.Drawing.Color.White;
            this.lblShunt4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShunt4.Location = new System.Drawing.Point(402, 344);
            this.lblShunt4.Name = "lblShunt4";
            this.lblShunt4.Size = new System.Drawing.Size(34, 20);
            this.lblShunt4.TabIndex = 169;
            this.lblShunt4.Text = "N/A";
            this.lblShunt4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label55
            // 
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label55.Location = new System.Drawing.Point(340, 344);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(60, 20);
            this.label55.TabIndex = 168;
            this.label55.Text = "Shunt 4:";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label57.Location = new System.Drawing.Point(455, 277);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(45, 30);
            this.label57.TabIndex = 164;
            this.label57.Text = "Board\r\nTemp\r\n";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label59
            // 
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label59.Location = new System.Drawing.Point(340, 317);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(60, 20);
            this.label59.TabIndex = 167;
            this.label59.Text = "Shunt 3:";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label64
            // 
            this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label64.Location = new System.Drawing.Point(340, 290);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(60, 20);
            this.label64.TabIndex = 166;
            this.label64.Text = "Shunt 2:";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label66
            // 
            this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label66.Location = new System.Drawing.Point(340, 263);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(60, 20);
            this.label66.TabIndex = 165;
            this.label66.Text = "Shunt 1:";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCell8
            // 
            this.lblCell8.BackColor = System.Drawing.Color.White;
            this.lblCell8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell8.Location = new System.Drawing.Point(785, 536);
            this.lblCell8.Name = "lblCell8";
            this.lblCell8.Size = new System.Drawing.Size(60, 25);
            this.lblCell8.TabIndex = 163;
            this.lblCell8.Text = "N/A";
            this.lblCell8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCell7
            // 
            this.lblCell7.BackColor = System.Drawing.Color.White;
            this.lblCell7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell7.Location = new System.Drawing.Point(722, 536);
            this.lblCell7.Name = "lblCell7";
            this.lblCell7.Size = new System.Drawing.Size(60, 25);
            this.lblCell7.TabIndex = 162;
            this.lblCell7.Text = "N/A";
            this.lblCell7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCell6
            // 
            this.lblCell6.BackColor = System.Drawing.Color.White;
            this.lblCell6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell6.Location = new System.Drawing.Point(658, 536);
            this.lblCell6.Name = "lblCell6";
            this.lblCell6.Size = new System.Drawing.Size(60, 25);
            this.lblCell6.TabIndex = 161;
            this.lblCell6.Text = "N/A";
            this.lblCell6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCell5
            // 
            this.lblCell5.BackColor = System.Drawing.Color.White;
            this.lblCell5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell5.Location = new System.Drawing.Point(594, 536);
            this.lblCell5.Name = "lblCell5";
            this.lblCell5.Size = new System.Drawing.Size(60, 25);
            this.lblCell5.TabIndex = 160;
            this.lblCell5.Text = "N/A";
            this.lblCell5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCell4
            // 
            this.lblCell4.BackColor = System.Drawing.Color.White;
            this.lblCell4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell4.Location = new System.Drawing.Point(505, 536);
            this.lblCell4.Name = "lblCell4";
            this.lblCell4.Size = new System.Drawing.Size(60, 25);
            this.lblCell4.TabIndex = 159;
            this.lblCell4.Text = "N/A";
            this.lblCell4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCell3
            // 
            this.lblCell3.BackColor = System.Drawing.Color.White;
            this.lblCell3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell3.Location = new System.Drawing.Point(441, 536);
            this.lblCell3.Name = "lblCell3";
            this.lblCell3.Size = new System.Drawing.Size(60, 25);
            this.lblCell3.TabIndex = 158;
            this.lblCell3.Text = "N/A";
            this.lblCell3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCell2
            // 
            this.lblCell2.BackColor = System.Drawing.Color.White;
            this.lblCell2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell2.Location = new System.Drawing.Point(377, 536);
            this.lblCell2.Name = "lblCell2";
            this.lblCell2.Size = new System.Drawing.Size(60, 25);
            this.lblCell2.TabIndex = 157;
            this.lblCell2.Text = "N/A";
            this.lblCell2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCell1
            // 
            this.lblCell1.BackColor = System.Drawing.Color.White;
            this.lblCell1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell1.Location = new System.Drawing.Point(313, 536);
            this.lblCell1.Name = "lblCell1";
            this.lblCell1.Size = new System.Drawing.Size(60, 25);
            this.lblCell1.TabIndex = 156;
            this.lblCell1.Text = "N/A";
            this.lblCell1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.YellowGreen;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label16.Location = new System.Drawing.Point(790, 609);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(60, 25);
            this.label16.TabIndex = 155;
            this.label16.Text = "Cell 8";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label16.UseWaitCursor = true;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.YellowGreen;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label17.Location = new System.Drawing.Point(728, 609);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 25);
            this.label17.TabIndex = 154;
            this.label17.Text = "Cell 7";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.YellowGreen;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label18.Location = new System.Drawing.Point(660, 609);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 25);
            this.label18.TabIndex = 153;
            this.label18.Text = "Cell 6";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.YellowGreen;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label19.Location = new System.Drawing.Point(598, 609);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(60, 25);
            this.label19.TabIndex = 152;
            this.label19.Text = "Cell 5";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Cell4
            // 
            this.lbl_Cell4.BackColor = System.Drawing.Color.YellowGreen;
            this.lbl_Cell4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Cell4.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbl_Cell4.Location = new System.Drawing.Point(505, 608);
            this.lbl_Cell4.Name = "lbl_Cell4";
            this.lbl_Cell4.Size = new System.Drawing.Size(60, 25);
            this.lbl_Cell4.TabIndex = 151;
            this.lbl_Cell4.Text = "Cell 4";
            this.lbl_Cell4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Cell3
            // 
            this.lbl_Cell3.BackColor = System.Drawing.Color.YellowGreen;
            this.lbl_Cell3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Cell3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbl_Cell3.Location = new System.Drawing.Point(443, 608);
            this.lbl_Cell3.Name = "lbl_Cell3";
            this.lbl_Cell3.Size = new System.Drawing.Size(60, 25);
            this.lbl_Cell3.TabIndex = 150;
            this.lbl_Cell3.Text = "Cell 3";
            this.lbl_Cell3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Cell2
            // 
            this.lbl_Cell2.BackColor = System.Drawing.Color.YellowGreen;
            this.lbl_Cell2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Cell2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbl_Cell2.Location = new System.Drawing.Point(376, 608);
            this.lbl_Cell2.Name = "lbl_Cell2";
            this.lbl_Cell2.Size = new System.Drawing.Size(60, 25);
            this.lbl_Cell2.TabIndex = 149;
            this.lbl_Cell2.Text = "Cell 2";
            this.lbl_Cell2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Cell1
            // 
            this.lbl_Cell1.BackColor = System.Drawing.Color.YellowGreen;
            this.lbl_Cell1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Cell1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbl_Cell1.Location = new System.Drawing.Point(314, 608);
            this.lbl_Cell1.Name = "lbl_Cell1";
            this.lbl_Cell1.Size = new System.Drawing.Size(60, 25);
            this.lbl_Cell1.TabIndex = 148;
            this.lbl_Cell1.Text = "Cell 1";
            this.lbl_Cell1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBcmSocValue
            // 
            this.lblBcmSocValue.BackColor = System.Drawing.SystemColors.Window;
            this.lblBcmSocValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBcmSocValue.Location = new System.Drawing.Point(608, 90);
            this.lblBcmSocValue.Name = "lblBcmSocValue";
            this.lblBcmSocValue.Size = new System.Drawing.Size(180, 29);
            this.lblBcmSocValue.TabIndex = 118;
            this.lblBcmSocValue.Text = "SOC";
            this.lblBcmSocValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblContactorStatus);
            this.panel1.Controls.Add(this.lblChargerContactor);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.lblAcPresent);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.lblChargeInVoltage);
            this.panel1.Controls.Add(this.label43);
            this.panel1.Controls.Add(this.lblPackVoltageValue);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Location = new System.Drawing.Point(60, 252);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 145);
            this.panel1.TabIndex = 117;
            // 
            // lblContactorStatus
            // 
            this.lblContactorStatus.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblContactorStatus.Location = new System.Drawing.Point(132, 37);
            this.lblContactorStatus.Name = "lblContactorStatus";
            this.lblContactorStatus.Size = new System.Drawing.Size(60, 22);
            this.lblContactorStatus.TabIndex = 40;
            this.lblContactorStatus.Text = "N/A";
            this.lblContactorStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblChargerContactor
            // 
            this.lblChargerContactor.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblChargerContactor.Location = new System.Drawing.Point(132, 62);
            this.lblChargerContactor.Name = "lblChargerContactor";
            this.lblChargerContactor.Size = new System.Drawing.Size(60, 22);
            this.lblChargerContactor.TabIndex = 39;
            this.lblChargerContactor.Text = "N/A";
            this.lblChargerContactor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label27
            // 
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label27.Location = new System.Drawing.Point(3, 64);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(134, 18);
            this.label27.TabIndex = 38;
            this.label27.Text = "Charge Contactor :";
            // 
            // lblAcPresent
            // 
            this.lblAcPresent.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblAcPresent.Location = new System.Drawing.Point(132, 112);
            this.lblAcPresent.Name = "lblAcPresent";
            this.lblAcPresent.Size = new System.Drawing.Size(60, 22);
            this.lblAcPresent.TabIndex = 37;
            this.lblAcPresent.Text = "N/A";
            this.lblAcPresent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label21.Location = new System.Drawing.Point(3, 114);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(122, 18);
            this.label21.TabIndex = 36;
            this.label21.Text = "AC Plug:";
            // 
            // lblChargeInVoltage
            // 
            this.lblChargeInVoltage.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblChargeInVoltage.Location = new System.Drawing.Point(132, 87);
            this.lblChargeInVoltage.Name = "lblChargeInVoltage";
            this.lblChargeInVoltage.Size = new System.Drawing.Size(60, 22);
            this.lblChargeInVoltage.TabIndex = 35;
            this.lblChargeInVoltage.Text = "N/A";
            this.lblChargeInVoltage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label43
            // 
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label43.Location = new System.Drawing.Point(3, 89);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(123, 18);
            this.label43.TabIndex = 34;
            this.label43.Text = "Output Voltage:";
            // 
            // lblPackVoltageValue
            // 
            this.lblPackVoltageValue.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblPackVoltageValue.Location = new System.Drawing.Point(132, 12);
            this.lblPackVoltageValue.Name = "lblPackVoltageValue";
            this.lblPackVoltageValue.Size = new System.Drawing.Size(60, 22);
            this.lblPackVoltageValue.TabIndex = 32;
            this.lblPackVoltageValue.Text = "N/A";
            this.lblPackVoltageValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label15.Location = new System.Drawing.Point(3, 39);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(112, 18);
            this.label15.TabIndex = 26;
            this.label15.Text = "Main Contactor :";
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label30.Location = new System.Drawing.Point(3, 14);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(112, 18);
            this.label30.TabIndex = 24;
            this.label30.Text = "Pack Voltage :";
            // 
            // lblBCMCurrentValue
            // 
            this.lblBCMCurrentValue.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblBCMCurrentValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBCMCurrentValue.Location = new System.Drawing.Point(453, 135);
            this.lblBCMCurrentValue.Name = "lblBCMCurrentValue";
            this.lblBCMCurrentValue.Size = new System.Drawing.Size(100, 25);
            this.lblBCMCurrentValue.TabIndex = 116;
            this.lblBCMCurrentValue.Text = "N/A";
            this.lblBCMCurrentValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label32.Location = new System.Drawing.Point(336, 135);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(100, 25);
            this.label32.TabIndex = 115;
            this.label32.Text = "BCM Current";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBcmTempValue
            // 
            this.lblBcmTempValue.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblBcmTempValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBcmTempValue.Location = new System.Drawing.Point(453, 90);
            this.lblBcmTempValue.Name = "lblBcmTempValue";
            this.lblBcmTempValue.Size = new System.Drawing.Size(100, 25);
            this.lblBcmTempValue.TabIndex = 114;
            this.lblBcmTempValue.Text = "N/A";
            this.lblBcmTempValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label35
            // 
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label35.Location = new System.Drawing.Point(336, 90);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(100, 25);
            this.label35.TabIndex = 113;
            this.label35.Text = "BCM Temp ";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::LiftPackMonitor.Properties.Resources.GuiBackground;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(101, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(865, 658);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tpPackInformation);
            this.tabMain.Controls.Add(this.tpSocHistograms);
            this.tabMain.Controls.Add(this.tpPackHistograms);
            this.tabMain.Controls.Add(this.tpCellVoltageHistograms);
            this.tabMain.Controls.Add(this.tpCellTemperatureHistograms);
            this.tabMain.Controls.Add(this.tpDataGraph);
            this.tabMain.Controls.Add(this.tpAdvancedSettings);
            this.tabMain.Controls.Add(this.tpQuantum);
            this.tabMain.Controls.Add(this.tpTemperatureSettings);
            this.tabMain.Controls.Add(this.tpAdmin);
            this.tabMain.Controls.Add(this.tpFirmware);
            this.tabMain.Controls.Add(this.tpChargerControl);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabMain.Location = new System.Drawing.Point(0, 22);
            this.tabMain.Margin = new System.Windows.Forms.Padding(2);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(1135, 720);
            this.tabMain.TabIndex = 52;
            // 
            // CbBcmSelector
            // 
            this.CbBcmSelector.Enabled = false;
            this.CbBcmSelector.FormattingEnabled = true;
            this.CbBcmSelector.Items.AddRange(new object[] {
            "BCM 1C2",
            "BCM 102",
            "BCM 112",
            "BCM 122"});
            this.CbBcmSelector.Location = new System.Drawing.Point(94, 0);
            this.CbBcmSelector.Name = "CbBcmSelector";
            this.CbBcmSelector.Size = new System.Drawing.Size(86, 21);
            this.CbBcmSelector.TabIndex = 241;
            this.CbBcmSelector.Text = "BCM 1C2";
            this.CbBcmSelector.SelectedIndexChanged += new System.EventHandler(this.CbBcmSelector_SelectedIndexChanged);
            // 
            // tpChargerControl
            // 
            this.tpChargerControl.AutoScroll = true;
            this.tpChargerControl.Controls.Add(this.ucChargerControl);
            this.tpChargerControl.Location = new System.Drawing.Point(4, 22);
            this.tpChargerControl.Name = "tpChargerControl";
            this.tpChargerControl.Size = new System.Drawing.Size(1127, 694);
            this.tpChargerControl.TabIndex = 2;
            this.tpChargerControl.Text = "Charger Control";
            // 
            // ucChargerControl
            // 
            this.ucChargerControl.BackColor = System.Drawing.SystemColors.Control;
            this.ucChargerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucChargerControl.Location = new System.Drawing.Point(0, 0);
            this.ucChargerControl.Name = "ucChargerControl";
            this.ucChargerControl.Size = new System.Drawing.Size(1127, 694);
            this.ucChargerControl.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(1, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 242;
            this.label1.Text = "Connected To:";
            // 
            // tpQuantum
            // 
            this.tpQuantum.Controls.Add(this.ucQuantum);
            this.tpQuantum.Location = new System.Drawing.Point(4, 22);
            this.tpQuantum.Name = "tpQuantum";
            this.tpQuantum.Padding = new System.Windows.Forms.Padding(3);
            this.tpQuantum.Size = new System.Drawing.Size(1127, 694);
            this.tpQuantum.TabIndex = 11;
            this.tpQuantum.Text = "Quantum";
            this.tpQuantum.UseVisualStyleBackColor = true;
            // 
            // ucQuantum
            // 
            this.ucQuantum.Location = new System.Drawing.Point(0, 0);
            this.ucQuantum.Name = "ucQuantum";
            this.ucQuantum.Size = new System.Drawing.Size(1111, 646);
            this.ucQuantum.TabIndex = 0;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1135, 742);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.CbBcmSelector);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ValleVia - LiFT Pack";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.tpFirmware.ResumeLayout(false);
            this.tpAdmin.ResumeLayout(false);
            this.tpTemperatureSettings.ResumeLayout(false);
            this.tpAdvancedSettings.ResumeLayout(false);
            this.tpDataGraph.ResumeLayout(false);
            this.tpCellTemperatureHistograms.ResumeLayout(false);
            this.tpCellVoltageHistograms.ResumeLayout(false);
            this.tpPackHistograms.ResumeLayout(false);
            this.tpSocHistograms.ResumeLayout(false);
            this.tpPackInformation.ResumeLayout(false);
            this.tpPackInformation.PerformLayout();
            this.gbLeds.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tpChargerControl.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tpQuantum.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private IContainer components;
        private TabPage tpChargerControl;
        private ChargerControl ucChargerControl;
        private TabPage tpFirmware;
        private FirmwareUserControl ucFirmware;
        private TabPage tpAdmin;
        private AdminUserControl ucAdmin;
        private TabPage tpTemperatureSettings;
        private TemperatureSettingsUserControl ucTemperatureSettings;
        private TabPage tpAdvancedSettings;
        private AdvanceSettingsUserControl ucAdvanceSettingsTab;
        private TabPage tpDataGraph;
        private DataGraphUserControl dataGraphUserControl;
        private TabPage tpCellTemperatureHistograms;
        private CellTemperatureHistogramsUserControl ucCellTemperatureHistograms;
        private TabPage tpCellVoltageHistograms;
        private CellVoltageHistogramsUserControl ucCellVoltageHistograms;
        private TabPage tpPackHistograms;
        private CurrentTemperatureHistogramsUserControl ucCurrentTemperatureHistograms;
        private TabPage tpSocHistograms;
        private SocHistogramsUserControl ucSocHistograms;
        private TabPage tpPackInformation;
        private Label lblBcm1C2;
        private GroupBoxControlEx gbLeds;
        private Label lblLed1;
        private Label lblLed2;
        private Label lblLed3;
        private Label lblLed4;
        private Label lblLed5;
        private Label lblLed6;
        private RadioButton rdbBaudrate250;
        private RadioButton rdbBaudrate125;
        private GroupBox groupBox14;
        private Label lblTotalDischargeAmpHours;
        private Label label40;
        private Label lblTotalChargeAmpHours;
        private Label label44;
        private Button btnStop;
        private ProgressBar pbSOC;
        private PictureBox pictureBox3;
        private Label label38;
        private Label label37;
        private Label lblPackTitle;
        private Label label22;
        private Panel panel2;
        private Label lblChargingRequired;
        private Label lblServiceRequired;
        private Label lblTemperatureExceeded;
        private Label lblBalancingRequired;
        private Label lblCurrentExceeded;
        private Label label34;
        private Label label255;
        private Label label25;
        private Label label24;
        private Label label23;
        private Label lblBmsFirmware2;
        private Label lblBmsFirmware1;
        private Button btnRun;
        private Label lblCellTemp7;
        private Label lblCellTemp5;
        private Label lblCellTemp3;
        private Label lblCellTemp1;
        private PictureBox pictureBox2;
        private Label lblBmsTemp2;
        private Label lblShunt5;
        private Label lblShunt6;
        private Label lblShunt7;
        private Label lblShunt8;
        private Label label51;
        private Label label54;
        private Label label56;
        private Label label58;
        private Label label60;
        private Label lblBmsTemp1;
        private Label lblShunt1;
        private Label lblShunt2;
        private Label lblShunt3;
        private Label lblShunt4;
        private Label label55;
        private Label label57;
        private Label label59;
        private Label label64;
        private Label label66;
        private Label lblCell8;
        private Label lblCell7;
        private Label lblCell6;
        private Label lblCell5;
        private Label lblCell4;
        private Label lblCell3;
        private Label lblCell2;
        private Label lblCell1;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label lbl_Cell4;
        private Label lbl_Cell3;
        private Label lbl_Cell2;
        private Label lbl_Cell1;
        private Label lblBcmSocValue;
        private Panel panel1;
        private Label lblContactorStatus;
        private Label lblChargerContactor;
        private Label label27;
        private Label lblAcPresent;
        private Label label21;
        private Label lblChargeInVoltage;
        private Label label43;
        private Label lblPackVoltageValue;
        private Label label15;
        private Label label30;
        private Label lblBCMCurrentValue;
        private Label label32;
        private Label lblBcmTempValue;
        private Label label35;
        private PictureBox pictureBox1;
        private TabControl tabMain;
        private ComboBox CbBcmSelector;
        private Label lblCellTemp2;
        private Label lblCellTemp4;
        private Label lblCellTemp6;
        private Label lblCellTemp8;
        public List<uint> recievedIDs = new List<uint>();
        public List<uint> bannedIDs = new System.Collections.Generic.List<uint>() { };
        private Label label1;
        private TabPage tpQuantum;
        private QuantumUserControl ucQuantum;
    }
}
