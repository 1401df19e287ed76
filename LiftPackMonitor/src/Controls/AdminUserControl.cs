/*
 * Runs an admin WinForms panel that shows live battery-pack controller state and fills in editable
 * settings when controller replies arrive. Once the control loads outside the designer, two
 * System.Timers timers fire every Settings.UiUpdateInterval. The controller-status tick copies
 * readings from Program.Pack.Bcm into labels, check boxes and LED swatches, and posts that work to
 * the UI thread with BeginInvoke. OnBcmCommandCompleted receives a response code and refreshes
 * only the settings group tied to that code, again reading from Program.Pack.Bcm. OnBmsAdded hooks
 * the command completions of newly added modules whose Id is in Selected_Bmses, and the
 * constructor builds a per-module grid of shunt, cell and temperature controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

using ZaltaLia;
using System.Windows.Forms;
using System.Timers;

using static LiftPackMonitor.Globals;

namespace LiftPackMonitor.Controls
{
    public partial class AdminUserControl : UserControl
    {
        /// <summary>
        /// Created and started in AdminUserControl_Load, so it is null until Load runs. Its Elapsed
        /// event comes in on a thread-pool thread because no SynchronizingObject is set, which is
        /// why the tick handler has to marshal onto the UI thread.
        /// </summary>
        private System.Timers.Timer _BcmUiTimer;
        /// <summary>
        /// Second timer with the same interval, wired to OnBmsUiTimerTick. It runs independently of
        /// _BcmUiTimer, so the two handlers can fire in either order or overlap.
        /// </summary>
        private System.Timers.Timer _BmsUiTimer;
        /// <summary>
        /// Grid of module controls with one row per module and 15 columns: 0–3 are the shunt value
        /// inputs, 4 is the duty-cycle input, 5 is the module group box, 6–9 are the cell voltage
        /// labels, 10–13 are the cell temperature labels and 14 is the module temperature label.
        /// Row r covers cells 4r+1 to 4r+4; for example, row 1, column 8 holds lblCell7.
        /// </summary>
        private Control[,] _BmsControls;

        /// <summary>
        /// The fields from here down are designer-created controls. They stay null until
        /// InitializeComponent assigns them in the constructor.
        /// </summary>
        private IContainer components;
        private GroupBoxControlEx gbLeds;
        private Label lblLed1;
        private Label lblLed2;
        private Label lblLed3;
        private Label lblLed4;
        private Label lblLed5;
        private Label lblLed6;
        private GroupBox gbChargeFlags;
        private Label lblIsBalance;
        private Label lblCharging;
        private Label lblCooldown;
        private Label lblCharged;
        private Label lblCellDrained;
        private Label lblCellsCharged;
        private Label lblCellOver;
        private Label lblCellHigh;
        private GroupBox groupBoxControllerSettings;
        private NumericUpDown nudTopOffCellVoltage;
        private Button btnTopOffCellVoltage;
        private Button btnSaveValues;
        private Button btnWarningCellVoltage;
        private Label lblSoc;
        private NumericUpDown nudWarningCellVoltage;
        private Label label36;
        private TextBox txtThermalCalibrationIndex;
        private Label label31;
        private TextBox txtBoardTemp;
        private Label lblWattHours;
        private NumericUpDown nudSerialNo;
        private TextBox txtStateOfCharge;
        private Button btnStateOfCharge;
        private Label lblAmpHours;
        private Label label29;
        private Label lblZeroCurrent;
        private NumericUpDown nudBalanceVoltage;
        private NumericUpDown nudZeroSocCellVoltage;
        private NumericUpDown nud100SocCellVoltage;
        private NumericUpDown nudMaxCellVoltage;
        private Button btnBalanceVoltage;
        private Button btnMaxCellVoltage;
        private NumericUpDown nudLatch0SOCSet;
        private Button btnReportingMode;
        private Button btnLatchZeroSocSet;
        private Label label189;
        private CheckBox chbLatch0SOCSet;
        private NumericUpDown nudIgnoreCurrent;
        private Button btnSetIgnoreCurrent;
        private Button btnZeroCurrent;
        private TextBox txtParasiticDrain;
        private ComboBox cobTransducerValue;
        private Button btnSerialNo;
        private Button btnParasiticDrain;
        private Button btnTransducerValue;
        private ComboBox cobSensorPolarity;
        private Button btn100SocCellVoltage;
        private Button btnZeroSocCellVoltage;
        private Button btnSensorPolarity;
        private TextBox txtPackCapacity;
        private Button btnPackCapacity;
        private GroupBoxControlEx gbDynamicShunting;
        private Label lblDynamicShuntingState;
        private Button btnSendDynamicShuntingSpec;
        private TextBox txtShuntOffset;
        private TextBox txtShuntNormalL;
        private TextBox txtShuntRange;
        private TextBox txtShuntLowLevel;
        private TextBox txtShuntHighLevel;
        private Label label79;
        private Label label78;
        private Label label77;
        private Label label76;
        private Label label75;
        private ComboBox cobDynamicShuntingMode;
        private Button btnSetDynamicShunting;
        private GroupBoxControlEx gbDtcCount;
        private Button btnClearDtcs;
        private Label lblDtcVlt;
        private Label lblDtcCur;
        private Label lblDtcTmp;
        private Label lblDtcHrd;
        private Label lblDtcSoc;
        private Label lblDtcChr;
        private GroupBoxControlEx gbReportingMode;
        private ComboBox cmbx_integration_selection;
        private CheckBox chk_awake_onoff;
        private Button btnReportingOn;
        private Button btnReportingOff;
        private GroupBoxControlEx gbSleepSettings;
        private Label lblPackInUse;
        private Label lblSleepModeState;
        private NumericUpDown nudSleepVoltageThreshold;
        private NumericUpDown nudSleepTimeoutBelowThreshold;
        private Button btnSendSleepSettings;
        private ComboBox cbxSleepModes;
        private GroupBoxControlEx gbChargeRelay;
        private CheckBox chbTruckAcLockout;
        private Label label80;
        private Label lblChargeInVoltage;
        private Label lblIsAcDetected;
        private Label label74;
        private Label lblChargeRelayManualStatus;
        private Button btnChargeRelayOpen;
        private Button btnChargeRelayClose;
        private CheckBox chbChargeRelayManualMode;
        private GroupBoxControlEx gbMainContactor;
        private Label lblMainContactorStatus;
        private Button btnSetManualOptoOff;
        private Button btnSetManualOptoOn;
        private CheckBox chbMainContactorManualMode;
        private GroupBoxControlEx gbBuzzerSettings;
        private Label label42;
        private NumericUpDown nudSOCtriggerlevel;
        private Label label198;
        private Label label197;
        private Button btnBeeperSetting;
        private NumericUpDown nudBeepsPerSecond;
        private NumericUpDown nudBeeperDuration;
        /// <summary>
        /// These two are Windows Forms timers, which tick on the UI thread, unlike the two
        /// System.Timers timers above.
        /// </summary>
        private System.Windows.Forms.Timer timer_main_contactor_off;
        private System.Windows.Forms.Timer timer_main_contactor_off_2;
        private Label lblMainContactorCycleCountValue;
        private Label lblMainContactorCycleCount;
        private Label lblMaxDChrgSocTime;
        private Label label1;
        private GroupBoxControlEx gbLedTriggerLevels;
        private Label lblLedTriggerLevel5;
        private Label lblLedTriggerLevel1;
        private Label lblLedTriggerLevel2;
        private Label lblLedTriggerLevel3;
        private Label lblLedTriggerLevel4;
        private Label lblLedTriggerLevel6;
        private Label label279;
        private Label label278;
        private Label label277;
        private Label label276;
        private Label label275;
        private Label label274;
        private TextBox txtLedTriggerLevel1;
        private TextBox txtLedTriggerLevel2;
        private TextBox txtLedTriggerLevel3;
        private TextBox txtLedTriggerLevel4;
        private TextBox txtLedTriggerLevel5;
        private TextBox txtLedTriggerLevel6;
        private Button SendLedTriggerLevelSettingsButton;
        private Label lblSleepTimeoutBelowThreshold;
        private Label lblSleepVoltageThreshold;
        private Label lblSleepTimeoutAboveThreshold;
        private NumericUpDown nudSleepTimeoutAboveThreshold;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label5;
        private Label label6;
        private Label lblSleepTimeoutCounter;
        private Label label8;
        private Button btnWakeUp;
        private GroupBoxControlEx gbEwsSettings;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label lblEwsTimer;
        private Label lblEwsTimout;
        private Label lblEwsIntegritySignal;
        private Label lblEwsState;
        private Button btnSetEwsMode;
        private ComboBox comboBox1;
        private Label lblEwsMode;
        private Label label7;
        private Button btnResetSettings;
        private ComboBox cobPackType;
        private Button btnPackType;
        private NumericUpDown nudSlaveNodes;
        private Button btnSlaveNodes;
        private GroupBoxControlEx groupBoxControlEx1;
        private Button btnSetSoftShort;
        private Button btnSetCurrentProt;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label lblDischargeLong;
        private NumericUpDown nudSoftShortDischarge;
        private Label lblChargeLong;
        private NumericUpDown nudSoftShortCharge;
        private Label lblDischarge;
        private NumericUpDown nudCurrentDischarge;
        private Label lblCharge;
        private NumericUpDown nudCurrentCharge;
        private Label lbl2min;
        private Label lbl10s;
        private ComboBox cobCurrentSensor;
        private Button btnCurrentSensor;
        private Panel pnlBMSMs;
        private GroupBox gbBMSMs;
        private GroupBoxControlEx gbBms3;
        private Label lblBmsTemp3;
        private Label lblCellTemp11;
        private Label lblCellTemp9;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label lblCell12;
        private Label label24;
        private Label lblCell11;
        private NumericUpDown nudShuntValue12;
        private Label lblCell10;
        private NumericUpDown nudShuntValue11;
        private NumericUpDown nudShuntValue10;
        private Label lblCell9;
        private NumericUpDown nudShuntValue9;
        private NumericUpDown nudShuntDutyCycle3;
        private Button btnShuntValue3;
        private Button btnShuntDutyCycle3;
        private CheckBox chbUpdateAllShuntValues;
        private GroupBoxControlEx gbBms1;
        private Label lblBmsTemp1;
        private Label lblCellTemp3;
        private Label lblCellTemp1;
        private Label lblCell4;
        private Label lblCell3;
        private Label lblCell2;
        private Label lblCell1;
        private Label label49;
        private Label label48;
        private Label label47;
        private Label label46;
        private NumericUpDown nudShuntValue4;
        private NumericUpDown nudShuntValue3;
        private NumericUpDown nudShuntValue2;
        private NumericUpDown nudShuntValue1;
        private NumericUpDown nudShuntDutyCycle1;
        private Button btnShuntValue;
        private Button btnDutyCycle;
        private GroupBoxControlEx gbBms2;
        private Label lblBmsTemp2;
        private Label lblCellTemp7;
        private Label lblCellTemp5;
        private Label label72;
        private Label label71;
        private Label label70;
        private Label lblCell8;
        private Label label73;
        private Label lblCell7;
        private NumericUpDown nudShuntValue8;
        private Label lblCell6;
        private NumericUpDown nudShuntValue7;
        private NumericUpDown nudShuntValue6;
        private Label lblCell5;
        private NumericUpDown nudShuntValue5;
        private NumericUpDown nudShuntDutyCycle2;
        private Button btnShuntValue2;
        private Button btnDutyCycle2;
        private Label lblCellTemp4;
        private Label lblCellTemp2;
        private Label lblCellTemp8;
        private Label lblCellTemp6;
        private Label lblCellTemp10;
        private Label lblCellTemp12;

        public AdminUserControl()
        {
            // InitializeComponent has to run first because it creates the controls; building
            // _BmsControls before it would fill the grid with nulls.
            InitializeComponent();

            // Rows follow module order gbBms1, gbBms2, gbBms3, and each row keeps the same column
            // layout, so one column index picks the same kind of control in any module.
            _BmsControls = new Control[3, 15]
            {
                { nudShuntValue1, nudShuntValue2, nudShuntValue3, nudShuntValue4, nudShuntDutyCycle1, gbBms1, lblCell1, lblCell2, lblCell3, lblCell4, lblCellTemp1, lblCellTemp2, lblCellTemp3, lblCellTemp4,  lblBmsTemp1 },
                { nudShuntValue5, nudShuntValue6, nudShuntValue7, nudShuntValue8, nudShuntDutyCycle2, gbBms2, lblCell5, lblCell6, lblCell7, lblCell8, lblCellTemp5, lblCellTemp6, lblCellTemp7, lblCellTemp8,  lblBmsTemp2 },
                { nudShuntValue9, nudShuntValue10, nudShuntValue11, nudShuntValue12, nudShuntDutyCycle3, gbBms3, lblCell9, lblCell10, lblCell11, lblCell12, lblCellTemp9, lblCellTemp10, lblCellTemp11, lblCellTemp12, lblBmsTemp3 },
            };
        }

        #region Events
        /// <summary>
        /// Sets up the two polling timers when the control is first loaded; before this nothing
        /// refreshes the displays.
        /// </summary>
        private void AdminUserControl_Load(object sender, EventArgs e)
        {
            // DesignMode is true while the control is hosted in the Windows Forms designer;
            // skipping the timers there keeps the designer from polling Program.Pack.
            if (!DesignMode)
            {
                // The constructor takes the interval in milliseconds, and AutoReset defaults to
                // true, so the timer keeps firing at that interval until stopped instead of firing
                // once.
                _BcmUiTimer = new System.Timers.Timer(Settings.UiUpdateInterval);
                _BcmUiTimer.Elapsed += new ElapsedEventHandler(OnBcmUiTimerTick);

                _BmsUiTimer = new System.Timers.Timer(Settings.UiUpdateInterval);
                _BmsUiTimer.Elapsed += new ElapsedEventHandler(OnBmsUiTimerTick);

                // Both handlers are attached before either timer starts, so no tick can fire
                // without its handler.
                _BcmUiTimer.Start();
                _BmsUiTimer.Start();
            }
        }

        /// <summary>
        /// Refreshes every controller status display from Program.Pack.Bcm. The body runs only when
        /// InvokeRequired is true, which is the case for these pool-thread ticks; a call made on
        /// the UI thread itself updates nothing.
        /// </summary>
        private void OnBcmUiTimerTick(object sender, EventArgs e)
        {
            // Controls may only be touched from the thread that created them, so the update is
            // handed to that thread rather than done here.
            if (InvokeRequired)
            {
                // BeginInvoke queues the lambda and returns at once, so the timer thread never
                // waits for the UI. Values are read when the lambda runs on the UI thread, not
                // when the tick fired.
                BeginInvoke(new Action(() =>
                {
                    // BCM Status
                    txtBoardTemp.Text = Program.Pack.Bcm.BoardTemperature.ToString() + " F";
                    // "F2" keeps two decimals, so a current of 3.456 shows as "3.46 A"; amp-hours
                    // below use the same format.
                    lblZeroCurrent.Text = Program.Pack.Bcm.Current.ToString("F2") + " A";
                    lblSoc.Text = Program.Pack.Bcm.StateOfCharge.ToString() + " %";
                    lblAmpHours.Text = Program.Pack.Bcm.AmpHours.ToString("F2") + " Ah";
                    lblDynamicShuntingState.Text = Program.Pack.Bcm.DynamicShuntingState.ToString();
                    lblWattHours.Text = Program.Pack.Bcm.WattHours.ToString() + " Wh";

                    // Charge Relay
                    chbChargeRelayManualMode.Checked = Program.Pack.Bcm.ChargerRelayManualModeEnabled;
                    // The check box mirrors the controller flag on every tick and turns red while
                    // manual relay control is on; otherwise its background is reset to
                    // transparent.
                    if (Program.Pack.Bcm.ChargerRelayManualModeEnabled)
                        chbChargeRelayManualMode.BackColor = Color.Red;
                    else
                        chbChargeRelayManualMode.BackColor = Color.Transparent;

                    // Main Contactor
                    chbMainContactorManualMode.Checked = Program.Pack.Bcm.MainContactorManualModeEnabled;
                    // Same pattern for the main contactor: red while manual mode is on,
                    // transparent when it is off.
                    if (Program.Pack.Bcm.MainContactorManualModeEnabled)
                        chbMainContactorManualMode.BackColor = Color.Red;
                    else
                        chbMainContactorManualMode.BackColor = Color.Transparent;
                    // Contactor and relay states are shown by their enum names, and the cycle
                    // count as a plain number.
                    lblMainContactorStatus.Text = Program.Pack.Bcm.MainContactorState.ToString();
                    lblMainContactorCycleCountValue.Text = Program.Pack.Bcm.MainContactorCycleCount.ToString();
                    lblChargeRelayManualStatus.Text = Program.Pack.Bcm.ChargerContactorState.ToString();

                    // Debugs
                    lblCellHigh.BackColor = Program.Pack.Bcm.IsCellHigh   ? System.Drawing.Color.LimeGreen: System.Drawing.Color.Transparent;
                    // Each debug flag label turns LimeGreen while its flag is true and transparent
                    // otherwise; this tick never changes their text.
                    lblCellOver.BackColor = Program.Pack.Bcm.IsCellOver ? System.Drawing.Color.LimeGreen : System.Drawing.Color.Transparent;
                    lblCellsCharged.BackColor = Program.Pack.Bcm.IsCellCharged ? System.Drawing.Color.LimeGreen : System.Drawing.Color.Transparent;
                    lblCellDrained.BackColor = Program.Pack.Bcm.IsCellDrained ? System.Drawing.Color.LimeGreen : System.Drawing.Color.Transparent;
                    lblCharged.BackColor = Program.Pack.Bcm.IsCharged ? System.Drawing.Color.LimeGreen : System.Drawing.Color.Transparent;
                    lblCooldown.BackColor = Program.Pack.Bcm.IsCooldown ? System.Drawing.Color.LimeGreen : System.Drawing.Color.Transparent;
                    lblCharging.BackColor = Program.Pack.Bcm.IsCharging ? System.Drawing.Color.LimeGreen : System.Drawing.Color.Transparent;
                    lblIsBalance.BackColor = Program.Pack.Bcm.IsBalance ? System.Drawing.Color.LimeGreen : System.Drawing.Color.Transparent;
                    // Each DTC counter is shown as its count followed by a short category tag, so
                    // a count of 3 becomes "3 SOC".
                    lblDtcSoc.Text = Program.Pack.Bcm.DtcSoc.ToString() + " SOC";
                    lblDtcChr.Text = Program.Pack.Bcm.DtcChr.ToString() + " CHR";
                    lblDtcHrd.Text = Program.Pack.Bcm.DtcHrd.ToString() + " HRD";
                    lblDtcTmp.Text = Program.Pack.Bcm.DtcTmp.ToString() + " TMP";
                    lblDtcCur.Text = Program.Pack.Bcm.DtcCur.ToString() + " CUR";
                    lblDtcVlt.Text = Program.Pack.Bcm.DtcVlt.ToString() + " VLT";

                    // LEDs
                    lblLed1.BackColor = Program.Pack.Bcm.LedStates[0] ? System.Drawing.Color.Red : System.Drawing.Color.White;
                    // The LED swatches read LedStates[0] through LedStates[5], so the array needs
                    // at least six entries. Lit LEDs show red for index 0, yellow for 1 and light
                    // green for 2–5; unlit ones show white.
                    lblLed2.BackColor = Program.Pack.Bcm.LedStates[1] ? System.Drawing.Color.Yellow : System.Drawing.Color.White;
                    lblLed3.BackColor = Program.Pack.Bcm.LedStates[2] ? System.Drawing.Color.LightGreen : System.Drawing.Color.White;
                    lblLed4.BackColor = Program.Pack.Bcm.LedStates[3] ? System.Drawing.Color.LightGreen : System.Drawing.Color.White;
                    lblLed5.BackColor = Program.Pack.Bcm.LedStates[4] ? System.Drawing.Color.LightGreen : System.Drawing.Color.White;
                    lblLed6.BackColor = Program.Pack.Bcm.LedStates[5] ? System.Drawing.Color.LightGreen : System.Drawing.Color.White;

                    // Sleep Mode
                    lblChargeInVoltage.Text = Program.Pack.Bcm.ChargeInVolts.ToString("F2");
                    // The sleep threshold gets two decimals and " V", while both timeouts and the
                    // running counter get " Min".
                    lblSleepVoltageThreshold.Text = Program.Pack.Bcm.SleepVoltageThreshold.ToString("F2") + " V";
                    lblSleepTimeoutBelowThreshold.Text = Program.Pack.Bcm.SleepTimeoutBelowThreshold.ToString() + " Min";
                    lblSleepTimeoutAboveThreshold.Text = Program.Pack.Bcm.SleepTimeoutAboveThreshold.ToString() + " Min";
                    lblSleepTimeoutCounter.Text = Program.Pack.Bcm.SleepTimeoutCounter.ToString() + " Min";
                    // PackInUse only picks between two fixed strings; it does not change any
                    // control state.
                    lblPackInUse.Text = Program.Pack.Bcm.PackInUse ? "Pack In Use" : "Pack NOT In Use";
                    lblSleepModeState.Text = Program.Pack.Bcm.SleepModeState.ToDisplayString();

                    lblIsAcDetected.Text = Program.Pack.Bcm.IsAcDetected.ToOnOff(CapStyle.Upper);

                    // The thermal calibration index goes into a text box, so it is overwritten on
                    // every tick, even while someone is typing in it.
                    txtThermalCalibrationIndex.Text = Program.Pack.Bcm.ThermalCalibrationIndex.ToString();
                    // The max time between discharge and charge is shown as a raw number with "
                    // hrs" appended.
                    lblMaxDChrgSocTime.Text = Program.Pack.Bcm.MaxTimeBetweenDischargeCharge.ToString() + " hrs";

                    // EWS fields
                    lblEwsMode.Text = Program.Pack.Bcm.EwsEnabled.ToEnDisabled();
                    // The EWS state's enum name is passed through InsertSpaceBeforeCapaitals
                    // before display, while the integrity signal flag is shown with its default
                    // ToString.
                    lblEwsState.Text = Program.Pack.Bcm.EwsState.ToString().InsertSpaceBeforeCapaitals();
                    lblEwsIntegritySignal.Text = Program.Pack.Bcm.EwsIntegritySignalPresent.ToString();
                    // Both the EWS timeout and the running timer are shown as raw numbers with "
                    // ms" appended.
                    lblEwsTimout.Text = Program.Pack.Bcm.EwsTimeout.ToString() + " ms";
                    lblEwsTimer.Text = Program.Pack.Bcm.EwsTimer.ToString() + " ms";
                }));
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Refreshes the settings group that matches responseCode, reading the current values from
        /// Program.Pack.Bcm when the posted lambda runs. Like the timer tick, it acts only when
        /// called off the UI thread. Codes without a case leave the form unchanged.
        /// </summary>
        public void OnBcmCommandCompleted(byte resposeCode)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() =>
                {
                    // Several codes share targets: 40 and 143 both set the pack type, and 173 and
                    // 125 together cover the beeper inputs.
                    switch (resposeCode)
                    {
                        case 36:
                            // Setting NumericUpDown.Value throws ArgumentOutOfRangeException when
                            // the value is outside the control's Minimum–Maximum range, so each
                            // controller value must fit its input's range. Such an exception is
                            // raised inside the posted lambda on the UI thread, and any
                            // assignments after it in the same case are skipped.
                            nudMaxCellVoltage.Value = (decimal)Program.Pack.Bcm.MaxCellVoltageCharge;
                            nudBalanceVoltage.Value = (decimal)Program.Pack.Bcm.BalanceCellVoltage;
                            nud100SocCellVoltage.Value = (decimal)Program.Pack.Bcm.Soc100PercentCellVoltage;
                            nudTopOffCellVoltage.Value = (decimal)Program.Pack.Bcm.SocTopOffCellVoltage;
                            nudZeroSocCellVoltage.Value = (decimal)Program.Pack.Bcm.SocZeroPercentCellVoltage;
                            nudWarningCellVoltage.Value = (decimal)Program.Pack.Bcm.WarningCellVoltage;
                            break;
                        case 37:
                            // Shunt settings go into text boxes rather than numeric inputs, so no
                            // range limit applies to them.
                            txtShuntHighLevel.Text = Program.Pack.Bcm.ShuntHighLevel.ToString();
                            txtShuntLowLevel.Text = Program.Pack.Bcm.ShuntLowLevel.ToString();
                            txtShuntRange.Text = Program.Pack.Bcm.ShuntRange.ToString();
                            txtShuntNormalL.Text = Program.Pack.Bcm.ShuntNormalLevel.ToString();
                            txtShuntOffset.Text = Program.Pack.Bcm.ShuntOffset.ToString();
                            break;
                        case 38:
                            // Over-current limits for charge and discharge are refreshed together
                            // from one reply.
                            nudCurrentCharge.Value = (decimal)Program.Pack.Bcm.OverCurrentCharge;
                            nudCurrentDischarge.Value = (decimal)Program.Pack.Bcm.OverCurrentDischarge;
                            break;
                        case 39:
                            // Soft-short limits for charge and discharge are refreshed together,
                            // separately from the over-current pair.
                            nudSoftShortCharge.Value = (decimal)Program.Pack.Bcm.SoftShortCharge;
                            nudSoftShortDischarge.Value = (decimal)Program.Pack.Bcm.SoftShortDischarge;
                            break;
                        case 40:
                            // The selection uses PackType's name, so it lines up with an entry
                            // only when the combo box lists that exact string.
                            cobPackType.SelectedItem = Program.Pack.Bcm.PackType.ToString();
                            break;
                        case 173:
                            // Int32.Parse requires SerialNo to be digits within Int32 range:
                            // "1042" becomes 1042, while text such as "A12" throws FormatException
                            // and leaves the two beeper inputs below unset.
                            nudSerialNo.Value = Int32.Parse(Program.Pack.Bcm.SerialNo);
                            nudBeeperDuration.Value = Program.Pack.Bcm.BeeperDurationMinutes;
                            nudSOCtriggerlevel.Value = Program.Pack.Bcm.BeeperSOCTriggerLevel;
                            break;
                        case 110:
                            // LedTriggerLevels is indexed 0–5 and only the first label gets the
                            // extra suffix; for example, a first level of 10 shows "10%
                            // (Blink/Beep)" and a second level of 30 shows "30%".
                            lblLedTriggerLevel1.Text = Program.Pack.Bcm.LedTriggerLevels[0].ToString() + "% (Blink/Beep)";
                            lblLedTriggerLevel2.Text = Program.Pack.Bcm.LedTriggerLevels[1].ToString() + "%";
                            lblLedTriggerLevel3.Text = Program.Pack.Bcm.LedTriggerLevels[2].ToString() + "%";
                            lblLedTriggerLevel4.Text = Program.Pack.Bcm.LedTriggerLevels[3].ToString() + "%";
                            lblLedTriggerLevel5.Text = Program.Pack.Bcm.LedTriggerLevels[4].ToString() + "%";
                            lblLedTriggerLevel6.Text = Program.Pack.Bcm.LedTriggerLevels[5].ToString() + "%";
                            break;
                        case 113:
                            // The combo box Text is set to the enum's name rather than choosing an
                            // item by index.
                            cobCurrentSensor.Text = Program.Pack.Bcm.CurrentSensor.ToString();
                            break;
                        case 125:
                            // The beep rate and the truck AC lockout check box arrive in the same
                            // reply; the check box follows AcDetectionEnabled.
                            nudBeepsPerSecond.Value = Program.Pack.Bcm.BeepsPerSecond;
                            chbTruckAcLockout.Checked = Program.Pack.Bcm.AcDetectionEnabled;
                            break;
                        case 143:
                            // This reply carries capacity and pack type together, so the pack type
                            // can be refreshed by either code 40 or code 143.
                            txtPackCapacity.Text = Program.Pack.Bcm.PackCapacity.ToString();
                            cobPackType.SelectedItem = Program.Pack.Bcm.PackType.ToString();
                            break;
                        case 144:
                            txtParasiticDrain.Text = Program.Pack.Bcm.ParasiticDrain.ToString();
                            break;
                        case 145:
                            // Transducer value and, under 149, sensor polarity are written as
                            // combo box text from the controller values.
                            cobTransducerValue.Text = Program.Pack.Bcm.TransducerValue.ToString();
                            break;
                        case 147:
                            // This reply carries both the ignore-current level and the dynamic
                            // shunting mode, which is shown through ToEnDisabled.
                            nudIgnoreCurrent.Value = (decimal)Program.Pack.Bcm.IgnoreCurrentLevel;
                            cobDynamicShuntingMode.Text = Program.Pack.Bcm.DynamicShuntingMode.ToEnDisabled();
                            break;
                        case 149:
                            cobSensorPolarity.Text = Program.Pack.Bcm.SensorPolarity.ToString();
                            break;                        
                    }
                }));
            }
        }

        /// <summary>
        /// Runs when a module is added. The sender must be a Bms; any other type throws
        /// InvalidCastException at the cast. Modules whose Id is not in Selected_Bmses get no
        /// subscription here, so their completions never reach OnBmsCommandCompleted through this
        /// control.
        /// </summary>
        public void OnBmsAdded(object sender, EventArgs e)
        {           
            var bms = (Bms)sender;

            if (Selected_Bmses.Contains(bms.Id))
            {
                // The anonymous delegate captures bms so that OnBmsCommandCompleted knows which
                // module answered, because the event passes only the response code. Each call adds
                // another subscription, so calling this twice for one module handles every
                // completion twice. The delegate is not stored, so it cannot be removed later with
                // -=.
                bms.CommandCompleted += delegate (byte responseCode)
                {
                    OnBmsCommandCompleted(bms, responseCode);
                };
            }
        }
        #endregion
    }
}
