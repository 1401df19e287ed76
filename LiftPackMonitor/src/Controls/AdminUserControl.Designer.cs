using System;
using System.Windows.Forms;

namespace LiftPackMonitor.Controls
{
    partial class AdminUserControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbChargeFlags = new System.Windows.Forms.GroupBox();
            this.lblIsBalance = new System.Windows.Forms.Label();
            this.lblCharging = new System.Windows.Forms.Label();
            this.lblCooldown = new System.Windows.Forms.Label();
            this.lblCharged = new System.Windows.Forms.Label();
            this.lblCellDrained = new System.Windows.Forms.Label();
            this.lblCellsCharged = new System.Windows.Forms.Label();
            this.lblCellOver = new System.Windows.Forms.Label();
            this.lblCellHigh = new System.Windows.Forms.Label();
            this.groupBoxControllerSettings = new System.Windows.Forms.GroupBox();
            this.cobCurrentSensor = new System.Windows.Forms.ComboBox();
            this.btnCurrentSensor = new System.Windows.Forms.Button();
            this.nudSlaveNodes = new System.Windows.Forms.NumericUpDown();
            this.btnSlaveNodes = new System.Windows.Forms.Button();
            this.cobPackType = new System.Windows.Forms.ComboBox();
            this.btnPackType = new System.Windows.Forms.Button();
            this.btnResetSettings = new System.Windows.Forms.Button();
            this.lblMaxDChrgSocTime = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.nudTopOffCellVoltage = new System.Windows.Forms.NumericUpDown();
            this.btnTopOffCellVoltage = new System.Windows.Forms.Button();
            this.btnSaveValues = new System.Windows.Forms.Button();
            this.btnWarningCellVoltage = new System.Windows.Forms.Button();
            this.lblSoc = new System.Windows.Forms.Label();
            this.nudWarningCellVoltage = new System.Windows.Forms.NumericUpDown();
            this.label36 = new System.Windows.Forms.Label();
            this.txtThermalCalibrationIndex = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtBoardTemp = new System.Windows.Forms.TextBox();
            this.lblWattHours = new System.Windows.Forms.Label();
            this.nudSerialNo = new System.Windows.Forms.NumericUpDown();
            this.txtStateOfCharge = new System.Windows.Forms.TextBox();
            this.btnStateOfCharge = new System.Windows.Forms.Button();
            this.lblAmpHours = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.lblZeroCurrent = new System.Windows.Forms.Label();
            this.nudBalanceVoltage = new System.Windows.Forms.NumericUpDown();
            this.nudZeroSocCellVoltage = new System.Windows.Forms.NumericUpDown();
            this.nud100SocCellVoltage = new System.Windows.Forms.NumericUpDown();
            this.nudMaxCellVoltage = new System.Windows.Forms.NumericUpDown();
            this.btnBalanceVoltage = new System.Windows.Forms.Button();
            this.btnMaxCellVoltage = new System.Windows.Forms.Button();
            this.nudLatch0SOCSet = new System.Windows.Forms.NumericUpDown();
            this.btnReportingMode = new System.Windows.Forms.Button();
            this.btnLatchZeroSocSet = new System.Windows.Forms.Button();
            this.label189 = new System.Windows.Forms.Label();
            this.chbLatch0SOCSet = new System.Windows.Forms.CheckBox();
            this.nudIgnoreCurrent = new System.Windows.Forms.NumericUpDown();
            this.btnSetIgnoreCurrent = new System.Windows.Forms.Button();
            this.btnZeroCurrent = new System.Windows.Forms.Button();
            this.txtParasiticDrain = new System.Windows.Forms.TextBox();
            this.cobTransducerValue = new System.Windows.Forms.ComboBox();
            this.btnSerialNo = new System.Windows.Forms.Button();
            this.btnParasiticDrain = new System.Windows.Forms.Button();
            this.btnTransducerValue = new System.Windows.Forms.Button();
            this.cobSensorPolarity = new System.Windows.Forms.ComboBox();
            this.btn100SocCellVoltage = new System.Windows.Forms.Button();
            this.btnZeroSocCellVoltage = new System.Windows.Forms.Button();
            this.btnSensorPolarity = new System.Windows.Forms.Button();
            this.txtPackCapacity = new System.Windows.Forms.TextBox();
            this.btnPackCapacity = new System.Windows.Forms.Button();
            this.timer_main_contactor_off = new System.Windows.Forms.Timer(this.components);
            this.timer_main_contactor_off_2 = new System.Windows.Forms.Timer(this.components);
            this.pnlBMSMs = new System.Windows.Forms.Panel();
            this.gbBMSMs = new System.Windows.Forms.GroupBox();
            this.gbBms3 = new LiftPackMonitor.Controls.GroupBoxControlEx();
            this.lblCellTemp12 = new System.Windows.Forms.Label();
            this.lblCellTemp10 = new System.Windows.Forms.Label();
            this.lblBmsTemp3 = new System.Windows.Forms.Label();
            this.lblCellTemp11 = new System.Windows.Forms.Label();
            this.lblCellTemp9 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblCell12 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lblCell11 = new System.Windows.Forms.Label();
            this.nudShuntValue12 = new System.Windows.Forms.NumericUpDown();
            this.lblCell10 = new System.Windows.Forms.Label();
            this.nudShuntValue11 = new System.Windows.Forms.NumericUpDown();
            this.nudShuntValue10 = new System.Windows.Forms.NumericUpDown();
            this.lblCell9 = new System.Windows.Forms.Label();
            this.nudShuntValue9 = new System.Windows.Forms.NumericUpDown();
            this.nudShuntDutyCycle3 = new System.Windows.Forms.NumericUpDown();
            this.btnShuntValue3 = new System.Windows.Forms.Button();
            this.btnShuntDutyCycle3 = new System.Windows.Forms.Button();
            this.chbUpdateAllShuntValues = new System.Windows.Forms.CheckBox();
            this.gbBms1 = new LiftPackMonitor.Controls.GroupBoxControlEx();
            this.lblCellTemp4 = new System.Windows.Forms.Label();
            this.lblCellTemp2 = new System.Windows.Forms.Label();
            this.lblBmsTemp1 = new System.Windows.Forms.Label();
            this.lblCellTemp3 = new System.Windows.Forms.Label();
            this.lblCellTemp1 = new System.Windows.Forms.Label();
            this.lblCell4 = new System.Windows.Forms.Label();
            this.lblCell3 = new System.Windows.Forms.Label();
            this.lblCell2 = new System.Windows.Forms.Label();
            this.lblCell1 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.nudShuntValue4 = new System.Windows.Forms.NumericUpDown();
            this.nudShuntDutyCycle1 = new System.Windows.Forms.NumericUpDown();
            this.nudShuntValue3 = new System.Windows.Forms.NumericUpDown();
            this.btnDutyCycle = new System.Windows.Forms.Button();
            this.nudShuntValue2 = new System.Windows.Forms.NumericUpDown();
            this.nudShuntValue1 = new System.Windows.Forms.NumericUpDown();
            this.btnShuntValue = new System.Windows.Forms.Button();
            this.gbBms2 = new LiftPackMonitor.Controls.GroupBoxControlEx();
            this.lblCellTemp8 = new System.Windows.Forms.Label();
            this.lblCellTemp6 = new System.Windows.Forms.Label();
            this.lblBmsTemp2 = new System.Windows.Forms.Label();
            this.lblCellTemp7 = new System.Windows.Forms.Label();
            this.lblCellTemp5 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.lblCell8 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.lblCell7 = new System.Windows.Forms.Label();
            this.nudShuntValue8 = new System.Windows.Forms.NumericUpDown();
            this.lblCell6 = new System.Windows.Forms.Label();
            this.nudShuntValue7 = new System.Windows.Forms.NumericUpDown();
            this.nudShuntValue6 = new System.Windows.Forms.NumericUpDown();
            this.lblCell5 = new System.Windows.Forms.Label();
            this.nudShuntValue5 = new System.Windows.Forms.NumericUpDown();
            this.nudShuntDutyCycle2 = new System.Windows.Forms.NumericUpDown();
            this.btnShuntValue2 = new System.Windows.Forms.Button();
            this.btnDutyCycle2 = new System.Windows.Forms.Button();
            this.groupBoxControlEx1 = new LiftPackMonitor.Controls.GroupBoxControlEx();
            this.btnSetSoftShort = new System.Windows.Forms.Button();
            this.btnSetCurrentProt = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblDischargeLong = new System.Windows.Forms.Label();
            this.nudSoftShortDischarge = new System.Windows.Forms.NumericUpDown();
            this.lblChargeLong = new System.Windows.Forms.Label();
            this.nudSoftShortCharge = new System.Windows.Forms.NumericUpDown();
            this.lblDischarge = new System.Windows.Forms.Label();
            this.nudCurrentDischarge = new System.Windows.Forms.NumericUpDown();
            this.lblCharge = new System.Windows.Forms.Label();
            this.nudCurrentCharge = new System.Windows.Forms.NumericUpDown();
            this.lbl2min = new System.Windows.Forms.Label();
            this.lbl10s = new System.Windows.Forms.Label();
            this.gbEwsSettings = new LiftPackMonitor.Controls.GroupBoxControlEx();
            this.lblEwsMode = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnSetEwsMode = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.lblEwsTimer = new System.Windows.Forms.Label();
            this.lblEwsTimout = new System.Windows.Forms.Label();
            this.lblEwsIntegritySignal = new System.Windows.Forms.Label();
            this.lblEwsState = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.gbLedTriggerLevels = new LiftPackMonitor.Controls.GroupBoxControlEx();
            this.lblLedTriggerLevel5 = new System.Windows.Forms.Label();
            this.lblLedTriggerLevel1 = new System.Windows.Forms.Label();
            this.lblLedTriggerLevel2 = new System.Windows.Forms.Label();
            this.lblLedTriggerLevel3 = new System.Windows.Forms.Label();
            this.lblLedTriggerLevel4 = new System.Windows.Forms.Label();
            this.lblLedTriggerLevel6 = new System.Windows.Forms.Label();
            this.label279 = new System.Windows.Forms.Label();
            this.label278 = new System.Windows.Forms.Label();
            this.label277 = new System.Windows.Forms.Label();
            this.label276 = new System.Windows.Forms.Label();
            this.label275 = new System.Windows.Forms.Label();
            this.label274 = new System.Windows.Forms.Label();
            this.txtLedTriggerLevel1 = new System.Windows.Forms.TextBox();
            this.txtLedTriggerLevel2 = new System.Windows.Forms.TextBox();
            this.txtLedTriggerLevel3 = new System.Windows.Forms.TextBox();
            this.txtLedTriggerLevel4 = new System.Windows.Forms.TextBox();
            this.txtLedTriggerLevel5 = new System.Windows.Forms.TextBox();
            this.txtLedTriggerLevel6 = new System.Windows.Forms.TextBox();
            this.SendLedTriggerLevelSettingsButton = new System.Windows.Forms.Button();
            this.gbLeds = new LiftPackMonitor.Controls.GroupBoxControlEx();
            this.lblLed1 = new System.Windows.Forms.Label();
            this.lblLed2 = new System.Windows.Forms.Label();
            this.lblLed3 = new System.Windows.Forms.Label();
            this.lblLed4 = new System.Windows.Forms.Label();
            this.lblLed5 = new System.Windows.Forms.Label();
            this.lblLed6 = new System.Windows.Forms.Label();
            this.gbDynamicShunting = new LiftPackMonitor.Controls.GroupBoxControlEx();
            this.lblDynamicShuntingState = new System.Windows.Forms.Label();
            this.btnSendDynamicShuntingSpec = new System.Windows.Forms.Button();
            this.txtShuntOffset = new System.Windows.Forms.TextBox();
            this.txtShuntNormalL = new System.Windows.Forms.TextBox();
            this.txtShuntRange = new System.Windows.Forms.TextBox();
            this.txtShuntLowLevel = new System.Windows.Forms.TextBox();
            this.txtShuntHighLevel = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.cobDynamicShuntingMode = new System.Windows.Forms.ComboBox();
            this.btnSetDynamicShunting = new System.Windows.Forms.Button();
            this.gbDtcCount = new LiftPackMonitor.Controls.GroupBoxControlEx();
            this.btnClearDtcs = new System.Windows.Forms.Button();
            this.lblDtcVlt = new System.Windows.Forms.Label();
            this.lblDtcCur = new System.Windows.Forms.Label();
            this.lblDtcTmp = new System.Windows.Forms.Label();
            this.lblDtcHrd = new System.Windows.Forms.Label();
            this.lblDtcSoc = new System.Windows.Forms.Label();
            this.lblDtcChr = new System.Windows.Forms.Label();
            this.gbReportingMode = new LiftPackMonitor.Controls.GroupBoxControlEx();
            this.cmbx_integration_selection = new System.Windows.Forms.ComboBox();
            this.chk_awake_onoff = new System.Windows.Forms.CheckBox();
            this.btnReportingOn = new System.Windows.Forms.Button();
            this.btnReportingOff = new System.Windows.Forms.Button();
            this.gbSleepSettings = new LiftPackMonitor.Controls.GroupBoxControlEx();
            this.btnWakeUp = new System.Windows.Forms.Button();
            this.lblSleepTimeoutCounter = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.nudSleepTimeoutAboveThreshold = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSleepTimeoutBelowThreshold = new System.Windows.Forms.Label();
            this.lblSleepVoltageThreshold = new System.Windows.Forms.Label();
            this.lblSleepTimeoutAboveThreshold = new System.Windows.Forms.Label();
            this.lblPackInUse = new System.Windows.Forms.Label();
            this.lblSleepModeState = new System.Windows.Forms.Label();
            this.nudSleepVoltageThreshold = new System.Windows.Forms.NumericUpDown();
            this.nudSleepTimeoutBelowThreshold = new System.Windows.Forms.NumericUpDown();
            this.btnSendSleepSettings = new System.Windows.Forms.Button();
            this.cbxSleepModes = new System.Windows.Forms.ComboBox();
            this.gbChargeRelay = new LiftPackMonitor.Controls.GroupBoxControlEx();
            this.chbTruckAcLockout = new System.Windows.Forms.CheckBox();
            this.label80 = new System.Windows.Forms.Label();
            this.lblChargeInVoltage = new System.Windows.Forms.Label();
            this.lblIsAcDetected = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.lblChargeRelayManualStatus = new System.Windows.Forms.Label();
            this.btnChargeRelayOpen = new System.Windows.Forms.Button();
            this.btnChargeRelayClose = new System.Windows.Forms.Button();
            this.chbChargeRelayManualMode = new System.Windows.Forms.CheckBox();
            this.gbMainContactor = new LiftPackMonitor.Controls.GroupBoxControlEx();
            this.lblMainContactorCycleCountValue = new System.Windows.Forms.Label();
            this.lblMainContactorCycleCount = new System.Windows.Forms.Label();
            this.lblMainContactorStatus = new System.Windows.Forms.Label();
            this.btnSetManualOptoOff = new System.Windows.Forms.Button();
            this.btnSetManualOptoOn = new System.Windows.Forms.Button();
            this.chbMainContactorManualMode = new System.Windows.Forms.CheckBox();
            this.gbBuzzerSettings = new LiftPackMonitor.Controls.GroupBoxControlEx();
            this.label42 = new System.Windows.Forms.Label();
            this.nudSOCtriggerlevel = new System.Windows.Forms.NumericUpDown();
            this.label198 = new System.Windows.Forms.Label();
            this.label197 = new System.Windows.Forms.Label();
            this.btnBeeperSetting = new System.Windows.Forms.Button();
            this.nudBeepsPerSecond = new System.Windows.Forms.NumericUpDown();
            this.nudBeeperDuration = new System.Windows.Forms.NumericUpDown();
            this.gbChargeFlags.SuspendLayout();
            this.groupBoxControllerSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSlaveNodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTopOffCellVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarningCellVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSerialNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBalanceVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZeroSocCellVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud100SocCellVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxCellVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLatch0SOCSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIgnoreCurrent)).BeginInit();
            this.pnlBMSMs.SuspendLayout();
            this.gbBMSMs.SuspendLayout();
            this.gbBms3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntDutyCycle3)).BeginInit();
            this.gbBms1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntDutyCycle1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue1)).BeginInit();
            this.gbBms2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntDutyCycle2)).BeginInit();
            this.groupBoxControlEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSoftShortDischarge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSoftShortCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrentDischarge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrentCharge)).BeginInit();
            this.gbEwsSettings.SuspendLayout();
            this.gbLedTriggerLevels.SuspendLayout();
            this.gbLeds.SuspendLayout();
            this.gbDynamicShunting.SuspendLayout();
            this.gbDtcCount.SuspendLayout();
            this.gbReportingMode.SuspendLayout();
            this.gbSleepSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSleepTimeoutAboveThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSleepVoltageThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSleepTimeoutBelowThreshold)).BeginInit();
            this.gbChargeRelay.SuspendLayout();
            this.gbMainContactor.SuspendLayout();
            this.gbBuzzerSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSOCtriggerlevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBeepsPerSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBeeperDuration)).BeginInit();
            this.SuspendLayout();
            // 
            // gbChargeFlags
            // 
            this.gbChargeFlags.Controls.Add(this.lblIsBalance);
            this.gbChargeFlags.Controls.Add(this.lblCharging);
            this.gbChargeFlags.Controls.Add(this.lblCooldown);
            this.gbChargeFlags.Controls.Add(this.lblCharged);
            this.gbChargeFlags.Controls.Add(this.lblCellDrained);
            this.gbChargeFlags.Controls.Add(this.lblCellsCharged);
            this.gbChargeFlags.Controls.Add(this.lblCellOver);
            this.gbChargeFlags.Controls.Add(this.lblCellHigh);
            this.gbChargeFlags.Location = new System.Drawing.Point(1100, 477);
            this.gbChargeFlags.Name = "gbChargeFlags";
            this.gbChargeFlags.Size = new System.Drawing.Size(85, 187);
            this.gbChargeFlags.TabIndex = 234;
            this.gbChargeFlags.TabStop = false;
            this.gbChargeFlags.Text = "Charge Flags";
            this.gbChargeFlags.Visible = false;
            // 
            // lblIsBalance
            // 
            this.lblIsBalance.AutoSize = true;
            this.lblIsBalance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblIsBalance.Location = new System.Drawing.Point(14, 161);
            this.lblIsBalance.Name = "lblIsBalance";
            this.lblIsBalance.Size = new System.Drawing.Size(46, 13);
            this.lblIsBalance.TabIndex = 99;
            this.lblIsBalance.Tag = "0";
            this.lblIsBalance.Text = "Balance";
            // 
            // lblCharging
            // 
            this.lblCharging.AutoSize = true;
            this.lblCharging.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblCharging.Location = new System.Drawing.Point(14, 141);
            this.lblCharging.Name = "lblCharging";
            this.lblCharging.Size = new System.Drawing.Size(49, 13);
            this.lblCharging.TabIndex = 98;
            this.lblCharging.Tag = "1";
            this.lblCharging.Text = "Charging";
            // 
            // lblCooldown
            // 
            this.lblCooldown.AutoSize = true;
            this.lblCooldown.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblCooldown.Location = new System.Drawing.Point(14, 121);
            this.lblCooldown.Name = "lblCooldown";
            this.lblCooldown.Size = new System.Drawing.Size(54, 13);
            this.lblCooldown.TabIndex = 78;
            this.lblCooldown.Tag = "2";
            this.lblCooldown.Text = "Cooldown";
            // 
            // lblCharged
            // 
            this.lblCharged.AutoSize = true;
            this.lblCharged.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblCharged.Location = new System.Drawing.Point(14, 101);
            this.lblCharged.Name = "lblCharged";
            this.lblCharged.Size = new System.Drawing.Size(47, 13);
            this.lblCharged.TabIndex = 77;
            this.lblCharged.Tag = "3";
            this.lblCharged.Text = "Charged";
            // 
            // lblCellDrained
            // 
            this.lblCellDrained.AutoSize = true;
            this.lblCellDrained.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblCellDrained.Location = new System.Drawing.Point(14, 81);
            this.lblCellDrained.Name = "lblCellDrained";
            this.lblCellDrained.Size = new System.Drawing.Size(64, 13);
            this.lblCellDrained.TabIndex = 76;
            this.lblCellDrained.Tag = "4";
            this.lblCellDrained.Text = "Cell Drained";
            // 
            // lblCellsCharged
            // 
            this.lblCellsCharged.AutoSize = true;
            this.lblCellsCharged.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblCellsCharged.Location = new System.Drawing.Point(14, 61);
            this.lblCellsCharged.Name = "lblCellsCharged";
            this.lblCellsCharged.Size = new System.Drawing.Size(67, 13);
            this.lblCellsCharged.TabIndex = 75;
            this.lblCellsCharged.Tag = "5";
            this.lblCellsCharged.Text = "Cell Charged";
            // 
            // lblCellOver
            // 
            this.lblCellOver.AutoSize = true;
            this.lblCellOver.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblCellOver.Location = new System.Drawing.Point(14, 41);
            this.lblCellOver.Name = "lblCellOver";
            this.lblCellOver.Size = new System.Drawing.Size(50, 13);
            this.lblCellOver.TabIndex = 74;
            this.lblCellOver.Tag = "6";
            this.lblCellOver.Text = "Cell Over";
            // 
            // lblCellHigh
            // 
            this.lblCellHigh.AutoSize = true;
            this.lblCellHigh.BackColor = System.Drawing.Color.Transparent;
            this.lblCellHigh.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblCellHigh.Location = new System.Drawing.Point(14, 21);
            this.lblCellHigh.Name = "lblCellHigh";
            this.lblCellHigh.Size = new System.Drawing.Size(49, 13);
            this.lblCellHigh.TabIndex = 73;
            this.lblCellHigh.Tag = "7";
            this.lblCellHigh.Text = "Cell High";
            // 
            // groupBoxControllerSettings
            // 
            this.groupBoxControllerSettings.Controls.Add(this.cobCurrentSensor);
            this.groupBoxControllerSettings.Controls.Add(this.btnCurrentSensor);
            this.groupBoxControllerSettings.Controls.Add(this.nudSlaveNodes);
            this.groupBoxControllerSettings.Controls.Add(this.btnSlaveNodes);
            this.groupBoxControllerSettings.Controls.Add(this.cobPackType);
            this.groupBoxControllerSettings.Controls.Add(this.btnPackType);
            this.groupBoxControllerSettings.Controls.Add(this.btnResetSettings);
            this.groupBoxControllerSettings.Controls.Add(this.lblMaxDChrgSocTime);
            this.groupBoxControllerSettings.Controls.Add(this.label1);
            this.groupBoxControllerSettings.Controls.Add(this.nudTopOffCellVoltage);
            this.groupBoxControllerSettings.Controls.Add(this.btnTopOffCellVoltage);
            this.groupBoxControllerSettings.Controls.Add(this.btnSaveValues);
            this.groupBoxControllerSettings.Controls.Add(this.btnWarningCellVoltage);
            this.groupBoxControllerSettings.Controls.Add(this.lblSoc);
            this.groupBoxControllerSettings.Controls.Add(this.nudWarningCellVoltage);
            this.groupBoxControllerSettings.Controls.Add(this.label36);
            this.groupBoxControllerSettings.Controls.Add(this.txtThermalCalibrationIndex);
            this.groupBoxControllerSettings.Controls.Add(this.label31);
            this.groupBoxControllerSettings.Controls.Add(this.txtBoardTemp);
            this.groupBoxControllerSettings.Controls.Add(this.lblWattHours);
            this.groupBoxControllerSettings.Controls.Add(this.nudSerialNo);
            this.groupBoxControllerSettings.Controls.Add(this.txtStateOfCharge);
            this.groupBoxControllerSettings.Controls.Add(this.btnStateOfCharge);
            this.groupBoxControllerSettings.Controls.Add(this.lblAmpHours);
            this.groupBoxControllerSettings.Controls.Add(this.label29);
            this.groupBoxControllerSettings.Controls.Add(this.lblZeroCurrent);
            this.groupBoxControllerSettings.Controls.Add(this.nudBalanceVoltage);
            this.groupBoxControllerSettings.Controls.Add(this.nudZeroSocCellVoltage);
            this.groupBoxControllerSettings.Controls.Add(this.nud100SocCellVoltage);
            this.groupBoxControllerSettings.Controls.Add(this.nudMaxCellVoltage);
            this.groupBoxControllerSettings.Controls.Add(this.btnBalanceVoltage);
            this.groupBoxControllerSettings.Controls.Add(this.btnMaxCellVoltage);
            this.groupBoxControllerSettings.Controls.Add(this.nudLatch0SOCSet);
            this.groupBoxControllerSettings.Controls.Add(this.btnReportingMode);
            this.groupBoxControllerSettings.Controls.Add(this.btnLatchZeroSocSet);
            this.groupBoxControllerSettings.Controls.Add(this.label189);
            this.groupBoxControllerSettings.Controls.Add(this.chbLatch0SOCSet);
            this.groupBoxControllerSettings.Controls.Add(this.nudIgnoreCurrent);
            this.groupBoxControllerSettings.Controls.Add(this.btnSetIgnoreCurrent);
            this.groupBoxControllerSettings.Controls.Add(this.btnZeroCurrent);
            this.groupBoxControllerSettings.Controls.Add(this.txtParasiticDrain);
            this.groupBoxControllerSettings.Controls.Add(this.cobTransducerValue);
            this.groupBoxControllerSettings.Controls.Add(this.btnSerialNo);
            this.groupBoxControllerSettings.Controls.Add(this.btnParasiticDrain);
            this.groupBoxControllerSettings.Controls.Add(this.btnTransducerValue);
            this.groupBoxControllerSettings.Controls.Add(this.cobSensorPolarity);
            this.groupBoxControllerSettings.Controls.Add(this.btn100SocCellVoltage);
            this.groupBoxControllerSettings.Controls.Add(this.btnZeroSocCellVoltage);
            this.groupBoxControllerSettings.Controls.Add(this.btnSensorPolarity);
            this.groupBoxControllerSettings.Controls.Add(this.txtPackCapacity);
            this.groupBoxControllerSettings.Controls.Add(this.btnPackCapacity);
            this.groupBoxControllerSettings.Location = new System.Drawing.Point(10, 6);
            this.groupBoxControllerSettings.Name = "groupBoxControllerSettings";
            this.groupBoxControllerSettings.Size = new System.Drawing.Size(347, 684);
            this.groupBoxControllerSettings.TabIndex = 228;
            this.groupBoxControllerSettings.TabStop = false;
            this.groupBoxControllerSettings.Text = "Controller Settings";
            // 
            // cobCurrentSensor
            // 
            this.cobCurrentSensor.FormattingEnabled = true;
            this.cobCurrentSensor.Items.AddRange(new object[] {
            "HASS",
            "Internal",
            "CCS"});
            this.cobCurrentSensor.Location = new System.Drawing.Point(180, 442);
            this.cobCurrentSensor.Name = "cobCurrentSensor";
            this.cobCurrentSensor.Size = new System.Drawing.Size(115, 21);
            this.cobCurrentSensor.TabIndex = 144;
            // 
            // btnCurrentSensor
            // 
            this.btnCurrentSensor.Location = new System.Drawing.Point(24, 440);
            this.btnCurrentSensor.Name = "btnCurrentSensor";
            this.btnCurrentSensor.Size = new System.Drawing.Size(144, 23);
            this.btnCurrentSensor.TabIndex = 143;
            this.btnCurrentSensor.Text = "Current Sensor";
            this.btnCurrentSensor.UseVisualStyleBackColor = true;
            this.btnCurrentSensor.Click += new System.EventHandler(this.BtnCurrentSensor_Click);
            // 
            // nudSlaveNodes
            // 
            this.nudSlaveNodes.Increment = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudSlaveNodes.Location = new System.Drawing.Point(179, 212);
            this.nudSlaveNodes.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudSlaveNodes.Name = "nudSlaveNodes";
            this.nudSlaveNodes.Size = new System.Drawing.Size(115, 20);
            this.nudSlaveNodes.TabIndex = 142;
            // 
            // btnSlaveNodes
            // 
            this.btnSlaveNodes.Location = new System.Drawing.Point(24, 212);
            this.btnSlaveNodes.Name = "btnSlaveNodes";
            this.btnSlaveNodes.Size = new System.Drawing.Size(144, 23);
            this.btnSlaveNodes.TabIndex = 141;
            this.btnSlaveNodes.Text = "Slave Nodes";
            this.btnSlaveNodes.UseVisualStyleBackColor = true;
            this.btnSlaveNodes.Click += new System.EventHandler(this.BtnSlaveNodes_Click);
            // 
            // cobPackType
            // 
            this.cobPackType.FormattingEnabled = true;
            this.cobPackType.Items.AddRange(new object[] {
            "S8",
            "M24",
            "X48",
            "M36",
            "X36",
            "L48",
            "C48"});
            this.cobPackType.Location = new System.Drawing.Point(179, 130);
            this.cobPackType.Name = "cobPackType";
            this.cobPackType.Size = new System.Drawing.Size(116, 21);
            this.cobPackType.TabIndex = 140;
            // 
            // btnPackType
            // 
            this.btnPackType.Location = new System.Drawing.Point(24, 129);
            this.btnPackType.Name = "btnPackType";
            this.btnPackType.Size = new System.Drawing.Size(144, 23);
            this.btnPackType.TabIndex = 139;
            this.btnPackType.Text = "Pack Type";
            this.btnPackType.UseVisualStyleBackColor = true;
            this.btnPackType.Click += new System.EventHandler(this.BtnPackType_Click);
            // 
            // btnResetSettings
            // 
            this.btnResetSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnResetSettings.Location = new System.Drawing.Point(97, 54);
            this.btnResetSettings.Name = "btnResetSettings";
            this.btnResetSettings.Size = new System.Drawing.Size(153, 34);
            this.btnResetSettings.TabIndex = 138;
            this.btnResetSettings.Text = "Reset Settings";
            this.btnResetSettings.UseVisualStyleBackColor = true;
            this.btnResetSettings.Click += new System.EventHandler(this.btnResetSettings_Click);
            // 
            // lblMaxDChrgSocTime
            // 
            this.lblMaxDChrgSocTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblMaxDChrgSocTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMaxDChrgSocTime.Location = new System.Drawing.Point(180, 654);
            this.lblMaxDChrgSocTime.Name = "lblMaxDChrgSocTime";
            this.lblMaxDChrgSocTime.Size = new System.Drawing.Size(60, 22);
            this.lblMaxDChrgSocTime.TabIndex = 137;
            this.lblMaxDChrgSocTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Gainsboro;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(24, 654);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 23);
            this.label1.TabIndex = 136;
            this.label1.Text = "Max D/Chg SOC Time";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTopOffCellVoltage
            // 
            this.nudTopOffCellVoltage.DecimalPlaces = 2;
            this.nudTopOffCellVoltage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTopOffCellVoltage.Location = new System.Drawing.Point(180, 246);
            this.nudTopOffCellVoltage.Maximum = new decimal(new int[] {
            455,
            0,
            0,
            131072});
            this.nudTopOffCellVoltage.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            this.nudTopOffCellVoltage.Name = "nudTopOffCellVoltage";
            this.nudTopOffCellVoltage.Size = new System.Drawing.Size(60, 20);
            this.nudTopOffCellVoltage.TabIndex = 135;
            this.nudTopOffCellVoltage.Value = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            // 
            // btnTopOffCellVoltage
            // 
            this.btnTopOffCellVoltage.Location = new System.Drawing.Point(24, 245);
            this.btnTopOffCellVoltage.Name = "btnTopOffCellVoltage";
            this.btnTopOffCellVoltage.Size = new System.Drawing.Size(144, 23);
            this.btnTopOffCellVoltage.TabIndex = 134;
            this.btnTopOffCellVoltage.Text = "Top-Off Cell Voltage";
            this.btnTopOffCellVoltage.UseVisualStyleBackColor = true;
            this.btnTopOffCellVoltage.Click += new System.EventHandler(this.btnTopOffCellVoltage_Click);
            // 
            // btnSaveValues
            // 
            this.btnSaveValues.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveValues.Location = new System.Drawing.Point(180, 16);
            this.btnSaveValues.Name = "btnSaveValues";
            this.btnSaveValues.Size = new System.Drawing.Size(144, 35);
            this.btnSaveValues.TabIndex = 133;
            this.btnSaveValues.Text = "Save Values";
            this.btnSaveValues.UseVisualStyleBackColor = true;
            this.btnSaveValues.Click += new System.EventHandler(this.btnSaveValues_Click);
            // 
            // btnWarningCellVoltage
            // 
            this.btnWarningCellVoltage.Location = new System.Drawing.Point(24, 348);
            this.btnWarningCellVoltage.Name = "btnWarningCellVoltage";
            this.btnWarningCellVoltage.Size = new System.Drawing.Size(144, 23);
            this.btnWarningCellVoltage.TabIndex = 132;
            this.btnWarningCellVoltage.Text = "Warning Cell Voltage";
            this.btnWarningCellVoltage.UseVisualStyleBackColor = true;
            this.btnWarningCellVoltage.Click += new System.EventHandler(this.btnWarningCellVoltage_Click);
            // 
            // lblSoc
            // 
            this.lblSoc.AutoSize = true;
            this.lblSoc.Location = new System.Drawing.Point(240, 603);
            this.lblSoc.Name = "lblSoc";
            this.lblSoc.Size = new System.Drawing.Size(19, 13);
            this.lblSoc.TabIndex = 131;
            this.lblSoc.Text = "80";
            // 
            // nudWarningCellVoltage
            // 
            this.nudWarningCellVoltage.DecimalPlaces = 2;
            this.nudWarningCellVoltage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudWarningCellVoltage.Location = new System.Drawing.Point(180, 349);
            this.nudWarningCellVoltage.Maximum = new decimal(new int[] {
            455,
            0,
            0,
            131072});
            this.nudWarningCellVoltage.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            this.nudWarningCellVoltage.Name = "nudWarningCellVoltage";
            this.nudWarningCellVoltage.Size = new System.Drawing.Size(60, 20);
            this.nudWarningCellVoltage.TabIndex = 130;
            this.nudWarningCellVoltage.Value = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(285, 404);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(25, 13);
            this.label36.TabIndex = 129;
            this.label36.Text = "IDX";
            // 
            // txtThermalCalibrationIndex
            // 
            this.txtThermalCalibrationIndex.Location = new System.Drawing.Point(312, 400);
            this.txtThermalCalibrationIndex.Name = "txtThermalCalibrationIndex";
            this.txtThermalCalibrationIndex.Size = new System.Drawing.Size(28, 20);
            this.txtThermalCalibrationIndex.TabIndex = 128;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(273, 423);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(37, 13);
            this.label31.TabIndex = 127;
            this.label31.Text = "TEMP";
            // 
            // txtBoardTemp
            // 
            this.txtBoardTemp.Location = new System.Drawing.Point(312, 420);
            this.txtBoardTemp.Name = "txtBoardTemp";
            this.txtBoardTemp.Size = new System.Drawing.Size(28, 20);
            this.txtBoardTemp.TabIndex = 126;
            // 
            // lblWattHours
            // 
            this.lblWattHours.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblWattHours.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblWattHours.Location = new System.Drawing.Point(247, 627);
            this.lblWattHours.Name = "lblWattHours";
            this.lblWattHours.Size = new System.Drawing.Size(60, 22);
            this.lblWattHours.TabIndex = 125;
            this.lblWattHours.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nudSerialNo
            // 
            this.nudSerialNo.Location = new System.Drawing.Point(180, 104);
            this.nudSerialNo.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.nudSerialNo.Name = "nudSerialNo";
            this.nudSerialNo.Size = new System.Drawing.Size(115, 20);
            this.nudSerialNo.TabIndex = 124;
            // 
            // txtStateOfCharge
            // 
            this.txtStateOfCharge.Location = new System.Drawing.Point(180, 600);
            this.txtStateOfCharge.Name = "txtStateOfCharge";
            this.txtStateOfCharge.Size = new System.Drawing.Size(54, 20);
            this.txtStateOfCharge.TabIndex = 123;
            // 
            // btnStateOfCharge
            // 
            this.btnStateOfCharge.Location = new System.Drawing.Point(24, 599);
            this.btnStateOfCharge.Name = "btnStateOfCharge";
            this.btnStateOfCharge.Size = new System.Drawing.Size(144, 23);
            this.btnStateOfCharge.TabIndex = 122;
            this.btnStateOfCharge.Text = "State of Charge (%)";
            this.btnStateOfCharge.UseVisualStyleBackColor = true;
            this.btnStateOfCharge.Click += new System.EventHandler(this.btnStateOfCharge_Click);
            // 
            // lblAmpHours
            // 
            this.lblAmpHours.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblAmpHours.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAmpHours.Location = new System.Drawing.Point(180, 627);
            this.lblAmpHours.Name = "lblAmpHours";
            this.lblAmpHours.Size = new System.Drawing.Size(60, 22);
            this.lblAmpHours.TabIndex = 121;
            this.lblAmpHours.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Gainsboro;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(24, 627);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(140, 23);
            this.label29.TabIndex = 120;
            this.label29.Text = "Remaining Capacity";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblZeroCurrent
            // 
            this.lblZeroCurrent.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblZeroCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZeroCurrent.Location = new System.Drawing.Point(180, 407);
            this.lblZeroCurrent.Name = "lblZeroCurrent";
            this.lblZeroCurrent.Size = new System.Drawing.Size(89, 25);
            this.lblZeroCurrent.TabIndex = 117;
            this.lblZeroCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nudBalanceVoltage
            // 
            this.nudBalanceVoltage.DecimalPlaces = 2;
            this.nudBalanceVoltage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudBalanceVoltage.Location = new System.Drawing.Point(180, 296);
            this.nudBalanceVoltage.Maximum = new decimal(new int[] {
            455,
            0,
            0,
            131072});
            this.nudBalanceVoltage.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            this.nudBalanceVoltage.Name = "nudBalanceVoltage";
            this.nudBalanceVoltage.Size = new System.Drawing.Size(60, 20);
            this.nudBalanceVoltage.TabIndex = 119;
            this.nudBalanceVoltage.Value = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            // 
            // nudZeroSocCellVoltage
            // 
            this.nudZeroSocCellVoltage.DecimalPlaces = 2;
            this.nudZeroSocCellVoltage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudZeroSocCellVoltage.Location = new System.Drawing.Point(180, 374);
            this.nudZeroSocCellVoltage.Maximum = new decimal(new int[] {
            455,
            0,
            0,
            131072});
            this.nudZeroSocCellVoltage.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            this.nudZeroSocCellVoltage.Name = "nudZeroSocCellVoltage";
            this.nudZeroSocCellVoltage.Size = new System.Drawing.Size(60, 20);
            this.nudZeroSocCellVoltage.TabIndex = 118;
            this.nudZeroSocCellVoltage.Value = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            // 
            // nud100SocCellVoltage
            // 
            this.nud100SocCellVoltage.DecimalPlaces = 2;
            this.nud100SocCellVoltage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nud100SocCellVoltage.Location = new System.Drawing.Point(180, 322);
            this.nud100SocCellVoltage.Maximum = new decimal(new int[] {
            455,
            0,
            0,
            131072});
            this.nud100SocCellVoltage.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            this.nud100SocCellVoltage.Name = "nud100SocCellVoltage";
            this.nud100SocCellVoltage.Size = new System.Drawing.Size(60, 20);
            this.nud100SocCellVoltage.TabIndex = 117;
            this.nud100SocCellVoltage.Value = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            // 
            // nudMaxCellVoltage
            // 
            this.nudMaxCellVoltage.DecimalPlaces = 2;
            this.nudMaxCellVoltage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudMaxCellVoltage.Location = new System.Drawing.Point(180, 270);
            this.nudMaxCellVoltage.Maximum = new decimal(new int[] {
            455,
            0,
            0,
            131072});
            this.nudMaxCellVoltage.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            this.nudMaxCellVoltage.Name = "nudMaxCellVoltage";
            this.nudMaxCellVoltage.Size = new System.Drawing.Size(60, 20);
            this.nudMaxCellVoltage.TabIndex = 101;
            this.nudMaxCellVoltage.Value = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            // 
            // btnBalanceVoltage
            // 
            this.btnBalanceVoltage.Location = new System.Drawing.Point(24, 295);
            this.btnBalanceVoltage.Name = "btnBalanceVoltage";
            this.btnBalanceVoltage.Size = new System.Drawing.Size(144, 23);
            this.btnBalanceVoltage.TabIndex = 116;
            this.btnBalanceVoltage.Text = "Balance Voltage";
            this.btnBalanceVoltage.UseVisualStyleBackColor = true;
            this.btnBalanceVoltage.Click += new System.EventHandler(this.btnBalanceCellVoltage_Click);
            // 
            // btnMaxCellVoltage
            // 
            this.btnMaxCellVoltage.Location = new System.Drawing.Point(24, 269);
            this.btnMaxCellVoltage.Name = "btnMaxCellVoltage";
            this.btnMaxCellVoltage.Size = new System.Drawing.Size(144, 23);
            this.btnMaxCellVoltage.TabIndex = 113;
            this.btnMaxCellVoltage.Text = "Max Cell Voltage";
            this.btnMaxCellVoltage.UseVisualStyleBackColor = true;
            this.btnMaxCellVoltage.Click += new System.EventHandler(this.btnMaxCellVoltage_Click);
            // 
            // nudLatch0SOCSet
            // 
            this.nudLatch0SOCSet.Location = new System.Drawing.Point(180, 568);
            this.nudLatch0SOCSet.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudLatch0SOCSet.Name = "nudLatch0SOCSet";
            this.nudLatch0SOCSet.Size = new System.Drawing.Size(60, 20);
            this.nudLatch0SOCSet.TabIndex = 112;
            this.nudLatch0SOCSet.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // btnReportingMode
            // 
            this.btnReportingMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReportingMode.Location = new System.Drawing.Point(24, 16);
            this.btnReportingMode.Name = "btnReportingMode";
            this.btnReportingMode.Size = new System.Drawing.Size(144, 35);
            this.btnReportingMode.TabIndex = 111;
            this.btnReportingMode.Text = "Read Values";
            this.btnReportingMode.UseVisualStyleBackColor = true;
            this.btnReportingMode.Click += new System.EventHandler(this.btnReportingMode_Click);
            // 
            // btnLatchZeroSocSet
            // 
            this.btnLatchZeroSocSet.Location = new System.Drawing.Point(24, 567);
            this.btnLatchZeroSocSet.Name = "btnLatchZeroSocSet";
            this.btnLatchZeroSocSet.Size = new System.Drawing.Size(144, 23);
            this.btnLatchZeroSocSet.TabIndex = 93;
            this.btnLatchZeroSocSet.Text = "Set";
            this.btnLatchZeroSocSet.UseVisualStyleBackColor = true;
            this.btnLatchZeroSocSet.Click += new System.EventHandler(this.btnLatchZeroSocSet_Click);
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            this.label189.Location = new System.Drawing.Point(245, 523);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(48, 13);
            this.label189.TabIndex = 110;
            this.label189.Text = "+ - Amps";
            // 
            // chbLatch0SOCSet
            // 
            this.chbLatch0SOCSet.AutoSize = true;
            this.chbLatch0SOCSet.Location = new System.Drawing.Point(24, 547);
            this.chbLatch0SOCSet.Name = "chbLatch0SOCSet";
            this.chbLatch0SOCSet.Size = new System.Drawing.Size(164, 17);
            this.chbLatch0SOCSet.TabIndex = 92;
            this.chbLatch0SOCSet.Text = "Latch 0 SOC on Low Voltage";
            this.chbLatch0SOCSet.UseVisualStyleBackColor = true;
            // 
            // nudIgnoreCurrent
            // 
            this.nudIgnoreCurrent.DecimalPlaces = 1;
            this.nudIgnoreCurrent.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudIgnoreCurrent.Location = new System.Drawing.Point(180, 519);
            this.nudIgnoreCurrent.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.nudIgnoreCurrent.Name = "nudIgnoreCurrent";
            this.nudIgnoreCurrent.Size = new System.Drawing.Size(60, 20);
            this.nudIgnoreCurrent.TabIndex = 109;
            // 
            // btnSetIgnoreCurrent
            // 
            this.btnSetIgnoreCurrent.Location = new System.Drawing.Point(24, 518);
            this.btnSetIgnoreCurrent.Name = "btnSetIgnoreCurrent";
            this.btnSetIgnoreCurrent.Size = new System.Drawing.Size(144, 23);
            this.btnSetIgnoreCurrent.TabIndex = 108;
            this.btnSetIgnoreCurrent.Text = "Ignore Current level";
            this.btnSetIgnoreCurrent.UseVisualStyleBackColor = true;
            this.btnSetIgnoreCurrent.Click += new System.EventHandler(this.btnSetIgnoreCurrent_Click);
            // 
            // btnZeroCurrent
            // 
            this.btnZeroCurrent.Location = new System.Drawing.Point(24, 407);
            this.btnZeroCurrent.Name = "btnZeroCurrent";
            this.btnZeroCurrent.Size = new System.Drawing.Size(144, 25);
            this.btnZeroCurrent.TabIndex = 107;
            this.btnZeroCurrent.Text = "Zero Current";
            this.btnZeroCurrent.UseVisualStyleBackColor = true;
            this.btnZeroCurrent.Click += new System.EventHandler(this.btnZeroCurrent_Click);
            // 
            // txtParasiticDrain
            // 
            this.txtParasiticDrain.Location = new System.Drawing.Point(180, 182);
            this.txtParasiticDrain.Name = "txtParasiticDrain";
            this.txtParasiticDrain.Size = new System.Drawing.Size(115, 20);
            this.txtParasiticDrain.TabIndex = 106;
            this.txtParasiticDrain.Text = "70";
            // 
            // cobTransducerValue
            // 
            this.cobTransducerValue.FormattingEnabled = true;
            this.cobTransducerValue.Items.AddRange(new object[] {
            "200",
            "300",
            "500"});
            this.cobTransducerValue.Location = new System.Drawing.Point(180, 493);
            this.cobTransducerValue.Name = "cobTransducerValue";
            this.cobTransducerValue.Size = new System.Drawing.Size(115, 21);
            this.cobTransducerValue.TabIndex = 89;
            // 
            // btnSerialNo
            // 
            this.btnSerialNo.Location = new System.Drawing.Point(24, 103);
            this.btnSerialNo.Name = "btnSerialNo";
            this.btnSerialNo.Size = new System.Drawing.Size(144, 23);
            this.btnSerialNo.TabIndex = 0;
            this.btnSerialNo.Text = "Serial Number";
            this.btnSerialNo.UseVisualStyleBackColor = true;
            this.btnSerialNo.Click += new System.EventHandler(this.btnSerialNumber_Click);
            // 
            // btnParasiticDrain
            // 
            this.btnParasiticDrain.Location = new System.Drawing.Point(24, 181);
            this.btnParasiticDrain.Name = "btnParasiticDrain";
            this.btnParasiticDrain.Size = new System.Drawing.Size(144, 23);
            this.btnParasiticDrain.TabIndex = 103;
            this.btnParasiticDrain.Text = "Parasitic Drain (mA)";
            this.btnParasiticDrain.UseVisualStyleBackColor = true;
            this.btnParasiticDrain.Click += new System.EventHandler(this.btnParasiticDrain_Click);
            // 
            // btnTransducerValue
            // 
            this.btnTransducerValue.Location = new System.Drawing.Point(24, 492);
            this.btnTransducerValue.Name = "btnTransducerValue";
            this.btnTransducerValue.Size = new System.Drawing.Size(144, 23);
            this.btnTransducerValue.TabIndex = 87;
            this.btnTransducerValue.Text = "Transducer Value";
            this.btnTransducerValue.UseVisualStyleBackColor = true;
            this.btnTransducerValue.Click += new System.EventHandler(this.btnTransducerValue_Click);
            // 
            // cobSensorPolarity
            // 
            this.cobSensorPolarity.FormattingEnabled = true;
            this.cobSensorPolarity.Items.AddRange(new object[] {
            "Reversed",
            "Normal"});
            this.cobSensorPolarity.Location = new System.Drawing.Point(180, 467);
            this.cobSensorPolarity.Name = "cobSensorPolarity";
            this.cobSensorPolarity.Size = new System.Drawing.Size(115, 21);
            this.cobSensorPolarity.TabIndex = 88;
            // 
            // btn100SocCellVoltage
            // 
            this.btn100SocCellVoltage.Location = new System.Drawing.Point(24, 321);
            this.btn100SocCellVoltage.Name = "btn100SocCellVoltage";
            this.btn100SocCellVoltage.Size = new System.Drawing.Size(144, 23);
            this.btn100SocCellVoltage.TabIndex = 102;
            this.btn100SocCellVoltage.Text = "100% SOC Cell Voltage";
            this.btn100SocCellVoltage.UseVisualStyleBackColor = true;
            this.btn100SocCellVoltage.Click += new System.EventHandler(this.btn100SocCellVoltage_Click);
            // 
            // btnZeroSocCellVoltage
            // 
            this.btnZeroSocCellVoltage.Location = new System.Drawing.Point(24, 373);
            this.btnZeroSocCellVoltage.Name = "btnZeroSocCellVoltage";
            this.btnZeroSocCellVoltage.Size = new System.Drawing.Size(144, 23);
            this.btnZeroSocCellVoltage.TabIndex = 101;
            this.btnZeroSocCellVoltage.Text = "0% SOC Cell Voltage";
            this.btnZeroSocCellVoltage.UseVisualStyleBackColor = true;
            this.btnZeroSocCellVoltage.Click += new System.EventHandler(this.btnZeroSocCellVoltage_Click);
            // 
            // btnSensorPolarity
            // 
            this.btnSensorPolarity.Location = new System.Drawing.Point(24, 466);
            this.btnSensorPolarity.Name = "btnSensorPolarity";
            this.btnSensorPolarity.Size = new System.Drawing.Size(144, 23);
            this.btnSensorPolarity.TabIndex = 86;
            this.btnSensorPolarity.Text = "Sensor Polarity";
            this.btnSensorPolarity.UseVisualStyleBackColor = true;
            this.btnSensorPolarity.Click += new System.EventHandler(this.btnSensorPolarity_Click);
            // 
            // txtPackCapacity
            // 
            this.txtPackCapacity.Location = new System.Drawing.Point(180, 156);
            this.txtPackCapacity.Name = "txtPackCapacity";
            this.txtPackCapacity.Size = new System.Drawing.Size(115, 20);
            this.txtPackCapacity.TabIndex = 92;
            this.txtPackCapacity.Text = "N/A";
            // 
            // btnPackCapacity
            // 
            this.btnPackCapacity.Location = new System.Drawing.Point(24, 155);
            this.btnPackCapacity.Name = "btnPackCapacity";
            this.btnPackCapacity.Size = new System.Drawing.Size(144, 23);
            this.btnPackCapacity.TabIndex = 91;
            this.btnPackCapacity.Text = "Pack Capacity (Ah)";
            this.btnPackCapacity.UseVisualStyleBackColor = true;
            this.btnPackCapacity.Click += new System.EventHandler(this.btnPackCapacity_Click);
            // 
            // timer_main_contactor_off
            // 
            this.timer_main_contactor_off.Interval = 250;
            this.timer_main_contactor_off.Tick += new System.EventHandler(this.timer_main_contactor_off_Tick);
            // 
            // timer_main_contactor_off_2
            // 
            this.timer_main_contactor_off_2.Interval = 250;
            this.timer_main_contactor_off_2.Tick += new System.EventHandler(this.timer_main_contactor_off_2_Tick);
            // 
            // pnlBMSMs
            // 
            this.pnlBMSMs.AutoScroll = true;
            this.pnlBMSMs.Controls.Add(this.gbBMSMs);
            this.pnlBMSMs.Location = new System.Drawing.Point(361, 385);
            this.pnlBMSMs.Name = "pnlBMSMs";
            this.pnlBMSMs.Size = new System.Drawing.Size(355, 302);
            this.pnlBMSMs.TabIndex = 244;
            // 
            // gbBMSMs
            // 
            this.gbBMSMs.AutoSize = true;
            this.gbBMSMs.Controls.Add(this.gbBms3);
            this.gbBMSMs.Controls.Add(this.chbUpdateAllShuntValues);
            this.gbBMSMs.Controls.Add(this.gbBms1);
            this.gbBMSMs.Controls.Add(this.gbBms2);
            this.gbBMSMs.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbBMSMs.Location = new System.Drawing.Point(0, 0);
            this.gbBMSMs.Name = "gbBMSMs";
            this.gbBMSMs.Size = new System.Drawing.Size(338, 433);
            this.gbBMSMs.TabIndex = 239;
            this.gbBMSMs.TabStop = false;
            this.gbBMSMs.Text = "BMSMs";
            // 
            // gbBms3
            // 
            this.gbBms3.BackColor = System.Drawing.Color.LightCyan;
            this.gbBms3.Controls.Add(this.lblCellTemp12);
            this.gbBms3.Controls.Add(this.lblCellTemp10);
            this.gbBms3.Controls.Add(this.lblBmsTemp3);
            this.gbBms3.Controls.Add(this.lblCellTemp11);
            this.gbBms3.Controls.Add(this.lblCellTemp9);
            this.gbBms3.Controls.Add(this.label20);
            this.gbBms3.Controls.Add(this.label21);
            this.gbBms3.Controls.Add(this.label22);
            this.gbBms3.Controls.Add(this.lblCell12);
            this.gbBms3.Controls.Add(this.label24);
            this.gbBms3.Controls.Add(this.lblCell11);
            this.gbBms3.Controls.Add(this.nudShuntValue12);
            this.gbBms3.Controls.Add(this.lblCell10);
            this.gbBms3.Controls.Add(this.nudShuntValue11);
            this.gbBms3.Controls.Add(this.nudShuntValue10);
            this.gbBms3.Controls.Add(this.lblCell9);
            this.gbBms3.Controls.Add(this.nudShuntValue9);
            this.gbBms3.Controls.Add(this.nudShuntDutyCycle3);
            this.gbBms3.Controls.Add(this.btnShuntValue3);
            this.gbBms3.Controls.Add(this.btnShuntDutyCycle3);
            this.gbBms3.Location = new System.Drawing.Point(3, 294);
            this.gbBms3.Name = "gbBms3";
            this.gbBms3.Size = new System.Drawing.Size(330, 120);
            this.gbBms3.TabIndex = 125;
            this.gbBms3.TabStop = false;
            this.gbBms3.Text = "BMSM 402";
            // 
            // lblCellTemp12
            // 
            this.lblCellTemp12.AutoSize = true;
            this.lblCellTemp12.Location = new System.Drawing.Point(286, 77);
            this.lblCellTemp12.Name = "lblCellTemp12";
            this.lblCellTemp12.Size = new System.Drawing.Size(20, 13);
            this.lblCellTemp12.TabIndex = 233;
            this.lblCellTemp12.Text = "T4";
            // 
            // lblCellTemp10
            // 
            this.lblCellTemp10.AutoSize = true;
            this.lblCellTemp10.Location = new System.Drawing.Point(187, 77);
            this.lblCellTemp10.Name = "lblCellTemp10";
            this.lblCellTemp10.Size = new System.Drawing.Size(20, 13);
            this.lblCellTemp10.TabIndex = 232;
            this.lblCellTemp10.Text = "T2";
            // 
            // lblBmsTemp3
            // 
            this.lblBmsTemp3.AutoSize = true;
            this.lblBmsTemp3.Location = new System.Drawing.Point(10, 34);
            this.lblBmsTemp3.Name = "lblBmsTemp3";
            this.lblBmsTemp3.Size = new System.Drawing.Size(20, 13);
            this.lblBmsTemp3.TabIndex = 230;
            this.lblBmsTemp3.Text = "T3";
            // 
            // lblCellTemp11
            // 
            this.lblCellTemp11.AutoSize = true;
            this.lblCellTemp11.Location = new System.Drawing.Point(235, 77);
            this.lblCellTemp11.Name = "lblCellTemp11";
            this.lblCellTemp11.Size = new System.Drawing.Size(20, 13);
            this.lblCellTemp11.TabIndex = 229;
            this.lblCellTemp11.Text = "T3";
            // 
            // lblCellTemp9
            // 
            this.lblCellTemp9.AutoSize = true;
            this.lblCellTemp9.Location = new System.Drawing.Point(137, 77);
            this.lblCellTemp9.Name = "lblCellTemp9";
            this.lblCellTemp9.Size = new System.Drawing.Size(20, 13);
            this.lblCellTemp9.TabIndex = 228;
            this.lblCellTemp9.Text = "T1";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(182, 11);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(39, 13);
            this.label20.TabIndex = 224;
            this.label20.Text = "Cell 10";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Location = new System.Drawing.Point(233, 11);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(39, 13);
            this.label21.TabIndex = 226;
            this.label21.Text = "Cell 11";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(284, 11);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(39, 13);
            this.label22.TabIndex = 225;
            this.label22.Text = "Cell 12";
            // 
            // lblCell12
            // 
            this.lblCell12.BackColor = System.Drawing.Color.White;
            this.lblCell12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell12.Location = new System.Drawing.Point(278, 28);
            this.lblCell12.Name = "lblCell12";
            this.lblCell12.Size = new System.Drawing.Size(46, 22);
            this.lblCell12.TabIndex = 230;
            this.lblCell12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Location = new System.Drawing.Point(132, 11);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(33, 13);
            this.label24.TabIndex = 231;
            this.label24.Text = "Cell 9";
            // 
            // lblCell11
            // 
            this.lblCell11.BackColor = System.Drawing.Color.White;
            this.lblCell11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell11.Location = new System.Drawing.Point(227, 28);
            this.lblCell11.Name = "lblCell11";
            this.lblCell11.Size = new System.Drawing.Size(46, 22);
            this.lblCell11.TabIndex = 229;
            this.lblCell11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nudShuntValue12
            // 
            this.nudShuntValue12.DecimalPlaces = 2;
            this.nudShuntValue12.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudShuntValue12.Location = new System.Drawing.Point(278, 53);
            this.nudShuntValue12.Maximum = new decimal(new int[] {
            455,
            0,
            0,
            131072});
            this.nudShuntValue12.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            this.nudShuntValue12.Name = "nudShuntValue12";
            this.nudShuntValue12.Size = new System.Drawing.Size(45, 20);
            this.nudShuntValue12.TabIndex = 124;
            this.nudShuntValue12.Value = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            // 
            // lblCell10
            // 
            this.lblCell10.BackColor = System.Drawing.Color.White;
            this.lblCell10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell10.Location = new System.Drawing.Point(177, 28);
            this.lblCell10.Name = "lblCell10";
            this.lblCell10.Size = new System.Drawing.Size(46, 22);
            this.lblCell10.TabIndex = 228;
            this.lblCell10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nudShuntValue11
            // 
            this.nudShuntValue11.DecimalPlaces = 2;
            this.nudShuntValue11.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudShuntValue11.Location = new System.Drawing.Point(225, 53);
            this.nudShuntValue11.Maximum = new decimal(new int[] {
            455,
            0,
            0,
            131072});
            this.nudShuntValue11.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            this.nudShuntValue11.Name = "nudShuntValue11";
            this.nudShuntValue11.Size = new System.Drawing.Size(45, 20);
            this.nudShuntValue11.TabIndex = 123;
            this.nudShuntValue11.Value = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            // 
            // nudShuntValue10
            // 
            this.nudShuntValue10.DecimalPlaces = 2;
            this.nudShuntValue10.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudShuntValue10.Location = new System.Drawing.Point(176, 53);
            this.nudShuntValue10.Maximum = new decimal(new int[] {
            455,
            0,
            0,
            131072});
            this.nudShuntValue10.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            this.nudShuntValue10.Name = "nudShuntValue10";
            this.nudShuntValue10.Size = new System.Drawing.Size(45, 20);
            this.nudShuntValue10.TabIndex = 122;
            this.nudShuntValue10.Value = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            // 
            // lblCell9
            // 
            this.lblCell9.BackColor = System.Drawing.Color.White;
            this.lblCell9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell9.Location = new System.Drawing.Point(125, 28);
            this.lblCell9.Name = "lblCell9";
            this.lblCell9.Size = new System.Drawing.Size(46, 22);
            this.lblCell9.TabIndex = 227;
            this.lblCell9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nudShuntValue9
            // 
            this.nudShuntValue9.DecimalPlaces = 2;
            this.nudShuntValue9.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudShuntValue9.Location = new System.Drawing.Point(125, 53);
            this.nudShuntValue9.Maximum = new decimal(new int[] {
            455,
            0,
            0,
            131072});
            this.nudShuntValue9.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            this.nudShuntValue9.Name = "nudShuntValue9";
            this.nudShuntValue9.Size = new System.Drawing.Size(45, 20);
            this.nudShuntValue9.TabIndex = 121;
            this.nudShuntValue9.Value = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            // 
            // nudShuntDutyCycle3
            // 
            this.nudShuntDutyCycle3.Location = new System.Drawing.Point(95, 92);
            this.nudShuntDutyCycle3.Maximum = new decimal(new int[] {
            89,
            0,
            0,
            0});
            this.nudShuntDutyCycle3.Name = "nudShuntDutyCycle3";
            this.nudShuntDutyCycle3.Size = new System.Drawing.Size(40, 20);
            this.nudShuntDutyCycle3.TabIndex = 98;
            // 
            // btnShuntValue3
            // 
            this.btnShuntValue3.Enabled = false;
            this.btnShuntValue3.Location = new System.Drawing.Point(5, 52);
            this.btnShuntValue3.Name = "btnShuntValue3";
            this.btnShuntValue3.Size = new System.Drawing.Size(117, 23);
            this.btnShuntValue3.TabIndex = 94;
            this.btnShuntValue3.Text = "Shunt Voltage";
            this.btnShuntValue3.UseVisualStyleBackColor = true;
            this.btnShuntValue3.Click += new System.EventHandler(this.btnShuntValue402_Click);
            // 
            // btnShuntDutyCycle3
            // 
            this.btnShuntDutyCycle3.Enabled = false;
            this.btnShuntDutyCycle3.Location = new System.Drawing.Point(6, 89);
            this.btnShuntDutyCycle3.Name = "btnShuntDutyCycle3";
            this.btnShuntDutyCycle3.Size = new System.Drawing.Size(82, 23);
            this.btnShuntDutyCycle3.TabIndex = 95;
            this.btnShuntDutyCycle3.Text = "Duty Cycle (%)";
            this.btnShuntDutyCycle3.UseVisualStyleBackColor = true;
            this.btnShuntDutyCycle3.Click += new System.EventHandler(this.btnShuntDutyCycle402_Click);
            // 
            // chbUpdateAllShuntValues
            // 
            this.chbUpdateAllShuntValues.AutoSize = true;
            this.chbUpdateAllShuntValues.BackColor = System.Drawing.Color.Transparent;
            this.chbUpdateAllShuntValues.ForeColor = System.Drawing.Color.Black;
            this.chbUpdateAllShuntValues.Location = new System.Drawing.Point(2, 21);
            this.chbUpdateAllShuntValues.Name = "chbUpdateAllShuntValues";
            this.chbUpdateAllShuntValues.Size = new System.Drawing.Size(141, 17);
            this.chbUpdateAllShuntValues.TabIndex = 124;
            this.chbUpdateAllShuntValues.Text = "Update All Shunt Values";
            this.chbUpdateAllShuntValues.UseVisualStyleBackColor = false;
            // 
            // gbBms1
            // 
            this.gbBms1.BackColor = System.Drawing.Color.LightCyan;
            this.gbBms1.Controls.Add(this.lblCellTemp4);
            this.gbBms1.Controls.Add(this.lblCellTemp2);
            this.gbBms1.Controls.Add(this.lblBmsTemp1);
            this.gbBms1.Controls.Add(this.lblCellTemp3);
            this.gbBms1.Controls.Add(this.lblCellTemp1);
            this.gbBms1.Controls.Add(this.lblCell4);
            this.gbBms1.Controls.Add(this.lblCell3);
            this.gbBms1.Controls.Add(this.lblCell2);
            this.gbBms1.Controls.Add(this.lblCell1);
            this.gbBms1.Controls.Add(this.label49);
            this.gbBms1.Controls.Add(this.label48);
            this.gbBms1.Controls.Add(this.label47);
            this.gbBms1.Controls.Add(this.label46);
            this.gbBms1.Controls.Add(this.nudShuntValue4);
            this.gbBms1.Controls.Add(this.nudShuntDutyCycle1);
            this.gbBms1.Controls.Add(this.nudShuntValue3);
            this.gbBms1.Controls.Add(this.btnDutyCycle);
            this.gbBms1.Controls.Add(this.nudShuntValue2);
            this.gbBms1.Controls.Add(this.nudShuntValue1);
            this.gbBms1.Controls.Add(this.btnShuntValue);
            this.gbBms1.Location = new System.Drawing.Point(2, 42);
            this.gbBms1.Name = "gbBms1";
            this.gbBms1.Size = new System.Drawing.Size(331, 120);
            this.gbBms1.TabIndex = 93;
            this.gbBms1.TabStop = false;
            this.gbBms1.Text = "BMSM 400";
            // 
            // lblCellTemp4
            // 
            this.lblCellTemp4.AutoSize = true;
            this.lblCellTemp4.Location = new System.Drawing.Point(287, 78);
            this.lblCellTemp4.Name = "lblCellTemp4";
            this.lblCellTemp4.Size = new System.Drawing.Size(20, 13);
            this.lblCellTemp4.TabIndex = 229;
            this.lblCellTemp4.Text = "T4";
            // 
            // lblCellTemp2
            // 
            this.lblCellTemp2.AutoSize = true;
            this.lblCellTemp2.Location = new System.Drawing.Point(188, 78);
            this.lblCellTemp2.Name = "lblCellTemp2";
            this.lblCellTemp2.Size = new System.Drawing.Size(20, 13);
            this.lblCellTemp2.TabIndex = 228;
            this.lblCellTemp2.Text = "T2";
            // 
            // lblBmsTemp1
            // 
            this.lblBmsTemp1.AutoSize = true;
            this.lblBmsTemp1.Location = new System.Drawing.Point(10, 34);
            this.lblBmsTemp1.Name = "lblBmsTemp1";
            this.lblBmsTemp1.Size = new System.Drawing.Size(20, 13);
            this.lblBmsTemp1.TabIndex = 227;
            this.lblBmsTemp1.Text = "T3";
            // 
            // lblCellTemp3
            // 
            this.lblCellTemp3.AutoSize = true;
            this.lblCellTemp3.Location = new System.Drawing.Point(236, 78);
            this.lblCellTemp3.Name = "lblCellTemp3";
            this.lblCellTemp3.Size = new System.Drawing.Size(20, 13);
            this.lblCellTemp3.TabIndex = 226;
            this.lblCellTemp3.Text = "T3";
            // 
            // lblCellTemp1
            // 
            this.lblCellTemp1.AutoSize = true;
            this.lblCellTemp1.Location = new System.Drawing.Point(137, 78);
            this.lblCellTemp1.Name = "lblCellTemp1";
            this.lblCellTemp1.Size = new System.Drawing.Size(20, 13);
            this.lblCellTemp1.TabIndex = 225;
            this.lblCellTemp1.Text = "T1";
            // 
            // lblCell4
            // 
            this.lblCell4.BackColor = System.Drawing.Color.White;
            this.lblCell4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell4.Location = new System.Drawing.Point(278, 28);
            this.lblCell4.Name = "lblCell4";
            this.lblCell4.Size = new System.Drawing.Size(46, 22);
            this.lblCell4.TabIndex = 222;
            this.lblCell4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCell3
            // 
            this.lblCell3.BackColor = System.Drawing.Color.White;
            this.lblCell3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell3.Location = new System.Drawing.Point(227, 28);
            this.lblCell3.Name = "lblCell3";
            this.lblCell3.Size = new System.Drawing.Size(46, 22);
            this.lblCell3.TabIndex = 221;
            this.lblCell3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCell2
            // 
            this.lblCell2.BackColor = System.Drawing.Color.White;
            this.lblCell2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell2.Location = new System.Drawing.Point(176, 28);
            this.lblCell2.Name = "lblCell2";
            this.lblCell2.Size = new System.Drawing.Size(46, 22);
            this.lblCell2.TabIndex = 220;
            this.lblCell2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCell1
            // 
            this.lblCell1.BackColor = System.Drawing.Color.White;
            this.lblCell1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell1.Location = new System.Drawing.Point(125, 28);
            this.lblCell1.Name = "lblCell1";
            this.lblCell1.Size = new System.Drawing.Size(46, 22);
            this.lblCell1.TabIndex = 219;
            this.lblCell1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.BackColor = System.Drawing.Color.Transparent;
            this.label49.Location = new System.Drawing.Point(285, 11);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(33, 13);
            this.label49.TabIndex = 219;
            this.label49.Text = "Cell 4";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.BackColor = System.Drawing.Color.Transparent;
            this.label48.Location = new System.Drawing.Point(234, 11);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(33, 13);
            this.label48.TabIndex = 219;
            this.label48.Text = "Cell 3";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.BackColor = System.Drawing.Color.Transparent;
            this.label47.Location = new System.Drawing.Point(183, 11);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(33, 13);
            this.label47.TabIndex = 126;
            this.label47.Text = "Cell 2";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.Location = new System.Drawing.Point(132, 11);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(33, 13);
            this.label46.TabIndex = 125;
            this.label46.Text = "Cell 1";
            // 
            // nudShuntValue4
            // 
            this.nudShuntValue4.DecimalPlaces = 2;
            this.nudShuntValue4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudShuntValue4.Location = new System.Drawing.Point(279, 53);
            this.nudShuntValue4.Maximum = new decimal(new int[] {
            455,
            0,
            0,
            131072});
            this.nudShuntValue4.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            this.nudShuntValue4.Name = "nudShuntValue4";
            this.nudShuntValue4.Size = new System.Drawing.Size(45, 20);
            this.nudShuntValue4.TabIndex = 123;
            this.nudShuntValue4.Value = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            // 
            // nudShuntDutyCycle1
            // 
            this.nudShuntDutyCycle1.Location = new System.Drawing.Point(95, 92);
            this.nudShuntDutyCycle1.Maximum = new decimal(new int[] {
            89,
            0,
            0,
            0});
            this.nudShuntDutyCycle1.Name = "nudShuntDutyCycle1";
            this.nudShuntDutyCycle1.Size = new System.Drawing.Size(40, 20);
            this.nudShuntDutyCycle1.TabIndex = 97;
            // 
            // nudShuntValue3
            // 
            this.nudShuntValue3.DecimalPlaces = 2;
            this.nudShuntValue3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudShuntValue3.Location = new System.Drawing.Point(228, 53);
            this.nudShuntValue3.Maximum = new decimal(new int[] {
            455,
            0,
            0,
            131072});
            this.nudShuntValue3.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            this.nudShuntValue3.Name = "nudShuntValue3";
            this.nudShuntValue3.Size = new System.Drawing.Size(45, 20);
            this.nudShuntValue3.TabIndex = 122;
            this.nudShuntValue3.Value = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            // 
            // btnDutyCycle
            // 
            this.btnDutyCycle.Location = new System.Drawing.Point(6, 91);
            this.btnDutyCycle.Name = "btnDutyCycle";
            this.btnDutyCycle.Size = new System.Drawing.Size(83, 23);
            this.btnDutyCycle.TabIndex = 95;
            this.btnDutyCycle.Text = "Duty Cycle (%)";
            this.btnDutyCycle.UseVisualStyleBackColor = true;
            this.btnDutyCycle.Click += new System.EventHandler(this.btnShuntDutyCycle400_Click);
            // 
            // nudShuntValue2
            // 
            this.nudShuntValue2.DecimalPlaces = 2;
            this.nudShuntValue2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudShuntValue2.Location = new System.Drawing.Point(177, 53);
            this.nudShuntValue2.Maximum = new decimal(new int[] {
            455,
            0,
            0,
            131072});
            this.nudShuntValue2.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            this.nudShuntValue2.Name = "nudShuntValue2";
            this.nudShuntValue2.Size = new System.Drawing.Size(45, 20);
            this.nudShuntValue2.TabIndex = 121;
            this.nudShuntValue2.Value = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            // 
            // nudShuntValue1
            // 
            this.nudShuntValue1.DecimalPlaces = 2;
            this.nudShuntValue1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudShuntValue1.Location = new System.Drawing.Point(125, 53);
            this.nudShuntValue1.Maximum = new decimal(new int[] {
            455,
            0,
            0,
            131072});
            this.nudShuntValue1.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            this.nudShuntValue1.Name = "nudShuntValue1";
            this.nudShuntValue1.Size = new System.Drawing.Size(45, 20);
            this.nudShuntValue1.TabIndex = 120;
            this.nudShuntValue1.Value = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            this.nudShuntValue1.ValueChanged += new System.EventHandler(this.nudShuntValue_ValueChanged);
            // 
            // btnShuntValue
            // 
            this.btnShuntValue.Location = new System.Drawing.Point(5, 52);
            this.btnShuntValue.Name = "btnShuntValue";
            this.btnShuntValue.Size = new System.Drawing.Size(117, 23);
            this.btnShuntValue.TabIndex = 94;
            this.btnShuntValue.Text = "Shunt Voltage";
            this.btnShuntValue.UseVisualStyleBackColor = true;
            this.btnShuntValue.Click += new System.EventHandler(this.btnShuntValue400_Click);
            // 
            // gbBms2
            // 
            this.gbBms2.BackColor = System.Drawing.Color.LightCyan;
            this.gbBms2.Controls.Add(this.lblCellTemp8);
            this.gbBms2.Controls.Add(this.lblCellTemp6);
            this.gbBms2.Controls.Add(this.lblBmsTemp2);
            this.gbBms2.Controls.Add(this.lblCellTemp7);
            this.gbBms2.Controls.Add(this.lblCellTemp5);
            this.gbBms2.Controls.Add(this.label72);
            this.gbBms2.Controls.Add(this.label71);
            this.gbBms2.Controls.Add(this.label70);
            this.gbBms2.Controls.Add(this.lblCell8);
            this.gbBms2.Controls.Add(this.label73);
            this.gbBms2.Controls.Add(this.lblCell7);
            this.gbBms2.Controls.Add(this.nudShuntValue8);
            this.gbBms2.Controls.Add(this.lblCell6);
            this.gbBms2.Controls.Add(this.nudShuntValue7);
            this.gbBms2.Controls.Add(this.nudShuntValue6);
            this.gbBms2.Controls.Add(this.lblCell5);
            this.gbBms2.Controls.Add(this.nudShuntValue5);
            this.gbBms2.Controls.Add(this.nudShuntDutyCycle2);
            this.gbBms2.Controls.Add(this.btnShuntValue2);
            this.gbBms2.Controls.Add(this.btnDutyCycle2);
            this.gbBms2.Location = new System.Drawing.Point(2, 168);
            this.gbBms2.Name = "gbBms2";
            this.gbBms2.Size = new System.Drawing.Size(331, 120);
            this.gbBms2.TabIndex = 97;
            this.gbBms2.TabStop = false;
            this.gbBms2.Text = "BMSM 401";
            // 
            // lblCellTemp8
            // 
            this.lblCellTemp8.AutoSize = true;
            this.lblCellTemp8.Location = new System.Drawing.Point(287, 77);
            this.lblCellTemp8.Name = "lblCellTemp8";
            this.lblCellTemp8.Size = new System.Drawing.Size(20, 13);
            this.lblCellTemp8.TabIndex = 233;
            this.lblCellTemp8.Text = "T4";
            // 
            // lblCellTemp6
            // 
            this.lblCellTemp6.AutoSize = true;
            this.lblCellTemp6.Location = new System.Drawing.Point(188, 77);
            this.lblCellTemp6.Name = "lblCellTemp6";
            this.lblCellTemp6.Size = new System.Drawing.Size(20, 13);
            this.lblCellTemp6.TabIndex = 232;
            this.lblCellTemp6.Text = "T2";
            // 
            // lblBmsTemp2
            // 
            this.lblBmsTemp2.AutoSize = true;
            this.lblBmsTemp2.Location = new System.Drawing.Point(10, 34);
            this.lblBmsTemp2.Name = "lblBmsTemp2";
            this.lblBmsTemp2.Size = new System.Drawing.Size(20, 13);
            this.lblBmsTemp2.TabIndex = 230;
            this.lblBmsTemp2.Text = "T3";
            // 
            // lblCellTemp7
            // 
            this.lblCellTemp7.AutoSize = true;
            this.lblCellTemp7.Location = new System.Drawing.Point(236, 77);
            this.lblCellTemp7.Name = "lblCellTemp7";
            this.lblCellTemp7.Size = new System.Drawing.Size(20, 13);
            this.lblCellTemp7.TabIndex = 229;
            this.lblCellTemp7.Text = "T3";
            // 
            // lblCellTemp5
            // 
            this.lblCellTemp5.AutoSize = true;
            this.lblCellTemp5.Location = new System.Drawing.Point(137, 77);
            this.lblCellTemp5.Name = "lblCellTemp5";
            this.lblCellTemp5.Size = new System.Drawing.Size(20, 13);
            this.lblCellTemp5.TabIndex = 228;
            this.lblCellTemp5.Text = "T1";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.BackColor = System.Drawing.Color.Transparent;
            this.label72.Location = new System.Drawing.Point(183, 11);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(33, 13);
            this.label72.TabIndex = 224;
            this.label72.Text = "Cell 6";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.BackColor = System.Drawing.Color.Transparent;
            this.label71.Location = new System.Drawing.Point(234, 11);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(33, 13);
            this.label71.TabIndex = 226;
            this.label71.Text = "Cell 7";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.BackColor = System.Drawing.Color.Transparent;
            this.label70.Location = new System.Drawing.Point(285, 11);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(33, 13);
            this.label70.TabIndex = 225;
            this.label70.Text = "Cell 8";
            // 
            // lblCell8
            // 
            this.lblCell8.BackColor = System.Drawing.Color.White;
            this.lblCell8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell8.Location = new System.Drawing.Point(278, 28);
            this.lblCell8.Name = "lblCell8";
            this.lblCell8.Size = new System.Drawing.Size(46, 22);
            this.lblCell8.TabIndex = 230;
            this.lblCell8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.BackColor = System.Drawing.Color.Transparent;
            this.label73.Location = new System.Drawing.Point(132, 11);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(33, 13);
            this.label73.TabIndex = 231;
            this.label73.Text = "Cell 5";
            // 
            // lblCell7
            // 
            this.lblCell7.BackColor = System.Drawing.Color.White;
            this.lblCell7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell7.Location = new System.Drawing.Point(227, 28);
            this.lblCell7.Name = "lblCell7";
            this.lblCell7.Size = new System.Drawing.Size(46, 22);
            this.lblCell7.TabIndex = 229;
            this.lblCell7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nudShuntValue8
            // 
            this.nudShuntValue8.DecimalPlaces = 2;
            this.nudShuntValue8.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudShuntValue8.Location = new System.Drawing.Point(278, 53);
            this.nudShuntValue8.Maximum = new decimal(new int[] {
            455,
            0,
            0,
            131072});
            this.nudShuntValue8.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            this.nudShuntValue8.Name = "nudShuntValue8";
            this.nudShuntValue8.Size = new System.Drawing.Size(45, 20);
            this.nudShuntValue8.TabIndex = 124;
            this.nudShuntValue8.Value = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            // 
            // lblCell6
            // 
            this.lblCell6.BackColor = System.Drawing.Color.White;
            this.lblCell6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell6.Location = new System.Drawing.Point(177, 28);
            this.lblCell6.Name = "lblCell6";
            this.lblCell6.Size = new System.Drawing.Size(46, 22);
            this.lblCell6.TabIndex = 228;
            this.lblCell6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nudShuntValue7
            // 
            this.nudShuntValue7.DecimalPlaces = 2;
            this.nudShuntValue7.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudShuntValue7.Location = new System.Drawing.Point(227, 53);
            this.nudShuntValue7.Maximum = new decimal(new int[] {
            455,
            0,
            0,
            131072});
            this.nudShuntValue7.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            this.nudShuntValue7.Name = "nudShuntValue7";
            this.nudShuntValue7.Size = new System.Drawing.Size(45, 20);
            this.nudShuntValue7.TabIndex = 123;
            this.nudShuntValue7.Value = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            // 
            // nudShuntValue6
            // 
            this.nudShuntValue6.DecimalPlaces = 2;
            this.nudShuntValue6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudShuntValue6.Location = new System.Drawing.Point(176, 53);
            this.nudShuntValue6.Maximum = new decimal(new int[] {
            455,
            0,
            0,
            131072});
            this.nudShuntValue6.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            this.nudShuntValue6.Name = "nudShuntValue6";
            this.nudShuntValue6.Size = new System.Drawing.Size(45, 20);
            this.nudShuntValue6.TabIndex = 122;
            this.nudShuntValue6.Value = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            // 
            // lblCell5
            // 
            this.lblCell5.BackColor = System.Drawing.Color.White;
            this.lblCell5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell5.Location = new System.Drawing.Point(125, 28);
            this.lblCell5.Name = "lblCell5";
            this.lblCell5.Size = new System.Drawing.Size(46, 22);
            this.lblCell5.TabIndex = 227;
            this.lblCell5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nudShuntValue5
            // 
            this.nudShuntValue5.DecimalPlaces = 2;
            this.nudShuntValue5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudShuntValue5.Location = new System.Drawing.Point(125, 53);
            this.nudShuntValue5.Maximum = new decimal(new int[] {
            455,
            0,
            0,
            131072});
            this.nudShuntValue5.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            this.nudShuntValue5.Name = "nudShuntValue5";
            this.nudShuntValue5.Size = new System.Drawing.Size(45, 20);
            this.nudShuntValue5.TabIndex = 121;
            this.nudShuntValue5.Value = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            // 
            // nudShuntDutyCycle2
            // 
            this.nudShuntDutyCycle2.Location = new System.Drawing.Point(95, 92);
            this.nudShuntDutyCycle2.Maximum = new decimal(new int[] {
            89,
            0,
            0,
            0});
            this.nudShuntDutyCycle2.Name = "nudShuntDutyCycle2";
            this.nudShuntDutyCycle2.Size = new System.Drawing.Size(40, 20);
            this.nudShuntDutyCycle2.TabIndex = 98;
            // 
            // btnShuntValue2
            // 
            this.btnShuntValue2.Location = new System.Drawing.Point(5, 52);
            this.btnShuntValue2.Name = "btnShuntValue2";
            this.btnShuntValue2.Size = new System.Drawing.Size(117, 23);
            this.btnShuntValue2.TabIndex = 94;
            this.btnShuntValue2.Text = "Shunt Voltage";
            this.btnShuntValue2.UseVisualStyleBackColor = true;
            this.btnShuntValue2.Click += new System.EventHandler(this.btnShuntValue401_Click);
            // 
            // btnDutyCycle2
            // 
            this.btnDutyCycle2.Location = new System.Drawing.Point(6, 91);
            this.btnDutyCycle2.Name = "btnDutyCycle2";
            this.btnDutyCycle2.Size = new System.Drawing.Size(83, 23);
            this.btnDutyCycle2.TabIndex = 95;
            this.btnDutyCycle2.Text = "Duty Cycle (%)";
            this.btnDutyCycle2.UseVisualStyleBackColor = true;
            this.btnDutyCycle2.Click += new System.EventHandler(this.btnShuntDutyCycle401_Click);
            // 
            // groupBoxControlEx1
            // 
            this.groupBoxControlEx1.BackColor = System.Drawing.Color.Bisque;
            this.groupBoxControlEx1.Controls.Add(this.btnSetSoftShort);
            this.groupBoxControlEx1.Controls.Add(this.btnSetCurrentProt);
            this.groupBoxControlEx1.Controls.Add(this.label16);
            this.groupBoxControlEx1.Controls.Add(this.label15);
            this.groupBoxControlEx1.Controls.Add(this.label14);
            this.groupBoxControlEx1.Controls.Add(this.label13);
            this.groupBoxControlEx1.Controls.Add(this.lblDischargeLong);
            this.groupBoxControlEx1.Controls.Add(this.nudSoftShortDischarge);
            this.groupBoxControlEx1.Controls.Add(this.lblChargeLong);
            this.groupBoxControlEx1.Controls.Add(this.nudSoftShortCharge);
            this.groupBoxControlEx1.Controls.Add(this.lblDischarge);
            this.groupBoxControlEx1.Controls.Add(this.nudCurrentDischarge);
            this.groupBoxControlEx1.Controls.Add(this.lblCharge);
            this.groupBoxControlEx1.Controls.Add(this.nudCurrentCharge);
            this.groupBoxControlEx1.Controls.Add(this.lbl2min);
            this.groupBoxControlEx1.Controls.Add(this.lbl10s);
            this.groupBoxControlEx1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxControlEx1.Location = new System.Drawing.Point(719, 388);
            this.groupBoxControlEx1.Name = "groupBoxControlEx1";
            this.groupBoxControlEx1.Size = new System.Drawing.Size(161, 302);
            this.groupBoxControlEx1.TabIndex = 242;
            this.groupBoxControlEx1.TabStop = false;
            this.groupBoxControlEx1.Text = "Current Protetion";
            // 
            // btnSetSoftShort
            // 
            this.btnSetSoftShort.Location = new System.Drawing.Point(112, 268);
            this.btnSetSoftShort.Name = "btnSetSoftShort";
            this.btnSetSoftShort.Size = new System.Drawing.Size(41, 23);
            this.btnSetSoftShort.TabIndex = 15;
            this.btnSetSoftShort.Text = "Set";
            this.btnSetSoftShort.UseVisualStyleBackColor = true;
            this.btnSetSoftShort.Click += new System.EventHandler(this.BtnSetSoftShort_Click);
            // 
            // btnSetCurrentProt
            // 
            this.btnSetCurrentProt.Location = new System.Drawing.Point(112, 130);
            this.btnSetCurrentProt.Name = "btnSetCurrentProt";
            this.btnSetCurrentProt.Size = new System.Drawing.Size(41, 23);
            this.btnSetCurrentProt.TabIndex = 14;
            this.btnSetCurrentProt.Text = "Set";
            this.btnSetCurrentProt.UseVisualStyleBackColor = true;
            this.btnSetCurrentProt.Click += new System.EventHandler(this.BtnSetCurrentProt_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(120, 246);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(33, 13);
            this.label16.TabIndex = 13;
            this.label16.Text = "Amps";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(120, 201);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(33, 13);
            this.label15.TabIndex = 12;
            this.label15.Text = "Amps";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(120, 105);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(33, 13);
            this.label14.TabIndex = 11;
            this.label14.Text = "Amps";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(120, 60);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(33, 13);
            this.label13.TabIndex = 10;
            this.label13.Text = "Amps";
            // 
            // lblDischargeLong
            // 
            this.lblDischargeLong.AutoSize = true;
            this.lblDischargeLong.Location = new System.Drawing.Point(28, 224);
            this.lblDischargeLong.Name = "lblDischargeLong";
            this.lblDischargeLong.Size = new System.Drawing.Size(55, 13);
            this.lblDischargeLong.TabIndex = 9;
            this.lblDischargeLong.Text = "Discharge";
            // 
            // nudSoftShortDischarge
            // 
            this.nudSoftShortDischarge.Location = new System.Drawing.Point(28, 242);
            this.nudSoftShortDischarge.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudSoftShortDischarge.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nudSoftShortDischarge.Name = "nudSoftShortDischarge";
            this.nudSoftShortDischarge.Size = new System.Drawing.Size(86, 20);
            this.nudSoftShortDischarge.TabIndex = 8;
            // 
            // lblChargeLong
            // 
            this.lblChargeLong.AutoSize = true;
            this.lblChargeLong.Location = new System.Drawing.Point(28, 179);
            this.lblChargeLong.Name = "lblChargeLong";
            this.lblChargeLong.Size = new System.Drawing.Size(41, 13);
            this.lblChargeLong.TabIndex = 7;
            this.lblChargeLong.Text = "Charge";
            // 
            // nudSoftShortCharge
            // 
            this.nudSoftShortCharge.Location = new System.Drawing.Point(28, 197);
            this.nudSoftShortCharge.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudSoftShortCharge.Name = "nudSoftShortCharge";
            this.nudSoftShortCharge.Size = new System.Drawing.Size(86, 20);
            this.nudSoftShortCharge.TabIndex = 6;
            // 
            // lblDischarge
            // 
            this.lblDischarge.AutoSize = true;
            this.lblDischarge.Location = new System.Drawing.Point(28, 85);
            this.lblDischarge.Name = "lblDischarge";
            this.lblDischarge.Size = new System.Drawing.Size(55, 13);
            this.lblDischarge.TabIndex = 5;
            this.lblDischarge.Text = "Discharge";
            // 
            // nudCurrentDischarge
            // 
            this.nudCurrentDischarge.Location = new System.Drawing.Point(28, 103);
            this.nudCurrentDischarge.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudCurrentDischarge.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nudCurrentDischarge.Name = "nudCurrentDischarge";
            this.nudCurrentDischarge.Size = new System.Drawing.Size(86, 20);
            this.nudCurrentDischarge.TabIndex = 4;
            // 
            // lblCharge
            // 
            this.lblCharge.AutoSize = true;
            this.lblCharge.Location = new System.Drawing.Point(28, 40);
            this.lblCharge.Name = "lblCharge";
            this.lblCharge.Size = new System.Drawing.Size(41, 13);
            this.lblCharge.TabIndex = 3;
            this.lblCharge.Text = "Charge";
            // 
            // nudCurrentCharge
            // 
            this.nudCurrentCharge.Location = new System.Drawing.Point(28, 58);
            this.nudCurrentCharge.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudCurrentCharge.Name = "nudCurrentCharge";
            this.nudCurrentCharge.Size = new System.Drawing.Size(86, 20);
            this.nudCurrentCharge.TabIndex = 2;
            // 
            // lbl2min
            // 
            this.lbl2min.AutoSize = true;
            this.lbl2min.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2min.Location = new System.Drawing.Point(5, 158);
            this.lbl2min.Name = "lbl2min";
            this.lbl2min.Size = new System.Drawing.Size(82, 13);
            this.lbl2min.TabIndex = 1;
            this.lbl2min.Text = "2min Threshold:";
            // 
            // lbl10s
            // 
            this.lbl10s.AutoSize = true;
            this.lbl10s.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl10s.Location = new System.Drawing.Point(5, 16);
            this.lbl10s.Name = "lbl10s";
            this.lbl10s.Size = new System.Drawing.Size(77, 13);
            this.lbl10s.TabIndex = 0;
            this.lbl10s.Text = "10s Threshold:";
            // 
            // gbEwsSettings
            // 
            this.gbEwsSettings.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbEwsSettings.Controls.Add(this.lblEwsMode);
            this.gbEwsSettings.Controls.Add(this.label7);
            this.gbEwsSettings.Controls.Add(this.btnSetEwsMode);
            this.gbEwsSettings.Controls.Add(this.comboBox1);
            this.gbEwsSettings.Controls.Add(this.lblEwsTimer);
            this.gbEwsSettings.Controls.Add(this.lblEwsTimout);
            this.gbEwsSettings.Controls.Add(this.lblEwsIntegritySignal);
            this.gbEwsSettings.Controls.Add(this.lblEwsState);
            this.gbEwsSettings.Controls.Add(this.label12);
            this.gbEwsSettings.Controls.Add(this.label11);
            this.gbEwsSettings.Controls.Add(this.label10);
            this.gbEwsSettings.Controls.Add(this.label9);
            this.gbEwsSettings.Location = new System.Drawing.Point(883, 485);
            this.gbEwsSettings.Name = "gbEwsSettings";
            this.gbEwsSettings.Size = new System.Drawing.Size(195, 205);
            this.gbEwsSettings.TabIndex = 241;
            this.gbEwsSettings.TabStop = false;
            this.gbEwsSettings.Text = "EWS Settings";
            // 
            // lblEwsMode
            // 
            this.lblEwsMode.AutoSize = true;
            this.lblEwsMode.Location = new System.Drawing.Point(130, 50);
            this.lblEwsMode.Name = "lblEwsMode";
            this.lblEwsMode.Size = new System.Drawing.Size(27, 13);
            this.lblEwsMode.TabIndex = 72;
            this.lblEwsMode.Text = "N/A";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 13);
            this.label7.TabIndex = 71;
            this.label7.Text = "Mode";
            // 
            // btnSetEwsMode
            // 
            this.btnSetEwsMode.Location = new System.Drawing.Point(82, 45);
            this.btnSetEwsMode.Name = "btnSetEwsMode";
            this.btnSetEwsMode.Size = new System.Drawing.Size(43, 23);
            this.btnSetEwsMode.TabIndex = 70;
            this.btnSetEwsMode.Text = "Set";
            this.btnSetEwsMode.UseVisualStyleBackColor = true;
            this.btnSetEwsMode.Click += new System.EventHandler(this.btnSetEwsMode_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Disabled",
            "Enabled"});
            this.comboBox1.Location = new System.Drawing.Point(6, 46);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(70, 21);
            this.comboBox1.TabIndex = 69;
            // 
            // lblEwsTimer
            // 
            this.lblEwsTimer.AutoSize = true;
            this.lblEwsTimer.Location = new System.Drawing.Point(130, 170);
            this.lblEwsTimer.Name = "lblEwsTimer";
            this.lblEwsTimer.Size = new System.Drawing.Size(27, 13);
            this.lblEwsTimer.TabIndex = 68;
            this.lblEwsTimer.Text = "N/A";
            // 
            // lblEwsTimout
            // 
            this.lblEwsTimout.AutoSize = true;
            this.lblEwsTimout.Location = new System.Drawing.Point(130, 144);
            this.lblEwsTimout.Name = "lblEwsTimout";
            this.lblEwsTimout.Size = new System.Drawing.Size(27, 13);
            this.lblEwsTimout.TabIndex = 67;
            this.lblEwsTimout.Text = "N/A";
            // 
            // lblEwsIntegritySignal
            // 
            this.lblEwsIntegritySignal.AutoSize = true;
            this.lblEwsIntegritySignal.Location = new System.Drawing.Point(130, 118);
            this.lblEwsIntegritySignal.Name = "lblEwsIntegritySignal";
            this.lblEwsIntegritySignal.Size = new System.Drawing.Size(27, 13);
            this.lblEwsIntegritySignal.TabIndex = 66;
            this.lblEwsIntegritySignal.Text = "N/A";
            // 
            // lblEwsState
            // 
            this.lblEwsState.AutoSize = true;
            this.lblEwsState.Location = new System.Drawing.Point(130, 92);
            this.lblEwsState.Name = "lblEwsState";
            this.lblEwsState.Size = new System.Drawing.Size(27, 13);
            this.lblEwsState.TabIndex = 65;
            this.lblEwsState.Text = "N/A";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 170);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(33, 13);
            this.label12.TabIndex = 4;
            this.label12.Text = "Timer";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 144);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(45, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "Timeout";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 118);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(115, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Integrity Signal Present";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 92);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "State";
            // 
            // gbLedTriggerLevels
            // 
            this.gbLedTriggerLevels.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbLedTriggerLevels.Controls.Add(this.lblLedTriggerLevel5);
            this.gbLedTriggerLevels.Controls.Add(this.lblLedTriggerLevel1);
            this.gbLedTriggerLevels.Controls.Add(this.lblLedTriggerLevel2);
            this.gbLedTriggerLevels.Controls.Add(this.lblLedTriggerLevel3);
            this.gbLedTriggerLevels.Controls.Add(this.lblLedTriggerLevel4);
            this.gbLedTriggerLevels.Controls.Add(this.lblLedTriggerLevel6);
            this.gbLedTriggerLevels.Controls.Add(this.label279);
            this.gbLedTriggerLevels.Controls.Add(this.label278);
            this.gbLedTriggerLevels.Controls.Add(this.label277);
            this.gbLedTriggerLevels.Controls.Add(this.label276);
            this.gbLedTriggerLevels.Controls.Add(this.label275);
            this.gbLedTriggerLevels.Controls.Add(this.label274);
            this.gbLedTriggerLevels.Controls.Add(this.txtLedTriggerLevel1);
            this.gbLedTriggerLevels.Controls.Add(this.txtLedTriggerLevel2);
            this.gbLedTriggerLevels.Controls.Add(this.txtLedTriggerLevel3);
            this.gbLedTriggerLevels.Controls.Add(this.txtLedTriggerLevel4);
            this.gbLedTriggerLevels.Controls.Add(this.txtLedTriggerLevel5);
            this.gbLedTriggerLevels.Controls.Add(this.txtLedTriggerLevel6);
            this.gbLedTriggerLevels.Controls.Add(this.SendLedTriggerLevelSettingsButton);
            this.gbLedTriggerLevels.Location = new System.Drawing.Point(788, 213);
            this.gbLedTriggerLevels.Name = "gbLedTriggerLevels";
            this.gbLedTriggerLevels.Size = new System.Drawing.Size(290, 169);
            this.gbLedTriggerLevels.TabIndex = 240;
            this.gbLedTriggerLevels.TabStop = false;
            this.gbLedTriggerLevels.Text = "LED SOC Trigger Level Settings";
            // 
            // lblLedTriggerLevel5
            // 
            this.lblLedTriggerLevel5.AutoSize = true;
            this.lblLedTriggerLevel5.Location = new System.Drawing.Point(98, 47);
            this.lblLedTriggerLevel5.Name = "lblLedTriggerLevel5";
            this.lblLedTriggerLevel5.Size = new System.Drawing.Size(27, 13);
            this.lblLedTriggerLevel5.TabIndex = 70;
            this.lblLedTriggerLevel5.Text = "N/A";
            // 
            // lblLedTriggerLevel1
            // 
            this.lblLedTriggerLevel1.AutoSize = true;
            this.lblLedTriggerLevel1.Location = new System.Drawing.Point(98, 143);
            this.lblLedTriggerLevel1.Name = "lblLedTriggerLevel1";
            this.lblLedTriggerLevel1.Size = new System.Drawing.Size(27, 13);
            this.lblLedTriggerLevel1.TabIndex = 68;
            this.lblLedTriggerLevel1.Text = "N/A";
            // 
            // lblLedTriggerLevel2
            // 
            this.lblLedTriggerLevel2.AutoSize = true;
            this.lblLedTriggerLevel2.Location = new System.Drawing.Point(98, 119);
            this.lblLedTriggerLevel2.Name = "lblLedTriggerLevel2";
            this.lblLedTriggerLevel2.Size = new System.Drawing.Size(27, 13);
            this.lblLedTriggerLevel2.TabIndex = 67;
            this.lblLedTriggerLevel2.Text = "N/A";
            // 
            // lblLedTriggerLevel3
            // 
            this.lblLedTriggerLevel3.AutoSize = true;
            this.lblLedTriggerLevel3.Location = new System.Drawing.Point(98, 95);
            this.lblLedTriggerLevel3.Name = "lblLedTriggerLevel3";
            this.lblLedTriggerLevel3.Size = new System.Drawing.Size(27, 13);
            this.lblLedTriggerLevel3.TabIndex = 66;
            this.lblLedTriggerLevel3.Text = "N/A";
            // 
            // lblLedTriggerLevel4
            // 
            this.lblLedTriggerLevel4.AutoSize = true;
            this.lblLedTriggerLevel4.Location = new System.Drawing.Point(98, 71);
            this.lblLedTriggerLevel4.Name = "lblLedTriggerLevel4";
            this.lblLedTriggerLevel4.Size = new System.Drawing.Size(27, 13);
            this.lblLedTriggerLevel4.TabIndex = 65;
            this.lblLedTriggerLevel4.Text = "N/A";
            // 
            // lblLedTriggerLevel6
            // 
            this.lblLedTriggerLevel6.AutoSize = true;
            this.lblLedTriggerLevel6.Location = new System.Drawing.Point(98, 23);
            this.lblLedTriggerLevel6.Name = "lblLedTriggerLevel6";
            this.lblLedTriggerLevel6.Size = new System.Drawing.Size(27, 13);
            this.lblLedTriggerLevel6.TabIndex = 63;
            this.lblLedTriggerLevel6.Text = "N/A";
            // 
            // label279
            // 
            this.label279.AutoSize = true;
            this.label279.Location = new System.Drawing.Point(8, 143);
            this.label279.Name = "label279";
            this.label279.Size = new System.Drawing.Size(37, 13);
            this.label279.TabIndex = 62;
            this.label279.Text = "LED 1";
            // 
            // label278
            // 
            this.label278.AutoSize = true;
            this.label278.Location = new System.Drawing.Point(8, 119);
            this.label278.Name = "label278";
            this.label278.Size = new System.Drawing.Size(37, 13);
            this.label278.TabIndex = 61;
            this.label278.Text = "LED 2";
            // 
            // label277
            // 
            this.label277.AutoSize = true;
            this.label277.Location = new System.Drawing.Point(8, 95);
            this.label277.Name = "label277";
            this.label277.Size = new System.Drawing.Size(37, 13);
            this.label277.TabIndex = 60;
            this.label277.Text = "LED 3";
            // 
            // label276
            // 
            this.label276.AutoSize = true;
            this.label276.Location = new System.Drawing.Point(8, 71);
            this.label276.Name = "label276";
            this.label276.Size = new System.Drawing.Size(37, 13);
            this.label276.TabIndex = 59;
            this.label276.Text = "LED 4";
            // 
            // label275
            // 
            this.label275.AutoSize = true;
            this.label275.Location = new System.Drawing.Point(8, 47);
            this.label275.Name = "label275";
            this.label275.Size = new System.Drawing.Size(37, 13);
            this.label275.TabIndex = 58;
            this.label275.Text = "LED 5";
            // 
            // label274
            // 
            this.label274.AutoSize = true;
            this.label274.Location = new System.Drawing.Point(8, 23);
            this.label274.Name = "label274";
            this.label274.Size = new System.Drawing.Size(37, 13);
            this.label274.TabIndex = 53;
            this.label274.Text = "LED 6";
            // 
            // txtLedTriggerLevel1
            // 
            this.txtLedTriggerLevel1.Location = new System.Drawing.Point(56, 139);
            this.txtLedTriggerLevel1.Name = "txtLedTriggerLevel1";
            this.txtLedTriggerLevel1.Size = new System.Drawing.Size(31, 20);
            this.txtLedTriggerLevel1.TabIndex = 57;
            // 
            // txtLedTriggerLevel2
            // 
            this.txtLedTriggerLevel2.Location = new System.Drawing.Point(56, 115);
            this.txtLedTriggerLevel2.Name = "txtLedTriggerLevel2";
            this.txtLedTriggerLevel2.Size = new System.Drawing.Size(31, 20);
            this.txtLedTriggerLevel2.TabIndex = 56;
            // 
            // txtLedTriggerLevel3
            // 
            this.txtLedTriggerLevel3.Location = new System.Drawing.Point(56, 91);
            this.txtLedTriggerLevel3.Name = "txtLedTriggerLevel3";
            this.txtLedTriggerLevel3.Size = new System.Drawing.Size(31, 20);
            this.txtLedTriggerLevel3.TabIndex = 55;
            // 
            // txtLedTriggerLevel4
            // 
            this.txtLedTriggerLevel4.Location = new System.Drawing.Point(56, 67);
            this.txtLedTriggerLevel4.Name = "txtLedTriggerLevel4";
            this.txtLedTriggerLevel4.Size = new System.Drawing.Size(31, 20);
            this.txtLedTriggerLevel4.TabIndex = 54;
            // 
            // txtLedTriggerLevel5
            // 
            this.txtLedTriggerLevel5.Location = new System.Drawing.Point(56, 43);
            this.txtLedTriggerLevel5.Name = "txtLedTriggerLevel5";
            this.txtLedTriggerLevel5.Size = new System.Drawing.Size(31, 20);
            this.txtLedTriggerLevel5.TabIndex = 53;
            // 
            // txtLedTriggerLevel6
            // 
            this.txtLedTriggerLevel6.HideSelection = false;
            this.txtLedTriggerLevel6.Location = new System.Drawing.Point(56, 19);
            this.txtLedTriggerLevel6.Name = "txtLedTriggerLevel6";
            this.txtLedTriggerLevel6.Size = new System.Drawing.Size(31, 20);
            this.txtLedTriggerLevel6.TabIndex = 52;
            // 
            // SendLedTriggerLevelSettingsButton
            // 
            this.SendLedTriggerLevelSettingsButton.Location = new System.Drawing.Point(184, 73);
            this.SendLedTriggerLevelSettingsButton.Name = "SendLedTriggerLevelSettingsButton";
            this.SendLedTriggerLevelSettingsButton.Size = new System.Drawing.Size(90, 23);
            this.SendLedTriggerLevelSettingsButton.TabIndex = 58;
            this.SendLedTriggerLevelSettingsButton.Text = "Send Settings";
            this.SendLedTriggerLevelSettingsButton.UseVisualStyleBackColor = true;
            this.SendLedTriggerLevelSettingsButton.Click += new System.EventHandler(this.SendLedTriggerLevelSettingsButton_Click);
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
            this.gbLeds.Location = new System.Drawing.Point(732, 212);
            this.gbLeds.Name = "gbLeds";
            this.gbLeds.Size = new System.Drawing.Size(50, 170);
            this.gbLeds.TabIndex = 238;
            this.gbLeds.TabStop = false;
            this.gbLeds.Text = "LEDs";
            // 
            // lblLed1
            // 
            this.lblLed1.BackColor = System.Drawing.Color.White;
            this.lblLed1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLed1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLed1.Location = new System.Drawing.Point(15, 141);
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
            this.lblLed2.Location = new System.Drawing.Point(15, 117);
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
            this.lblLed3.Location = new System.Drawing.Point(15, 93);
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
            this.lblLed5.Location = new System.Drawing.Point(15, 45);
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
            this.lblLed6.Location = new System.Drawing.Point(15, 21);
            this.lblLed6.Name = "lblLed6";
            this.lblLed6.Size = new System.Drawing.Size(20, 16);
            this.lblLed6.TabIndex = 228;
            this.lblLed6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbDynamicShunting
            // 
            this.gbDynamicShunting.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.gbDynamicShunting.Controls.Add(this.lblDynamicShuntingState);
            this.gbDynamicShunting.Controls.Add(this.btnSendDynamicShuntingSpec);
            this.gbDynamicShunting.Controls.Add(this.txtShuntOffset);
            this.gbDynamicShunting.Controls.Add(this.txtShuntNormalL);
            this.gbDynamicShunting.Controls.Add(this.txtShuntRange);
            this.gbDynamicShunting.Controls.Add(this.txtShuntLowLevel);
            this.gbDynamicShunting.Controls.Add(this.txtShuntHighLevel);
            this.gbDynamicShunting.Controls.Add(this.label79);
            this.gbDynamicShunting.Controls.Add(this.label78);
            this.gbDynamicShunting.Controls.Add(this.label77);
            this.gbDynamicShunting.Controls.Add(this.label76);
            this.gbDynamicShunting.Controls.Add(this.label75);
            this.gbDynamicShunting.Controls.Add(this.cobDynamicShuntingMode);
            this.gbDynamicShunting.Controls.Add(this.btnSetDynamicShunting);
            this.gbDynamicShunting.Location = new System.Drawing.Point(582, 6);
            this.gbDynamicShunting.Name = "gbDynamicShunting";
            this.gbDynamicShunting.Size = new System.Drawing.Size(200, 200);
            this.gbDynamicShunting.TabIndex = 237;
            this.gbDynamicShunting.TabStop = false;
            this.gbDynamicShunting.Text = "Dynamic Shunting";
            // 
            // lblDynamicShuntingState
            // 
            this.lblDynamicShuntingState.AutoSize = true;
            this.lblDynamicShuntingState.BackColor = System.Drawing.Color.Transparent;
            this.lblDynamicShuntingState.Location = new System.Drawing.Point(154, 25);
            this.lblDynamicShuntingState.Name = "lblDynamicShuntingState";
            this.lblDynamicShuntingState.Size = new System.Drawing.Size(32, 13);
            this.lblDynamicShuntingState.TabIndex = 109;
            this.lblDynamicShuntingState.Text = "State";
            // 
            // btnSendDynamicShuntingSpec
            // 
            this.btnSendDynamicShuntingSpec.Location = new System.Drawing.Point(116, 171);
            this.btnSendDynamicShuntingSpec.Name = "btnSendDynamicShuntingSpec";
            this.btnSendDynamicShuntingSpec.Size = new System.Drawing.Size(75, 23);
            this.btnSendDynamicShuntingSpec.TabIndex = 74;
            this.btnSendDynamicShuntingSpec.Text = "Send Specs";
            this.btnSendDynamicShuntingSpec.UseVisualStyleBackColor = true;
            this.btnSendDynamicShuntingSpec.Click += new System.EventHandler(this.btnSendDynamicShuntSpec_Click);
            // 
            // txtShuntOffset
            // 
            this.txtShuntOffset.Location = new System.Drawing.Point(116, 144);
            this.txtShuntOffset.Name = "txtShuntOffset";
            this.txtShuntOffset.Size = new System.Drawing.Size(70, 20);
            this.txtShuntOffset.TabIndex = 72;
            this.txtShuntOffset.Text = "2";
            // 
            // txtShuntNormalL
            // 
            this.txtShuntNormalL.Location = new System.Drawing.Point(116, 121);
            this.txtShuntNormalL.Name = "txtShuntNormalL";
            this.txtShuntNormalL.Size = new System.Drawing.Size(70, 20);
            this.txtShuntNormalL.TabIndex = 73;
            this.txtShuntNormalL.Text = "370";
            // 
            // txtShuntRange
            // 
            this.txtShuntRange.Location = new System.Drawing.Point(116, 98);
            this.txtShuntRange.Name = "txtShuntRange";
            this.txtShuntRange.Size = new System.Drawing.Size(70, 20);
            this.txtShuntRange.TabIndex = 69;
            this.txtShuntRange.Text = "6";
            // 
            // txtShuntLowLevel
            // 
            this.txtShuntLowLevel.Location = new System.Drawing.Point(116, 75);
            this.txtShuntLowLevel.Name = "txtShuntLowLevel";
            this.txtShuntLowLevel.Size = new System.Drawing.Size(70, 20);
            this.txtShuntLowLevel.TabIndex = 70;
            this.txtShuntLowLevel.Text = "355";
            // 
            // txtShuntHighLevel
            // 
            this.txtShuntHighLevel.Location = new System.Drawing.Point(116, 52);
            this.txtShuntHighLevel.Name = "txtShuntHighLevel";
            this.txtShuntHighLevel.Size = new System.Drawing.Size(70, 20);
            this.txtShuntHighLevel.TabIndex = 71;
            this.txtShuntHighLevel.Text = "370";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(8, 148);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(66, 13);
            this.label79.TabIndex = 67;
            this.label79.Text = "Shunt Offset";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(8, 125);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(100, 13);
            this.label78.TabIndex = 68;
            this.label78.Text = "Shunt Normal Level";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(8, 102);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(70, 13);
            this.label77.TabIndex = 66;
            this.label77.Text = "Shunt Range";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(8, 79);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(87, 13);
            this.label76.TabIndex = 64;
            this.label76.Text = "Shunt Low Level";
            this.label76.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(8, 56);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(89, 13);
            this.label75.TabIndex = 65;
            this.label75.Text = "Shunt High Level";
            // 
            // cobDynamicShuntingMode
            // 
            this.cobDynamicShuntingMode.FormattingEnabled = true;
            this.cobDynamicShuntingMode.Items.AddRange(new object[] {
            "Disabled",
            "Enabled"});
            this.cobDynamicShuntingMode.Location = new System.Drawing.Point(8, 21);
            this.cobDynamicShuntingMode.Name = "cobDynamicShuntingMode";
            this.cobDynamicShuntingMode.Size = new System.Drawing.Size(71, 21);
            this.cobDynamicShuntingMode.TabIndex = 63;
            // 
            // btnSetDynamicShunting
            // 
            this.btnSetDynamicShunting.Location = new System.Drawing.Point(83, 20);
            this.btnSetDynamicShunting.Name = "btnSetDynamicShunting";
            this.btnSetDynamicShunting.Size = new System.Drawing.Size(65, 23);
            this.btnSetDynamicShunting.TabIndex = 62;
            this.btnSetDynamicShunting.Text = "Set";
            this.btnSetDynamicShunting.UseVisualStyleBackColor = true;
            this.btnSetDynamicShunting.Click += new System.EventHandler(this.btnDynamicShunting_Click);
            // 
            // gbDtcCount
            // 
            this.gbDtcCount.BackColor = System.Drawing.Color.Khaki;
            this.gbDtcCount.Controls.Add(this.btnClearDtcs);
            this.gbDtcCount.Controls.Add(this.lblDtcVlt);
            this.gbDtcCount.Controls.Add(this.lblDtcCur);
            this.gbDtcCount.Controls.Add(this.lblDtcTmp);
            this.gbDtcCount.Controls.Add(this.lblDtcHrd);
            this.gbDtcCount.Controls.Add(this.lblDtcSoc);
            this.gbDtcCount.Controls.Add(this.lblDtcChr);
            this.gbDtcCount.Location = new System.Drawing.Point(582, 212);
            this.gbDtcCount.Name = "gbDtcCount";
            this.gbDtcCount.Size = new System.Drawing.Size(144, 170);
            this.gbDtcCount.TabIndex = 236;
            this.gbDtcCount.TabStop = false;
            this.gbDtcCount.Text = "DTC Count";
            // 
            // btnClearDtcs
            // 
            this.btnClearDtcs.Location = new System.Drawing.Point(32, 143);
            this.btnClearDtcs.Name = "btnClearDtcs";
            this.btnClearDtcs.Size = new System.Drawing.Size(80, 23);
            this.btnClearDtcs.TabIndex = 220;
            this.btnClearDtcs.Text = "Clear DTCs";
            this.btnClearDtcs.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClearDtcs.UseVisualStyleBackColor = true;
            this.btnClearDtcs.Click += new System.EventHandler(this.btnClearDTC_Click);
            // 
            // lblDtcVlt
            // 
            this.lblDtcVlt.AutoSize = true;
            this.lblDtcVlt.Location = new System.Drawing.Point(44, 21);
            this.lblDtcVlt.Name = "lblDtcVlt";
            this.lblDtcVlt.Size = new System.Drawing.Size(52, 13);
            this.lblDtcVlt.TabIndex = 5;
            this.lblDtcVlt.Text = "DTC VLT";
            // 
            // lblDtcCur
            // 
            this.lblDtcCur.AutoSize = true;
            this.lblDtcCur.Location = new System.Drawing.Point(44, 42);
            this.lblDtcCur.Name = "lblDtcCur";
            this.lblDtcCur.Size = new System.Drawing.Size(55, 13);
            this.lblDtcCur.TabIndex = 4;
            this.lblDtcCur.Text = "DTC CUR";
            // 
            // lblDtcTmp
            // 
            this.lblDtcTmp.AutoSize = true;
            this.lblDtcTmp.Location = new System.Drawing.Point(44, 64);
            this.lblDtcTmp.Name = "lblDtcTmp";
            this.lblDtcTmp.Size = new System.Drawing.Size(55, 13);
            this.lblDtcTmp.TabIndex = 3;
            this.lblDtcTmp.Text = "DTC TMP";
            // 
            // lblDtcHrd
            // 
            this.lblDtcHrd.AutoSize = true;
            this.lblDtcHrd.Location = new System.Drawing.Point(44, 85);
            this.lblDtcHrd.Name = "lblDtcHrd";
            this.lblDtcHrd.Size = new System.Drawing.Size(56, 13);
            this.lblDtcHrd.TabIndex = 2;
            this.lblDtcHrd.Text = "DTC HRD";
            // 
            // lblDtcSoc
            // 
            this.lblDtcSoc.AutoSize = true;
            this.lblDtcSoc.Location = new System.Drawing.Point(44, 126);
            this.lblDtcSoc.Name = "lblDtcSoc";
            this.lblDtcSoc.Size = new System.Drawing.Size(54, 13);
            this.lblDtcSoc.TabIndex = 0;
            this.lblDtcSoc.Text = "DTC SOC";
            // 
            // lblDtcChr
            // 
            this.lblDtcChr.AutoSize = true;
            this.lblDtcChr.Location = new System.Drawing.Point(44, 106);
            this.lblDtcChr.Name = "lblDtcChr";
            this.lblDtcChr.Size = new System.Drawing.Size(55, 13);
            this.lblDtcChr.TabIndex = 1;
            this.lblDtcChr.Text = "DTC CHR";
            // 
            // gbReportingMode
            // 
            this.gbReportingMode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbReportingMode.Controls.Add(this.cmbx_integration_selection);
            this.gbReportingMode.Controls.Add(this.chk_awake_onoff);
            this.gbReportingMode.Controls.Add(this.btnReportingOn);
            this.gbReportingMode.Controls.Add(this.btnReportingOff);
            this.gbReportingMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbReportingMode.Location = new System.Drawing.Point(363, 6);
            this.gbReportingMode.Name = "gbReportingMode";
            this.gbReportingMode.Size = new System.Drawing.Size(213, 75);
            this.gbReportingMode.TabIndex = 235;
            this.gbReportingMode.TabStop = false;
            this.gbReportingMode.Text = "Reporting Mode";
            // 
            // cmbx_integration_selection
            // 
            this.cmbx_integration_selection.FormattingEnabled = true;
            this.cmbx_integration_selection.Items.AddRange(new object[] {
            "Off",
            "Crown"});
            this.cmbx_integration_selection.Location = new System.Drawing.Point(119, 48);
            this.cmbx_integration_selection.Name = "cmbx_integration_selection";
            this.cmbx_integration_selection.Size = new System.Drawing.Size(75, 21);
            this.cmbx_integration_selection.TabIndex = 232;
            this.cmbx_integration_selection.Text = "Crown";
            this.cmbx_integration_selection.SelectedIndexChanged += new System.EventHandler(this.cbIntegrationSelection_SelectedIndexChanged);
            // 
            // chk_awake_onoff
            // 
            this.chk_awake_onoff.AutoSize = true;
            this.chk_awake_onoff.Checked = true;
            this.chk_awake_onoff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_awake_onoff.Location = new System.Drawing.Point(10, 50);
            this.chk_awake_onoff.Name = "chk_awake_onoff";
            this.chk_awake_onoff.Size = new System.Drawing.Size(105, 17);
            this.chk_awake_onoff.TabIndex = 96;
            this.chk_awake_onoff.Text = "Awake Message";
            this.chk_awake_onoff.UseVisualStyleBackColor = true;
            this.chk_awake_onoff.CheckedChanged += new System.EventHandler(this.chbAwakeOnOff_CheckedChanged);
            // 
            // btnReportingOn
            // 
            this.btnReportingOn.Location = new System.Drawing.Point(10, 19);
            this.btnReportingOn.Name = "btnReportingOn";
            this.btnReportingOn.Size = new System.Drawing.Size(75, 23);
            this.btnReportingOn.TabIndex = 215;
            this.btnReportingOn.Text = "On";
            this.btnReportingOn.UseVisualStyleBackColor = true;
            this.btnReportingOn.Click += new System.EventHandler(this.btnReportingOn_Click);
            // 
            // btnReportingOff
            // 
            this.btnReportingOff.Location = new System.Drawing.Point(98, 19);
            this.btnReportingOff.Name = "btnReportingOff";
            this.btnReportingOff.Size = new System.Drawing.Size(75, 23);
            this.btnReportingOff.TabIndex = 216;
            this.btnReportingOff.Text = "Off";
            this.btnReportingOff.UseVisualStyleBackColor = true;
            this.btnReportingOff.Click += new System.EventHandler(this.btnReportingOff_Click);
            // 
            // gbSleepSettings
            // 
            this.gbSleepSettings.BackColor = System.Drawing.Color.Wheat;
            this.gbSleepSettings.Controls.Add(this.btnWakeUp);
            this.gbSleepSettings.Controls.Add(this.lblSleepTimeoutCounter);
            this.gbSleepSettings.Controls.Add(this.label8);
            this.gbSleepSettings.Controls.Add(this.label6);
            this.gbSleepSettings.Controls.Add(this.label5);
            this.gbSleepSettings.Controls.Add(this.nudSleepTimeoutAboveThreshold);
            this.gbSleepSettings.Controls.Add(this.label4);
            this.gbSleepSettings.Controls.Add(this.label3);
            this.gbSleepSettings.Controls.Add(this.label2);
            this.gbSleepSettings.Controls.Add(this.lblSleepTimeoutBelowThreshold);
            this.gbSleepSettings.Controls.Add(this.lblSleepVoltageThreshold);
            this.gbSleepSettings.Controls.Add(this.lblSleepTimeoutAboveThreshold);
            this.gbSleepSettings.Controls.Add(this.lblPackInUse);
            this.gbSleepSettings.Controls.Add(this.lblSleepModeState);
            this.gbSleepSettings.Controls.Add(this.nudSleepVoltageThreshold);
            this.gbSleepSettings.Controls.Add(this.nudSleepTimeoutBelowThreshold);
            this.gbSleepSettings.Controls.Add(this.btnSendSleepSettings);
            this.gbSleepSettings.Controls.Add(this.cbxSleepModes);
            this.gbSleepSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbSleepSettings.Location = new System.Drawing.Point(788, 6);
            this.gbSleepSettings.Name = "gbSleepSettings";
            this.gbSleepSettings.Size = new System.Drawing.Size(290, 200);
            this.gbSleepSettings.TabIndex = 230;
            this.gbSleepSettings.TabStop = false;
            this.gbSleepSettings.Text = "Sleep Settings";
            // 
            // btnWakeUp
            // 
            this.btnWakeUp.Location = new System.Drawing.Point(17, 161);
            this.btnWakeUp.Name = "btnWakeUp";
            this.btnWakeUp.Size = new System.Drawing.Size(90, 23);
            this.btnWakeUp.TabIndex = 237;
            this.btnWakeUp.Text = "Wake Up";
            this.btnWakeUp.UseVisualStyleBackColor = true;
            this.btnWakeUp.Click += new System.EventHandler(this.btnWakeUp_Click);
            // 
            // lblSleepTimeoutCounter
            // 
            this.lblSleepTimeoutCounter.AutoSize = true;
            this.lblSleepTimeoutCounter.Location = new System.Drawing.Point(133, 113);
            this.lblSleepTimeoutCounter.Name = "lblSleepTimeoutCounter";
            this.lblSleepTimeoutCounter.Size = new System.Drawing.Size(27, 13);
            this.lblSleepTimeoutCounter.TabIndex = 236;
            this.lblSleepTimeoutCounter.Text = "N/A";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 113);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 13);
            this.label8.TabIndex = 235;
            this.label8.Text = "Timeout Counter:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 135);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 13);
            this.label6.TabIndex = 233;
            this.label6.Text = "Pack Status:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 68);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(129, 13);
            this.label5.TabIndex = 232;
            this.label5.Text = "Timeout Above Threshold";
            // 
            // nudSleepTimeoutAboveThreshold
            // 
            this.nudSleepTimeoutAboveThreshold.Location = new System.Drawing.Point(133, 64);
            this.nudSleepTimeoutAboveThreshold.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudSleepTimeoutAboveThreshold.Name = "nudSleepTimeoutAboveThreshold";
            this.nudSleepTimeoutAboveThreshold.Size = new System.Drawing.Size(45, 20);
            this.nudSleepTimeoutAboveThreshold.TabIndex = 231;
            this.nudSleepTimeoutAboveThreshold.Value = new decimal(new int[] {
            4320,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 90);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(127, 13);
            this.label4.TabIndex = 230;
            this.label4.Text = "Timeout Below Threshold";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 13);
            this.label3.TabIndex = 229;
            this.label3.Text = "Voltage Threshold";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 228;
            this.label2.Text = "Sleep Mode";
            // 
            // lblSleepTimeoutBelowThreshold
            // 
            this.lblSleepTimeoutBelowThreshold.AutoSize = true;
            this.lblSleepTimeoutBelowThreshold.Location = new System.Drawing.Point(181, 90);
            this.lblSleepTimeoutBelowThreshold.Name = "lblSleepTimeoutBelowThreshold";
            this.lblSleepTimeoutBelowThreshold.Size = new System.Drawing.Size(47, 13);
            this.lblSleepTimeoutBelowThreshold.TabIndex = 227;
            this.lblSleepTimeoutBelowThreshold.Text = "N/A Min";
            // 
            // lblSleepVoltageThreshold
            // 
            this.lblSleepVoltageThreshold.AutoSize = true;
            this.lblSleepVoltageThreshold.Location = new System.Drawing.Point(181, 46);
            this.lblSleepVoltageThreshold.Name = "lblSleepVoltageThreshold";
            this.lblSleepVoltageThreshold.Size = new System.Drawing.Size(37, 13);
            this.lblSleepVoltageThreshold.TabIndex = 226;
            this.lblSleepVoltageThreshold.Text = "N/A V";
            // 
            // lblSleepTimeoutAboveThreshold
            // 
            this.lblSleepTimeoutAboveThreshold.AutoSize = true;
            this.lblSleepTimeoutAboveThreshold.Location = new System.Drawing.Point(181, 68);
            this.lblSleepTimeoutAboveThreshold.Name = "lblSleepTimeoutAboveThreshold";
            this.lblSleepTimeoutAboveThreshold.Size = new System.Drawing.Size(47, 13);
            this.lblSleepTimeoutAboveThreshold.TabIndex = 225;
            this.lblSleepTimeoutAboveThreshold.Text = "N/A Min";
            // 
            // lblPackInUse
            // 
            this.lblPackInUse.AutoSize = true;
            this.lblPackInUse.Location = new System.Drawing.Point(133, 135);
            this.lblPackInUse.Name = "lblPackInUse";
            this.lblPackInUse.Size = new System.Drawing.Size(27, 13);
            this.lblPackInUse.TabIndex = 223;
            this.lblPackInUse.Text = "N/A";
            // 
            // lblSleepModeState
            // 
            this.lblSleepModeState.AutoSize = true;
            this.lblSleepModeState.Location = new System.Drawing.Point(181, 23);
            this.lblSleepModeState.Name = "lblSleepModeState";
            this.lblSleepModeState.Size = new System.Drawing.Size(27, 13);
            this.lblSleepModeState.TabIndex = 220;
            this.lblSleepModeState.Text = "N/A";
            // 
            // nudSleepVoltageThreshold
            // 
            this.nudSleepVoltageThreshold.DecimalPlaces = 2;
            this.nudSleepVoltageThreshold.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudSleepVoltageThreshold.Location = new System.Drawing.Point(133, 42);
            this.nudSleepVoltageThreshold.Maximum = new decimal(new int[] {
            38,
            0,
            0,
            65536});
            this.nudSleepVoltageThreshold.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.nudSleepVoltageThreshold.Name = "nudSleepVoltageThreshold";
            this.nudSleepVoltageThreshold.Size = new System.Drawing.Size(45, 20);
            this.nudSleepVoltageThreshold.TabIndex = 218;
            this.nudSleepVoltageThreshold.Value = new decimal(new int[] {
            32,
            0,
            0,
            65536});
            // 
            // nudSleepTimeoutBelowThreshold
            // 
            this.nudSleepTimeoutBelowThreshold.Location = new System.Drawing.Point(133, 86);
            this.nudSleepTimeoutBelowThreshold.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudSleepTimeoutBelowThreshold.Name = "nudSleepTimeoutBelowThreshold";
            this.nudSleepTimeoutBelowThreshold.Size = new System.Drawing.Size(45, 20);
            this.nudSleepTimeoutBelowThreshold.TabIndex = 124;
            this.nudSleepTimeoutBelowThreshold.Value = new decimal(new int[] {
            240,
            0,
            0,
            0});
            // 
            // btnSendSleepSettings
            // 
            this.btnSendSleepSettings.Location = new System.Drawing.Point(184, 161);
            this.btnSendSleepSettings.Name = "btnSendSleepSettings";
            this.btnSendSleepSettings.Size = new System.Drawing.Size(90, 23);
            this.btnSendSleepSettings.TabIndex = 215;
            this.btnSendSleepSettings.Text = "Send Settings";
            this.btnSendSleepSettings.UseVisualStyleBackColor = true;
            this.btnSendSleepSettings.Click += new System.EventHandler(this.btnSendSleepSettings_Click);
            // 
            // cbxSleepModes
            // 
            this.cbxSleepModes.FormattingEnabled = true;
            this.cbxSleepModes.Items.AddRange(new object[] {
            "Sleep Disable",
            "---------------------------------",
            "Sleep Now",
            "Sleep On Timeout",
            "Sleep & WK On Timeout",
            "---------------------------------",
            "Sleep Enable"});
            this.cbxSleepModes.Location = new System.Drawing.Point(68, 19);
            this.cbxSleepModes.Name = "cbxSleepModes";
            this.cbxSleepModes.Size = new System.Drawing.Size(110, 21);
            this.cbxSleepModes.TabIndex = 214;
            this.cbxSleepModes.Text = "Sleep Enable";
            // 
            // gbChargeRelay
            // 
            this.gbChargeRelay.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbChargeRelay.Controls.Add(this.chbTruckAcLockout);
            this.gbChargeRelay.Controls.Add(this.label80);
            this.gbChargeRelay.Controls.Add(this.lblChargeInVoltage);
            this.gbChargeRelay.Controls.Add(this.lblIsAcDetected);
            this.gbChargeRelay.Controls.Add(this.label74);
            this.gbChargeRelay.Controls.Add(this.lblChargeRelayManualStatus);
            this.gbChargeRelay.Controls.Add(this.btnChargeRelayOpen);
            this.gbChargeRelay.Controls.Add(this.btnChargeRelayClose);
            this.gbChargeRelay.Controls.Add(this.chbChargeRelayManualMode);
            this.gbChargeRelay.Location = new System.Drawing.Point(364, 212);
            this.gbChargeRelay.Name = "gbChargeRelay";
            this.gbChargeRelay.Size = new System.Drawing.Size(212, 170);
            this.gbChargeRelay.TabIndex = 232;
            this.gbChargeRelay.TabStop = false;
            this.gbChargeRelay.Text = "Charge Relay";
            // 
            // chbTruckAcLockout
            // 
            this.chbTruckAcLockout.AutoSize = true;
            this.chbTruckAcLockout.Location = new System.Drawing.Point(10, 136);
            this.chbTruckAcLockout.Name = "chbTruckAcLockout";
            this.chbTruckAcLockout.Size = new System.Drawing.Size(113, 17);
            this.chbTruckAcLockout.TabIndex = 136;
            this.chbTruckAcLockout.Text = "Truck AC Lockout";
            this.chbTruckAcLockout.UseVisualStyleBackColor = true;
            this.chbTruckAcLockout.CheckedChanged += new System.EventHandler(this.chb_truck_ac_lockout_CheckedChanged);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(8, 80);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(24, 13);
            this.label80.TabIndex = 133;
            this.label80.Text = "AC:";
            // 
            // lblChargeInVoltage
            // 
            this.lblChargeInVoltage.AutoSize = true;
            this.lblChargeInVoltage.Location = new System.Drawing.Point(85, 108);
            this.lblChargeInVoltage.Name = "lblChargeInVoltage";
            this.lblChargeInVoltage.Size = new System.Drawing.Size(28, 13);
            this.lblChargeInVoltage.TabIndex = 135;
            this.lblChargeInVoltage.Text = "00.0";
            // 
            // lblIsAcDetected
            // 
            this.lblIsAcDetected.AutoSize = true;
            this.lblIsAcDetected.Location = new System.Drawing.Point(29, 80);
            this.lblIsAcDetected.Name = "lblIsAcDetected";
            this.lblIsAcDetected.Size = new System.Drawing.Size(27, 13);
            this.lblIsAcDetected.TabIndex = 97;
            this.lblIsAcDetected.Text = "OFF";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(7, 108);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(81, 13);
            this.label74.TabIndex = 134;
            this.label74.Text = "Output Voltage:";
            // 
            // lblChargeRelayManualStatus
            // 
            this.lblChargeRelayManualStatus.AutoSize = true;
            this.lblChargeRelayManualStatus.Location = new System.Drawing.Point(113, 22);
            this.lblChargeRelayManualStatus.Name = "lblChargeRelayManualStatus";
            this.lblChargeRelayManualStatus.Size = new System.Drawing.Size(37, 13);
            this.lblChargeRelayManualStatus.TabIndex = 96;
            this.lblChargeRelayManualStatus.Text = "Status";
            // 
            // btnChargeRelayOpen
            // 
            this.btnChargeRelayOpen.Location = new System.Drawing.Point(99, 43);
            this.btnChargeRelayOpen.Name = "btnChargeRelayOpen";
            this.btnChargeRelayOpen.Size = new System.Drawing.Size(75, 23);
            this.btnChargeRelayOpen.TabIndex = 94;
            this.btnChargeRelayOpen.Text = "Open";
            this.btnChargeRelayOpen.UseVisualStyleBackColor = true;
            this.btnChargeRelayOpen.Click += new System.EventHandler(this.btnChargeRelayOpen_Click);
            // 
            // btnChargeRelayClose
            // 
            this.btnChargeRelayClose.Location = new System.Drawing.Point(10, 43);
            this.btnChargeRelayClose.Name = "btnChargeRelayClose";
            this.btnChargeRelayClose.Size = new System.Drawing.Size(75, 23);
            this.btnChargeRelayClose.TabIndex = 93;
            this.btnChargeRelayClose.Text = "Close";
            this.btnChargeRelayClose.UseVisualStyleBackColor = true;
            this.btnChargeRelayClose.Click += new System.EventHandler(this.btnChargeRelayClose_Click);
            // 
            // chbChargeRelayManualMode
            // 
            this.chbChargeRelayManualMode.AutoSize = true;
            this.chbChargeRelayManualMode.Location = new System.Drawing.Point(10, 20);
            this.chbChargeRelayManualMode.Name = "chbChargeRelayManualMode";
            this.chbChargeRelayManualMode.Size = new System.Drawing.Size(91, 17);
            this.chbChargeRelayManualMode.TabIndex = 92;
            this.chbChargeRelayManualMode.Text = "Manual Mode";
            this.chbChargeRelayManualMode.UseVisualStyleBackColor = true;
            this.chbChargeRelayManualMode.Click += new System.EventHandler(this.chbManualModeChargeRelay_Click);
            // 
            // gbMainContactor
            // 
            this.gbMainContactor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbMainContactor.Controls.Add(this.lblMainContactorCycleCountValue);
            this.gbMainContactor.Controls.Add(this.lblMainContactorCycleCount);
            this.gbMainContactor.Controls.Add(this.lblMainContactorStatus);
            this.gbMainContactor.Controls.Add(this.btnSetManualOptoOff);
            this.gbMainContactor.Controls.Add(this.btnSetManualOptoOn);
            this.gbMainContactor.Controls.Add(this.chbMainContactorManualMode);
            this.gbMainContactor.Location = new System.Drawing.Point(363, 87);
            this.gbMainContactor.Name = "gbMainContactor";
            this.gbMainContactor.Size = new System.Drawing.Size(213, 119);
            this.gbMainContactor.TabIndex = 231;
            this.gbMainContactor.TabStop = false;
            this.gbMainContactor.Text = "Main Contactor";
            // 
            // lblMainContactorCycleCountValue
            // 
            this.lblMainContactorCycleCountValue.AutoSize = true;
            this.lblMainContactorCycleCountValue.Location = new System.Drawing.Point(73, 80);
            this.lblMainContactorCycleCountValue.Name = "lblMainContactorCycleCountValue";
            this.lblMainContactorCycleCountValue.Size = new System.Drawing.Size(27, 13);
            this.lblMainContactorCycleCountValue.TabIndex = 97;
            this.lblMainContactorCycleCountValue.Text = "N/A";
            // 
            // lblMainContactorCycleCount
            // 
            this.lblMainContactorCycleCount.AutoSize = true;
            this.lblMainContactorCycleCount.Location = new System.Drawing.Point(9, 80);
            this.lblMainContactorCycleCount.Name = "lblMainContactorCycleCount";
            this.lblMainContactorCycleCount.Size = new System.Drawing.Size(67, 13);
            this.lblMainContactorCycleCount.TabIndex = 96;
            this.lblMainContactorCycleCount.Text = "Cycle Count:";
            // 
            // lblMainContactorStatus
            // 
            this.lblMainContactorStatus.AutoSize = true;
            this.lblMainContactorStatus.Location = new System.Drawing.Point(114, 20);
            this.lblMainContactorStatus.Name = "lblMainContactorStatus";
            this.lblMainContactorStatus.Size = new System.Drawing.Size(37, 13);
            this.lblMainContactorStatus.TabIndex = 95;
            this.lblMainContactorStatus.Text = "Status";
            // 
            // btnSetManualOptoOff
            // 
            this.btnSetManualOptoOff.Location = new System.Drawing.Point(100, 42);
            this.btnSetManualOptoOff.Name = "btnSetManualOptoOff";
            this.btnSetManualOptoOff.Size = new System.Drawing.Size(75, 23);
            this.btnSetManualOptoOff.TabIndex = 94;
            this.btnSetManualOptoOff.Text = "Open";
            this.btnSetManualOptoOff.UseVisualStyleBackColor = true;
            this.btnSetManualOptoOff.Click += new System.EventHandler(this.btnSetManualOptoOff_Click);
            // 
            // btnSetManualOptoOn
            // 
            this.btnSetManualOptoOn.Location = new System.Drawing.Point(10, 41);
            this.btnSetManualOptoOn.Name = "btnSetManualOptoOn";
            this.btnSetManualOptoOn.Size = new System.Drawing.Size(75, 23);
            this.btnSetManualOptoOn.TabIndex = 93;
            this.btnSetManualOptoOn.Text = "Close";
            this.btnSetManualOptoOn.UseVisualStyleBackColor = true;
            this.btnSetManualOptoOn.Click += new System.EventHandler(this.btnSetManualOptoOn_Click);
            // 
            // chbMainContactorManualMode
            // 
            this.chbMainContactorManualMode.AutoSize = true;
            this.chbMainContactorManualMode.Location = new System.Drawing.Point(10, 20);
            this.chbMainContactorManualMode.Name = "chbMainContactorManualMode";
            this.chbMainContactorManualMode.Size = new System.Drawing.Size(91, 17);
            this.chbMainContactorManualMode.TabIndex = 92;
            this.chbMainContactorManualMode.Text = "Manual Mode";
            this.chbMainContactorManualMode.UseVisualStyleBackColor = true;
            this.chbMainContactorManualMode.Click += new System.EventHandler(this.chbManualModeMainCon_Click);
            // 
            // gbBuzzerSettings
            // 
            this.gbBuzzerSettings.BackColor = System.Drawing.Color.MistyRose;
            this.gbBuzzerSettings.Controls.Add(this.label42);
            this.gbBuzzerSettings.Controls.Add(this.nudSOCtriggerlevel);
            this.gbBuzzerSettings.Controls.Add(this.label198);
            this.gbBuzzerSettings.Controls.Add(this.label197);
            this.gbBuzzerSettings.Controls.Add(this.btnBeeperSetting);
            this.gbBuzzerSettings.Controls.Add(this.nudBeepsPerSecond);
            this.gbBuzzerSettings.Controls.Add(this.nudBeeperDuration);
            this.gbBuzzerSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbBuzzerSettings.Location = new System.Drawing.Point(883, 385);
            this.gbBuzzerSettings.Name = "gbBuzzerSettings";
            this.gbBuzzerSettings.Size = new System.Drawing.Size(195, 94);
            this.gbBuzzerSettings.TabIndex = 229;
            this.gbBuzzerSettings.TabStop = false;
            this.gbBuzzerSettings.Text = "Buzzer Settings";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(7, 61);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(94, 13);
            this.label42.TabIndex = 74;
            this.label42.Text = "SOC Trigger Level";
            // 
            // nudSOCtriggerlevel
            // 
            this.nudSOCtriggerlevel.Location = new System.Drawing.Point(102, 59);
            this.nudSOCtriggerlevel.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudSOCtriggerlevel.Name = "nudSOCtriggerlevel";
            this.nudSOCtriggerlevel.Size = new System.Drawing.Size(38, 20);
            this.nudSOCtriggerlevel.TabIndex = 73;
            this.nudSOCtriggerlevel.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label198
            // 
            this.label198.AutoSize = true;
            this.label198.Location = new System.Drawing.Point(6, 40);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(94, 13);
            this.label198.TabIndex = 72;
            this.label198.Text = "Sound Every (sec)";
            // 
            // label197
            // 
            this.label197.AutoSize = true;
            this.label197.Location = new System.Drawing.Point(6, 19);
            this.label197.Name = "label197";
            this.label197.Size = new System.Drawing.Size(72, 13);
            this.label197.TabIndex = 71;
            this.label197.Text = "Duration (min)";
            // 
            // btnBeeperSetting
            // 
            this.btnBeeperSetting.Location = new System.Drawing.Point(147, 58);
            this.btnBeeperSetting.Name = "btnBeeperSetting";
            this.btnBeeperSetting.Size = new System.Drawing.Size(43, 21);
            this.btnBeeperSetting.TabIndex = 70;
            this.btnBeeperSetting.Text = "Set";
            this.btnBeeperSetting.UseVisualStyleBackColor = true;
            this.btnBeeperSetting.Click += new System.EventHandler(this.btnBeeperSetting_Click);
            // 
            // nudBeepsPerSecond
            // 
            this.nudBeepsPerSecond.Location = new System.Drawing.Point(102, 37);
            this.nudBeepsPerSecond.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudBeepsPerSecond.Name = "nudBeepsPerSecond";
            this.nudBeepsPerSecond.Size = new System.Drawing.Size(38, 20);
            this.nudBeepsPerSecond.TabIndex = 69;
            this.nudBeepsPerSecond.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // nudBeeperDuration
            // 
            this.nudBeeperDuration.Location = new System.Drawing.Point(102, 15);
            this.nudBeeperDuration.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudBeeperDuration.Name = "nudBeeperDuration";
            this.nudBeeperDuration.Size = new System.Drawing.Size(38, 20);
            this.nudBeeperDuration.TabIndex = 68;
            this.nudBeeperDuration.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // AdminUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlBMSMs);
            this.Controls.Add(this.groupBoxControlEx1);
            this.Controls.Add(this.gbEwsSettings);
            this.Controls.Add(this.gbLedTriggerLevels);
            this.Controls.Add(this.gbLeds);
            this.Controls.Add(this.gbChargeFlags);
            this.Controls.Add(this.groupBoxControllerSettings);
            this.Controls.Add(this.gbDynamicShunting);
            this.Controls.Add(this.gbDtcCount);
            this.Controls.Add(this.gbReportingMode);
            this.Controls.Add(this.gbSleepSettings);
            this.Controls.Add(this.gbChargeRelay);
            this.Controls.Add(this.gbMainContactor);
            this.Controls.Add(this.gbBuzzerSettings);
            this.Name = "AdminUserControl";
            this.Size = new System.Drawing.Size(1193, 768);
            this.Load += new System.EventHandler(this.AdminUserControl_Load);
            this.gbChargeFlags.ResumeLayout(false);
            this.gbChargeFlags.PerformLayout();
            this.groupBoxControllerSettings.ResumeLayout(false);
            this.groupBoxControllerSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSlaveNodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTopOffCellVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWarningCellVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSerialNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBalanceVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudZeroSocCellVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud100SocCellVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxCellVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLatch0SOCSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIgnoreCurrent)).EndInit();
            this.pnlBMSMs.ResumeLayout(false);
            this.pnlBMSMs.PerformLayout();
            this.gbBMSMs.ResumeLayout(false);
            this.gbBMSMs.PerformLayout();
            this.gbBms3.ResumeLayout(false);
            this.gbBms3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntDutyCycle3)).EndInit();
            this.gbBms1.ResumeLayout(false);
            this.gbBms1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntDutyCycle1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue1)).EndInit();
            this.gbBms2.ResumeLayout(false);
            this.gbBms2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntValue5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShuntDutyCycle2)).EndInit();
            this.groupBoxControlEx1.ResumeLayout(false);
            this.groupBoxControlEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSoftShortDischarge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSoftShortCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrentDischarge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurrentCharge)).EndInit();
            this.gbEwsSettings.ResumeLayout(false);
            this.gbEwsSettings.PerformLayout();
            this.gbLedTriggerLevels.ResumeLayout(false);
            this.gbLedTriggerLevels.PerformLayout();
            this.gbLeds.ResumeLayout(false);
            this.gbDynamicShunting.ResumeLayout(false);
            this.gbDynamicShunting.PerformLayout();
            this.gbDtcCount.ResumeLayout(false);
            this.gbDtcCount.PerformLayout();
            this.gbReportingMode.ResumeLayout(false);
            this.gbReportingMode.PerformLayout();
            this.gbSleepSettings.ResumeLayout(false);
            this.gbSleepSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSleepTimeoutAboveThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSleepVoltageThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSleepTimeoutBelowThreshold)).EndInit();
            this.gbChargeRelay.ResumeLayout(false);
            this.gbChargeRelay.PerformLayout();
            this.gbMainContactor.ResumeLayout(false);
            this.gbMainContactor.PerformLayout();
            this.gbBuzzerSettings.ResumeLayout(false);
            this.gbBuzzerSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSOCtriggerlevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBeepsPerSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBeeperDuration)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
