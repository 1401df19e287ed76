namespace LiftPackMonitor.Controls
{
    partial class TemperatureSettingsUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbThermistorState = new GroupBoxControlEx();
            this.chbThermistor16 = new System.Windows.Forms.CheckBox();
            this.chbThermistor15 = new System.Windows.Forms.CheckBox();
            this.chbThermistor14 = new System.Windows.Forms.CheckBox();
            this.chbThermistor13 = new System.Windows.Forms.CheckBox();
            this.chbThermistor12 = new System.Windows.Forms.CheckBox();
            this.chbThermistor11 = new System.Windows.Forms.CheckBox();
            this.chbThermistor10 = new System.Windows.Forms.CheckBox();
            this.chbThermistor9 = new System.Windows.Forms.CheckBox();
            this.chbThermistor8 = new System.Windows.Forms.CheckBox();
            this.chbThermistor7 = new System.Windows.Forms.CheckBox();
            this.chbThermistor6 = new System.Windows.Forms.CheckBox();
            this.chbThermistor5 = new System.Windows.Forms.CheckBox();
            this.chbThermistor4 = new System.Windows.Forms.CheckBox();
            this.chbThermistor3 = new System.Windows.Forms.CheckBox();
            this.chbThermistor2 = new System.Windows.Forms.CheckBox();
            this.chbThermistor1 = new System.Windows.Forms.CheckBox();
            this.gbHeaterSettings = new GroupBoxControlEx();
            this.lblChargerHeaterOffSoc = new System.Windows.Forms.Label();
            this.lblChargerOnTurnOffTempC = new System.Windows.Forms.Label();
            this.lblChargerOnTurnOffTempF = new System.Windows.Forms.Label();
            this.lblChargerOnTurnOnTempC = new System.Windows.Forms.Label();
            this.lblChargerOnTurnOnTempF = new System.Windows.Forms.Label();
            this.nudHeaterTurnOffSoc = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nudChargerOnTurnOffTemp = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.nudChargerOnTurnOnTemp = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.lblHeaterState = new System.Windows.Forms.Label();
            this.lblTurnOffTempC = new System.Windows.Forms.Label();
            this.lblTurnOnTempC = new System.Windows.Forms.Label();
            this.lblTurnOffTempF = new System.Windows.Forms.Label();
            this.lblTurnOnTempF = new System.Windows.Forms.Label();
            this.lblHeaterMode = new System.Windows.Forms.Label();
            this.btnSendHeaterSettings = new System.Windows.Forms.Button();
            this.lblCbxHeaterMode = new System.Windows.Forms.Label();
            this.cbxHeaterMode = new System.Windows.Forms.ComboBox();
            this.lblHeaterTurnOffTemp = new System.Windows.Forms.Label();
            this.lblHeaterTurnOnTemp = new System.Windows.Forms.Label();
            this.nudHeaterTurnOffTemp = new System.Windows.Forms.NumericUpDown();
            this.nudHeaterTurnOnTemp = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gbTempControlState = new GroupBoxControlEx();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.chbTempControlStateChargeLow = new System.Windows.Forms.CheckBox();
            this.chbTempControlStateChargeHigh = new System.Windows.Forms.CheckBox();
            this.chbTempControlStateCharge = new System.Windows.Forms.CheckBox();
            this.chbTempControlStateDischarge = new System.Windows.Forms.CheckBox();
            this.chbTempControlState = new System.Windows.Forms.CheckBox();
            this.lblTempControlStateCharge = new System.Windows.Forms.Label();
            this.lblTempControlStateDischarge = new System.Windows.Forms.Label();
            this.lblTempControlState = new System.Windows.Forms.Label();
            this.gbTempComp = new GroupBoxControlEx();
            this.pbFillTable = new System.Windows.Forms.ProgressBar();
            this.btnFillTempCompTable = new System.Windows.Forms.Button();
            this.rtbTempComps = new System.Windows.Forms.RichTextBox();
            this.btnReadTempComp = new System.Windows.Forms.Button();
            this.btnSetTempComp = new System.Windows.Forms.Button();
            this.nudTempCompIndex = new System.Windows.Forms.NumericUpDown();
            this.label195 = new System.Windows.Forms.Label();
            this.nudTempCompValue = new System.Windows.Forms.NumericUpDown();
            this.label123 = new System.Windows.Forms.Label();
            this.gbChargeTemp = new GroupBoxControlEx();
            this.nudLowestChargeTempWarning = new System.Windows.Forms.NumericUpDown();
            this.nudLowestChargeTempChug = new System.Windows.Forms.NumericUpDown();
            this.nudLowestChargeTempCutoff = new System.Windows.Forms.NumericUpDown();
            this.nudHighestChargeTempWarning = new System.Windows.Forms.NumericUpDown();
            this.nudHighestChargeTempChug = new System.Windows.Forms.NumericUpDown();
            this.nudHighestChargeTempCutoff = new System.Windows.Forms.NumericUpDown();
            this.btnSetChargeTemp = new System.Windows.Forms.Button();
            this.lblLowestChargeTempWarning = new System.Windows.Forms.Label();
            this.lblLowestChargeTempChug = new System.Windows.Forms.Label();
            this.lblLowestChargeTempCutoff = new System.Windows.Forms.Label();
            this.lblHighestChargeTempWarning = new System.Windows.Forms.Label();
            this.lblHighestChargeTempChug = new System.Windows.Forms.Label();
            this.lblHighestChargeTempCutoff = new System.Windows.Forms.Label();
            this.gbDischargeTemp = new GroupBoxControlEx();
            this.nudLowestDischargeTempWarning = new System.Windows.Forms.NumericUpDown();
            this.nudLowestDischargeTempChug = new System.Windows.Forms.NumericUpDown();
            this.nudLowestDischargeTempCutoff = new System.Windows.Forms.NumericUpDown();
            this.nudHighestDischargeTempWarning = new System.Windows.Forms.NumericUpDown();
            this.nudHighestDischargeTempChug = new System.Windows.Forms.NumericUpDown();
            this.nudHighestDischargeTempCutoff = new System.Windows.Forms.NumericUpDown();
            this.btnSetDischargeTemp = new System.Windows.Forms.Button();
            this.lblLowestDischargeTempWarning = new System.Windows.Forms.Label();
            this.lblLowestDischargeTempChug = new System.Windows.Forms.Label();
            this.lblLowestDischargeTempCutoff = new System.Windows.Forms.Label();
            this.lblHighestDischargeTempWarning = new System.Windows.Forms.Label();
            this.lblHighestDischargeTempChug = new System.Windows.Forms.Label();
            this.lblHighestDischargeTempCutoff = new System.Windows.Forms.Label();
            this.gbThermistorState.SuspendLayout();
            this.gbHeaterSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeaterTurnOffSoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChargerOnTurnOffTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChargerOnTurnOnTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeaterTurnOffTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeaterTurnOnTemp)).BeginInit();
            this.gbTempControlState.SuspendLayout();
            this.gbTempComp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempCompIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempCompValue)).BeginInit();
            this.gbChargeTemp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowestChargeTempWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowestChargeTempChug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowestChargeTempCutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighestChargeTempWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighestChargeTempChug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighestChargeTempCutoff)).BeginInit();
            this.gbDischargeTemp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowestDischargeTempWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowestDischargeTempChug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowestDischargeTempCutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighestDischargeTempWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighestDischargeTempChug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighestDischargeTempCutoff)).BeginInit();
            this.SuspendLayout();
            // 
            // gbThermistorState
            // 
            this.gbThermistorState.BackColor = System.Drawing.Color.SeaShell;
            this.gbThermistorState.Controls.Add(this.chbThermistor16);
            this.gbThermistorState.Controls.Add(this.chbThermistor15);
            this.gbThermistorState.Controls.Add(this.chbThermistor14);
            this.gbThermistorState.Controls.Add(this.chbThermistor13);
            this.gbThermistorState.Controls.Add(this.chbThermistor12);
            this.gbThermistorState.Controls.Add(this.chbThermistor11);
            this.gbThermistorState.Controls.Add(this.chbThermistor10);
            this.gbThermistorState.Controls.Add(this.chbThermistor9);
            this.gbThermistorState.Controls.Add(this.chbThermistor8);
            this.gbThermistorState.Controls.Add(this.chbThermistor7);
            this.gbThermistorState.Controls.Add(this.chbThermistor6);
            this.gbThermistorState.Controls.Add(this.chbThermistor5);
            this.gbThermistorState.Controls.Add(this.chbThermistor4);
            this.gbThermistorState.Controls.Add(this.chbThermistor3);
            this.gbThermistorState.Controls.Add(this.chbThermistor2);
            this.gbThermistorState.Controls.Add(this.chbThermistor1);
            this.gbThermistorState.Location = new System.Drawing.Point(221, 229);
            this.gbThermistorState.Name = "gbThermistorState";
            this.gbThermistorState.Size = new System.Drawing.Size(282, 198);
            this.gbThermistorState.TabIndex = 243;
            this.gbThermistorState.TabStop = false;
            this.gbThermistorState.Text = "Thermistor Control State";
            // 
            // chbThermistor16
            // 
            this.chbThermistor16.AutoSize = true;
            this.chbThermistor16.Enabled = false;
            this.chbThermistor16.Location = new System.Drawing.Point(146, 177);
            this.chbThermistor16.Name = "chbThermistor16";
            this.chbThermistor16.Size = new System.Drawing.Size(130, 17);
            this.chbThermistor16.TabIndex = 109;
            this.chbThermistor16.Text = "Cell Temp 16 Enabled";
            this.chbThermistor16.UseVisualStyleBackColor = true;
            this.chbThermistor16.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // chbThermistor15
            // 
            this.chbThermistor15.AutoSize = true;
            this.chbThermistor15.Enabled = false;
            this.chbThermistor15.Location = new System.Drawing.Point(146, 154);
            this.chbThermistor15.Name = "chbThermistor15";
            this.chbThermistor15.Size = new System.Drawing.Size(130, 17);
            this.chbThermistor15.TabIndex = 108;
            this.chbThermistor15.Text = "Cell Temp 15 Enabled";
            this.chbThermistor15.UseVisualStyleBackColor = true;
            this.chbThermistor15.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // chbThermistor14
            // 
            this.chbThermistor14.AutoSize = true;
            this.chbThermistor14.Enabled = false;
            this.chbThermistor14.Location = new System.Drawing.Point(146, 131);
            this.chbThermistor14.Name = "chbThermistor14";
            this.chbThermistor14.Size = new System.Drawing.Size(130, 17);
            this.chbThermistor14.TabIndex = 107;
            this.chbThermistor14.Text = "Cell Temp 14 Enabled";
            this.chbThermistor14.UseVisualStyleBackColor = true;
            this.chbThermistor14.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // chbThermistor13
            // 
            this.chbThermistor13.AutoSize = true;
            this.chbThermistor13.Enabled = false;
            this.chbThermistor13.Location = new System.Drawing.Point(146, 108);
            this.chbThermistor13.Name = "chbThermistor13";
            this.chbThermistor13.Size = new System.Drawing.Size(130, 17);
            this.chbThermistor13.TabIndex = 106;
            this.chbThermistor13.Text = "Cell Temp 13 Enabled";
            this.chbThermistor13.UseVisualStyleBackColor = true;
            this.chbThermistor13.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // chbThermistor12
            // 
            this.chbThermistor12.AutoSize = true;
            this.chbThermistor12.Location = new System.Drawing.Point(146, 85);
            this.chbThermistor12.Name = "chbThermistor12";
            this.chbThermistor12.Size = new System.Drawing.Size(130, 17);
            this.chbThermistor12.TabIndex = 101;
            this.chbThermistor12.Text = "Cell Temp 12 Enabled";
            this.chbThermistor12.UseVisualStyleBackColor = true;
            this.chbThermistor12.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // chbThermistor11
            // 
            this.chbThermistor11.AutoSize = true;
            this.chbThermistor11.Location = new System.Drawing.Point(146, 62);
            this.chbThermistor11.Name = "chbThermistor11";
            this.chbThermistor11.Size = new System.Drawing.Size(130, 17);
            this.chbThermistor11.TabIndex = 100;
            this.chbThermistor11.Text = "Cell Temp 11 Enabled";
            this.chbThermistor11.UseVisualStyleBackColor = true;
            this.chbThermistor11.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // chbThermistor10
            // 
            this.chbThermistor10.AutoSize = true;
            this.chbThermistor10.Location = new System.Drawing.Point(146, 39);
            this.chbThermistor10.Name = "chbThermistor10";
            this.chbThermistor10.Size = new System.Drawing.Size(130, 17);
            this.chbThermistor10.TabIndex = 99;
            this.chbThermistor10.Text = "Cell Temp 10 Enabled";
            this.chbThermistor10.UseVisualStyleBackColor = true;
            this.chbThermistor10.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // chbThermistor9
            // 
            this.chbThermistor9.AutoSize = true;
            this.chbThermistor9.Location = new System.Drawing.Point(146, 16);
            this.chbThermistor9.Name = "chbThermistor9";
            this.chbThermistor9.Size = new System.Drawing.Size(124, 17);
            this.chbThermistor9.TabIndex = 98;
            this.chbThermistor9.Text = "Cell Temp 9 Enabled";
            this.chbThermistor9.UseVisualStyleBackColor = true;
            this.chbThermistor9.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // chbThermistor8
            // 
            this.chbThermistor8.AutoSize = true;
            this.chbThermistor8.Location = new System.Drawing.Point(6, 177);
            this.chbThermistor8.Name = "chbThermistor8";
            this.chbThermistor8.Size = new System.Drawing.Size(124, 17);
            this.chbThermistor8.TabIndex = 93;
            this.chbThermistor8.Tag = "3";
            this.chbThermistor8.Text = "Cell Temp 8 Enabled";
            this.chbThermistor8.UseVisualStyleBackColor = true;
            this.chbThermistor8.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // chbThermistor7
            // 
            this.chbThermistor7.AutoSize = true;
            this.chbThermistor7.Location = new System.Drawing.Point(6, 154);
            this.chbThermistor7.Name = "chbThermistor7";
            this.chbThermistor7.Size = new System.Drawing.Size(124, 17);
            this.chbThermistor7.TabIndex = 92;
            this.chbThermistor7.Tag = "3";
            this.chbThermistor7.Text = "Cell Temp 7 Enabled";
            this.chbThermistor7.UseVisualStyleBackColor = true;
            this.chbThermistor7.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // chbThermistor6
            // 
            this.chbThermistor6.AutoSize = true;
            this.chbThermistor6.Location = new System.Drawing.Point(6, 131);
            this.chbThermistor6.Name = "chbThermistor6";
            this.chbThermistor6.Size = new System.Drawing.Size(124, 17);
            this.chbThermistor6.TabIndex = 91;
            this.chbThermistor6.Tag = "2";
            this.chbThermistor6.Text = "Cell Temp 6 Enabled";
            this.chbThermistor6.UseVisualStyleBackColor = true;
            this.chbThermistor6.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // chbThermistor5
            // 
            this.chbThermistor5.AutoSize = true;
            this.chbThermistor5.Location = new System.Drawing.Point(6, 108);
            this.chbThermistor5.Name = "chbThermistor5";
            this.chbThermistor5.Size = new System.Drawing.Size(124, 17);
            this.chbThermistor5.TabIndex = 90;
            this.chbThermistor5.Tag = "2";
            this.chbThermistor5.Text = "Cell Temp 5 Enabled";
            this.chbThermistor5.UseVisualStyleBackColor = true;
            this.chbThermistor5.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // chbThermistor4
            // 
            this.chbThermistor4.AutoSize = true;
            this.chbThermistor4.Location = new System.Drawing.Point(6, 85);
            this.chbThermistor4.Name = "chbThermistor4";
            this.chbThermistor4.Size = new System.Drawing.Size(124, 17);
            this.chbThermistor4.TabIndex = 84;
            this.chbThermistor4.Tag = "1";
            this.chbThermistor4.Text = "Cell Temp 4 Enabled";
            this.chbThermistor4.UseVisualStyleBackColor = true;
            this.chbThermistor4.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // chbThermistor3
            // 
            this.chbThermistor3.AutoSize = true;
            this.chbThermistor3.Location = new System.Drawing.Point(6, 62);
            this.chbThermistor3.Name = "chbThermistor3";
            this.chbThermistor3.Size = new System.Drawing.Size(124, 17);
            this.chbThermistor3.TabIndex = 83;
            this.chbThermistor3.Tag = "1";
            this.chbThermistor3.Text = "Cell Temp 3 Enabled";
            this.chbThermistor3.UseVisualStyleBackColor = true;
            this.chbThermistor3.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // chbThermistor2
            // 
            this.chbThermistor2.AutoSize = true;
            this.chbThermistor2.Location = new System.Drawing.Point(6, 39);
            this.chbThermistor2.Name = "chbThermistor2";
            this.chbThermistor2.Size = new System.Drawing.Size(124, 17);
            this.chbThermistor2.TabIndex = 82;
            this.chbThermistor2.Tag = "0";
            this.chbThermistor2.Text = "Cell Temp 2 Enabled";
            this.chbThermistor2.UseVisualStyleBackColor = true;
            this.chbThermistor2.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // chbThermistor1
            // 
            this.chbThermistor1.AutoSize = true;
            this.chbThermistor1.Location = new System.Drawing.Point(6, 16);
            this.chbThermistor1.Name = "chbThermistor1";
            this.chbThermistor1.Size = new System.Drawing.Size(124, 17);
            this.chbThermistor1.TabIndex = 81;
            this.chbThermistor1.Tag = "0";
            this.chbThermistor1.Text = "Cell Temp 1 Enabled";
            this.chbThermistor1.UseVisualStyleBackColor = true;
            this.chbThermistor1.Click += new System.EventHandler(this.chbThermistor_Click);
            // 
            // gbHeaterSettings
            // 
            this.gbHeaterSettings.BackColor = System.Drawing.Color.GhostWhite;
            this.gbHeaterSettings.Controls.Add(this.lblChargerHeaterOffSoc);
            this.gbHeaterSettings.Controls.Add(this.lblChargerOnTurnOffTempC);
            this.gbHeaterSettings.Controls.Add(this.lblChargerOnTurnOffTempF);
            this.gbHeaterSettings.Controls.Add(this.lblChargerOnTurnOnTempC);
            this.gbHeaterSettings.Controls.Add(this.lblChargerOnTurnOnTempF);
            this.gbHeaterSettings.Controls.Add(this.nudHeaterTurnOffSoc);
            this.gbHeaterSettings.Controls.Add(this.label3);
            this.gbHeaterSettings.Controls.Add(this.nudChargerOnTurnOffTemp);
            this.gbHeaterSettings.Controls.Add(this.label2);
            this.gbHeaterSettings.Controls.Add(this.nudChargerOnTurnOnTemp);
            this.gbHeaterSettings.Controls.Add(this.label1);
            this.gbHeaterSettings.Controls.Add(this.lblHeaterState);
            this.gbHeaterSettings.Controls.Add(this.lblTurnOffTempC);
            this.gbHeaterSettings.Controls.Add(this.lblTurnOnTempC);
            this.gbHeaterSettings.Controls.Add(this.lblTurnOffTempF);
            this.gbHeaterSettings.Controls.Add(this.lblTurnOnTempF);
            this.gbHeaterSettings.Controls.Add(this.lblHeaterMode);
            this.gbHeaterSettings.Controls.Add(this.btnSendHeaterSettings);
            this.gbHeaterSettings.Controls.Add(this.lblCbxHeaterMode);
            this.gbHeaterSettings.Controls.Add(this.cbxHeaterMode);
            this.gbHeaterSettings.Controls.Add(this.lblHeaterTurnOffTemp);
            this.gbHeaterSettings.Controls.Add(this.lblHeaterTurnOnTemp);
            this.gbHeaterSettings.Controls.Add(this.nudHeaterTurnOffTemp);
            this.gbHeaterSettings.Controls.Add(this.nudHeaterTurnOnTemp);
            this.gbHeaterSettings.Controls.Add(this.groupBox1);
            this.gbHeaterSettings.Location = new System.Drawing.Point(509, 21);
            this.gbHeaterSettings.Name = "gbHeaterSettings";
            this.gbHeaterSettings.Size = new System.Drawing.Size(258, 406);
            this.gbHeaterSettings.TabIndex = 242;
            this.gbHeaterSettings.TabStop = false;
            this.gbHeaterSettings.Text = "Heater Settings";
            // 
            // lblChargerHeaterOffSoc
            // 
            this.lblChargerHeaterOffSoc.AutoSize = true;
            this.lblChargerHeaterOffSoc.Location = new System.Drawing.Point(120, 190);
            this.lblChargerHeaterOffSoc.Name = "lblChargerHeaterOffSoc";
            this.lblChargerHeaterOffSoc.Size = new System.Drawing.Size(29, 13);
            this.lblChargerHeaterOffSoc.TabIndex = 73;
            this.lblChargerHeaterOffSoc.Text = "SOC";
            // 
            // lblChargerOnTurnOffTempC
            // 
            this.lblChargerOnTurnOffTempC.AutoSize = true;
            this.lblChargerOnTurnOffTempC.Location = new System.Drawing.Point(183, 313);
            this.lblChargerOnTurnOffTempC.Name = "lblChargerOnTurnOffTempC";
            this.lblChargerOnTurnOffTempC.Size = new System.Drawing.Size(44, 13);
            this.lblChargerOnTurnOffTempC.TabIndex = 72;
            this.lblChargerOnTurnOffTempC.Text = "Temp C";
            // 
            // lblChargerOnTurnOffTempF
            // 
            this.lblChargerOnTurnOffTempF.AutoSize = true;
            this.lblChargerOnTurnOffTempF.Location = new System.Drawing.Point(132, 313);
            this.lblChargerOnTurnOffTempF.Name = "lblChargerOnTurnOffTempF";
            this.lblChargerOnTurnOffTempF.Size = new System.Drawing.Size(43, 13);
            this.lblChargerOnTurnOffTempF.TabIndex = 71;
            this.lblChargerOnTurnOffTempF.Text = "Temp F";
            // 
            // lblChargerOnTurnOnTempC
            // 
            this.lblChargerOnTurnOnTempC.AutoSize = true;
            this.lblChargerOnTurnOnTempC.Location = new System.Drawing.Point(183, 256);
            this.lblChargerOnTurnOnTempC.Name = "lblChargerOnTurnOnTempC";
            this.lblChargerOnTurnOnTempC.Size = new System.Drawing.Size(44, 13);
            this.lblChargerOnTurnOnTempC.TabIndex = 70;
            this.lblChargerOnTurnOnTempC.Text = "Temp C";
            // 
            // lblChargerOnTurnOnTempF
            // 
            this.lblChargerOnTurnOnTempF.AutoSize = true;
            this.lblChargerOnTurnOnTempF.Location = new System.Drawing.Point(132, 256);
            this.lblChargerOnTurnOnTempF.Name = "lblChargerOnTurnOnTempF";
            this.lblChargerOnTurnOnTempF.Size = new System.Drawing.Size(43, 13);
            this.lblChargerOnTurnOnTempF.TabIndex = 69;
            this.lblChargerOnTurnOnTempF.Text = "Temp F";
            // 
            // nudHeaterTurnOffSoc
            // 
            this.nudHeaterTurnOffSoc.Location = new System.Drawing.Point(8, 185);
            this.nudHeaterTurnOffSoc.Name = "nudHeaterTurnOffSoc";
            this.nudHeaterTurnOffSoc.Size = new System.Drawing.Size(106, 20);
            this.nudHeaterTurnOffSoc.TabIndex = 68;
            this.nudHeaterTurnOffSoc.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 169);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 67;
            this.label3.Text = "Turn Off SOC";
            // 
            // nudChargerOnTurnOffTemp
            // 
            this.nudChargerOnTurnOffTemp.Location = new System.Drawing.Point(20, 308);
            this.nudChargerOnTurnOffTemp.Maximum = new decimal(new int[] { 205, 0, 0, 0 });
            this.nudChargerOnTurnOffTemp.Minimum = new decimal(new int[] { 49, 0, 0, -2147483648 });
            this.nudChargerOnTurnOffTemp.Name = "nudChargerOnTurnOffTemp";
            this.nudChargerOnTurnOffTemp.Size = new System.Drawing.Size(106, 20);
            this.nudChargerOnTurnOffTemp.TabIndex = 66;
            this.nudChargerOnTurnOffTemp.Value = new decimal(new int[] { 72, 0, 0, 0 });
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 292);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 13);
            this.label2.TabIndex = 65;
            this.label2.Text = "Turn Off Temperature";
            // 
            // nudChargerOnTurnOnTemp
            // 
            this.nudChargerOnTurnOnTemp.Location = new System.Drawing.Point(20, 256);
            this.nudChargerOnTurnOnTemp.Maximum = new decimal(new int[] { 205, 0, 0, 0 });
            this.nudChargerOnTurnOnTemp.Minimum = new decimal(new int[] { 49, 0, 0, -2147483648 });
            this.nudChargerOnTurnOnTemp.Name = "nudChargerOnTurnOnTemp";
            this.nudChargerOnTurnOnTemp.Size = new System.Drawing.Size(106, 20);
            this.nudChargerOnTurnOnTemp.TabIndex = 64;
            this.nudChargerOnTurnOnTemp.Value = new decimal(new int[] { 70, 0, 0, 0 });
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 240);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 13);
            this.label1.TabIndex = 63;
            this.label1.Text = "Turn On Temperature";
            // 
            // lblHeaterState
            // 
            this.lblHeaterState.AutoSize = true;
            this.lblHeaterState.Location = new System.Drawing.Point(173, 44);
            this.lblHeaterState.Name = "lblHeaterState";
            this.lblHeaterState.Size = new System.Drawing.Size(32, 13);
            this.lblHeaterState.TabIndex = 62;
            this.lblHeaterState.Text = "State";
            // 
            // lblTurnOffTempC
            // 
            this.lblTurnOffTempC.AutoSize = true;
            this.lblTurnOffTempC.Location = new System.Drawing.Point(173, 140);
            this.lblTurnOffTempC.Name = "lblTurnOffTempC";
            this.lblTurnOffTempC.Size = new System.Drawing.Size(44, 13);
            this.lblTurnOffTempC.TabIndex = 61;
            this.lblTurnOffTempC.Text = "Temp C";
            // 
            // lblTurnOnTempC
            // 
            this.lblTurnOnTempC.AutoSize = true;
            this.lblTurnOnTempC.Location = new System.Drawing.Point(173, 92);
            this.lblTurnOnTempC.Name = "lblTurnOnTempC";
            this.lblTurnOnTempC.Size = new System.Drawing.Size(44, 13);
            this.lblTurnOnTempC.TabIndex = 60;
            this.lblTurnOnTempC.Text = "Temp C";
            // 
            // lblTurnOffTempF
            // 
            this.lblTurnOffTempF.AutoSize = true;
            this.lblTurnOffTempF.Location = new System.Drawing.Point(120, 140);
            this.lblTurnOffTempF.Name = "lblTurnOffTempF";
            this.lblTurnOffTempF.Size = new System.Drawing.Size(43, 13);
            this.lblTurnOffTempF.TabIndex = 58;
            this.lblTurnOffTempF.Text = "Temp F";
            // 
            // lblTurnOnTempF
            // 
            this.lblTurnOnTempF.AutoSize = true;
            this.lblTurnOnTempF.Location = new System.Drawing.Point(120, 92);
            this.lblTurnOnTempF.Name = "lblTurnOnTempF";
            this.lblTurnOnTempF.Size = new System.Drawing.Size(43, 13);
            this.lblTurnOnTempF.TabIndex = 57;
            this.lblTurnOnTempF.Text = "Temp F";
            // 
            // lblHeaterMode
            // 
            this.lblHeaterMode.AutoSize = true;
            this.lblHeaterMode.Location = new System.Drawing.Point(120, 44);
            this.lblHeaterMode.Name = "lblHeaterMode";
            this.lblHeaterMode.Size = new System.Drawing.Size(34, 13);
            this.lblHeaterMode.TabIndex = 56;
            this.lblHeaterMode.Text = "Mode";
            // 
            // btnSendHeaterSettings
            // 
            this.btnSendHeaterSettings.Location = new System.Drawing.Point(66, 365);
            this.btnSendHeaterSettings.Name = "btnSendHeaterSettings";
            this.btnSendHeaterSettings.Size = new System.Drawing.Size(139, 23);
            this.btnSendHeaterSettings.TabIndex = 55;
            this.btnSendHeaterSettings.Text = "Send Heater Settings";
            this.btnSendHeaterSettings.UseVisualStyleBackColor = true;
            this.btnSendHeaterSettings.Click += new System.EventHandler(this.btnSendHeaterSettings_Click);
            // 
            // lblCbxHeaterMode
            // 
            this.lblCbxHeaterMode.AutoSize = true;
            this.lblCbxHeaterMode.Location = new System.Drawing.Point(8, 24);
            this.lblCbxHeaterMode.Name = "lblCbxHeaterMode";
            this.lblCbxHeaterMode.Size = new System.Drawing.Size(34, 13);
            this.lblCbxHeaterMode.TabIndex = 5;
            this.lblCbxHeaterMode.Text = "Mode";
            // 
            // cbxHeaterMode
            // 
            this.cbxHeaterMode.FormattingEnabled = true;
            this.cbxHeaterMode.Items.AddRange(new object[] {
            "Heat Off",
            "Heat On",
            "Automatic",
            "Inactive"});
            this.cbxHeaterMode.Location = new System.Drawing.Point(8, 40);
            this.cbxHeaterMode.Name = "cbxHeaterMode";
            this.cbxHeaterMode.Size = new System.Drawing.Size(105, 21);
            this.cbxHeaterMode.TabIndex = 4;
            this.cbxHeaterMode.Text = "Automatic";
            // 
            // lblHeaterTurnOffTemp
            // 
            this.lblHeaterTurnOffTemp.AutoSize = true;
            this.lblHeaterTurnOffTemp.Location = new System.Drawing.Point(8, 120);
            this.lblHeaterTurnOffTemp.Name = "lblHeaterTurnOffTemp";
            this.lblHeaterTurnOffTemp.Size = new System.Drawing.Size(109, 13);
            this.lblHeaterTurnOffTemp.TabIndex = 3;
            this.lblHeaterTurnOffTemp.Text = "Turn Off Temperature";
            // 
            // lblHeaterTurnOnTemp
            // 
            this.lblHeaterTurnOnTemp.AutoSize = true;
            this.lblHeaterTurnOnTemp.Location = new System.Drawing.Point(8, 72);
            this.lblHeaterTurnOnTemp.Name = "lblHeaterTurnOnTemp";
            this.lblHeaterTurnOnTemp.Size = new System.Drawing.Size(109, 13);
            this.lblHeaterTurnOnTemp.TabIndex = 2;
            this.lblHeaterTurnOnTemp.Text = "Turn On Temperature";
            // 
            // nudHeaterTurnOffTemp
            // 
            this.nudHeaterTurnOffTemp.Location = new System.Drawing.Point(8, 136);
            this.nudHeaterTurnOffTemp.Maximum = new decimal(new int[] { 205, 0, 0, 0 });
            this.nudHeaterTurnOffTemp.Minimum = new decimal(new int[] { 49, 0, 0, -2147483648 });
            this.nudHeaterTurnOffTemp.Name = "nudHeaterTurnOffTemp";
            this.nudHeaterTurnOffTemp.Size = new System.Drawing.Size(106, 20);
            this.nudHeaterTurnOffTemp.TabIndex = 1;
            this.nudHeaterTurnOffTemp.Value = new decimal(new int[] { 42, 0, 0, 0 });
            // 
            // nudHeaterTurnOnTemp
            // 
            this.nudHeaterTurnOnTemp.Location = new System.Drawing.Point(8, 88);
            this.nudHeaterTurnOnTemp.Maximum = new decimal(new int[] { 205, 0, 0, 0 });
            this.nudHeaterTurnOnTemp.Minimum = new decimal(new int[] { 49, 0, 0, -2147483648 });
            this.nudHeaterTurnOnTemp.Name = "nudHeaterTurnOnTemp";
            this.nudHeaterTurnOnTemp.Size = new System.Drawing.Size(105, 20);
            this.nudHeaterTurnOnTemp.TabIndex = 0;
            this.nudHeaterTurnOnTemp.Value = new decimal(new int[] { 40, 0, 0, 0 });
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(8, 220);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(242, 127);
            this.groupBox1.TabIndex = 74;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Charger On";
            // 
            // gbTempControlState
            // 
            this.gbTempControlState.BackColor = System.Drawing.Color.SeaShell;
            this.gbTempControlState.Controls.Add(this.label5);
            this.gbTempControlState.Controls.Add(this.label4);
            this.gbTempControlState.Controls.Add(this.chbTempControlStateChargeLow);
            this.gbTempControlState.Controls.Add(this.chbTempControlStateChargeHigh);
            this.gbTempControlState.Controls.Add(this.chbTempControlStateCharge);
            this.gbTempControlState.Controls.Add(this.chbTempControlStateDischarge);
            this.gbTempControlState.Controls.Add(this.chbTempControlState);
            this.gbTempControlState.Controls.Add(this.lblTempControlStateCharge);
            this.gbTempControlState.Controls.Add(this.lblTempControlStateDischarge);
            this.gbTempControlState.Controls.Add(this.lblTempControlState);
            this.gbTempControlState.Location = new System.Drawing.Point(221, 21);
            this.gbTempControlState.Name = "gbTempControlState";
            this.gbTempControlState.Size = new System.Drawing.Size(282, 198);
            this.gbTempControlState.TabIndex = 104;
            this.gbTempControlState.TabStop = false;
            this.gbTempControlState.Text = "Temperature Control State";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label5.Location = new System.Drawing.Point(11, 133);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(158, 13);
            this.label5.TabIndex = 87;
            this.label5.Tag = "7";
            this.label5.Text = "Charge Low Temp Control State";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label4.Location = new System.Drawing.Point(11, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(160, 13);
            this.label4.TabIndex = 86;
            this.label4.Tag = "7";
            this.label4.Text = "Charge High Temp Control State";
            // 
            // chbTempControlStateChargeLow
            // 
            this.chbTempControlStateChargeLow.AutoSize = true;
            this.chbTempControlStateChargeLow.Location = new System.Drawing.Point(211, 132);
            this.chbTempControlStateChargeLow.Name = "chbTempControlStateChargeLow";
            this.chbTempControlStateChargeLow.Size = new System.Drawing.Size(40, 17);
            this.chbTempControlStateChargeLow.TabIndex = 85;
            this.chbTempControlStateChargeLow.Text = "On";
            this.chbTempControlStateChargeLow.UseVisualStyleBackColor = true;
            this.chbTempControlStateChargeLow.Click += new System.EventHandler(this.chbTempControlStateChargeLow_Click);
            // 
            // chbTempControlStateChargeHigh
            // 
            this.chbTempControlStateChargeHigh.AutoSize = true;
            this.chbTempControlStateChargeHigh.Location = new System.Drawing.Point(211, 105);
            this.chbTempControlStateChargeHigh.Name = "chbTempControlStateChargeHigh";
            this.chbTempControlStateChargeHigh.Size = new System.Drawing.Size(40, 17);
            this.chbTempControlStateChargeHigh.TabIndex = 84;
            this.chbTempControlStateChargeHigh.Text = "On";
            this.chbTempControlStateChargeHigh.UseVisualStyleBackColor = true;
            this.chbTempControlStateChargeHigh.Click += new System.EventHandler(this.chbTempControlStateChargeHigh_Click);
            // 
            // chbTempControlStateCharge
            // 
            this.chbTempControlStateCharge.AutoSize = true;
            this.chbTempControlStateCharge.Location = new System.Drawing.Point(211, 78);
            this.chbTempControlStateCharge.Name = "chbTempControlStateCharge";
            this.chbTempControlStateCharge.Size = new System.Drawing.Size(40, 17);
            this.chbTempControlStateCharge.TabIndex = 83;
            this.chbTempControlStateCharge.Text = "On";
            this.chbTempControlStateCharge.UseVisualStyleBackColor = true;
            this.chbTempControlStateCharge.Click += new System.EventHandler(this.chbTempControlStateCharge_Click);
            // 
            // chbTempControlStateDischarge
            // 
            this.chbTempControlStateDischarge.AutoSize = true;
            this.chbTempControlStateDischarge.Location = new System.Drawing.Point(211, 51);
            this.chbTempControlStateDischarge.Name = "chbTempControlStateDischarge";
            this.chbTempControlStateDischarge.Size = new System.Drawing.Size(40, 17);
            this.chbTempControlStateDischarge.TabIndex = 82;
            this.chbTempControlStateDischarge.Text = "On";
            this.chbTempControlStateDischarge.UseVisualStyleBackColor = true;
            this.chbTempControlStateDischarge.Click += new System.EventHandler(this.chbTempControlStateDischarge_Click);
            // 
            // chbTempControlState
            // 
            this.chbTempControlState.AutoSize = true;
            this.chbTempControlState.Location = new System.Drawing.Point(211, 24);
            this.chbTempControlState.Name = "chbTempControlState";
            this.chbTempControlState.Size = new System.Drawing.Size(40, 17);
            this.chbTempControlState.TabIndex = 81;
            this.chbTempControlState.Text = "On";
            this.chbTempControlState.UseVisualStyleBackColor = true;
            this.chbTempControlState.Click += new System.EventHandler(this.chbTempControlState_Click);
            // 
            // lblTempControlStateCharge
            // 
            this.lblTempControlStateCharge.AutoSize = true;
            this.lblTempControlStateCharge.BackColor = System.Drawing.Color.Transparent;
            this.lblTempControlStateCharge.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTempControlStateCharge.Location = new System.Drawing.Point(11, 79);
            this.lblTempControlStateCharge.Name = "lblTempControlStateCharge";
            this.lblTempControlStateCharge.Size = new System.Drawing.Size(105, 13);
            this.lblTempControlStateCharge.TabIndex = 77;
            this.lblTempControlStateCharge.Tag = "7";
            this.lblTempControlStateCharge.Text = "Charge Control State";
            // 
            // lblTempControlStateDischarge
            // 
            this.lblTempControlStateDischarge.AutoSize = true;
            this.lblTempControlStateDischarge.BackColor = System.Drawing.Color.Transparent;
            this.lblTempControlStateDischarge.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTempControlStateDischarge.Location = new System.Drawing.Point(11, 52);
            this.lblTempControlStateDischarge.Name = "lblTempControlStateDischarge";
            this.lblTempControlStateDischarge.Size = new System.Drawing.Size(119, 13);
            this.lblTempControlStateDischarge.TabIndex = 76;
            this.lblTempControlStateDischarge.Tag = "7";
            this.lblTempControlStateDischarge.Text = "Discharge Control State";
            // 
            // lblTempControlState
            // 
            this.lblTempControlState.AutoSize = true;
            this.lblTempControlState.BackColor = System.Drawing.Color.Transparent;
            this.lblTempControlState.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTempControlState.Location = new System.Drawing.Point(11, 25);
            this.lblTempControlState.Name = "lblTempControlState";
            this.lblTempControlState.Size = new System.Drawing.Size(68, 13);
            this.lblTempControlState.TabIndex = 75;
            this.lblTempControlState.Tag = "7";
            this.lblTempControlState.Text = "Control State";
            // 
            // gbTempComp
            // 
            this.gbTempComp.BackColor = System.Drawing.Color.Honeydew;
            this.gbTempComp.Controls.Add(this.pbFillTable);
            this.gbTempComp.Controls.Add(this.btnFillTempCompTable);
            this.gbTempComp.Controls.Add(this.rtbTempComps);
            this.gbTempComp.Controls.Add(this.btnReadTempComp);
            this.gbTempComp.Controls.Add(this.btnSetTempComp);
            this.gbTempComp.Controls.Add(this.nudTempCompIndex);
            this.gbTempComp.Controls.Add(this.label195);
            this.gbTempComp.Controls.Add(this.nudTempCompValue);
            this.gbTempComp.Controls.Add(this.label123);
            this.gbTempComp.Location = new System.Drawing.Point(773, 21);
            this.gbTempComp.Name = "gbTempComp";
            this.gbTempComp.Size = new System.Drawing.Size(258, 406);
            this.gbTempComp.TabIndex = 241;
            this.gbTempComp.TabStop = false;
            this.gbTempComp.Text = "Temperature Compensation";
            // 
            // pbFillTable
            // 
            this.pbFillTable.Location = new System.Drawing.Point(141, 184);
            this.pbFillTable.Maximum = 25;
            this.pbFillTable.Name = "pbFillTable";
            this.pbFillTable.Size = new System.Drawing.Size(108, 3);
            this.pbFillTable.Step = 1;
            this.pbFillTable.TabIndex = 114;
            this.pbFillTable.Visible = false;
            // 
            // btnFillTempCompTable
            // 
            this.btnFillTempCompTable.Location = new System.Drawing.Point(138, 160);
            this.btnFillTempCompTable.Name = "btnFillTempCompTable";
            this.btnFillTempCompTable.Size = new System.Drawing.Size(114, 30);
            this.btnFillTempCompTable.TabIndex = 113;
            this.btnFillTempCompTable.Text = "Fill Table";
            this.btnFillTempCompTable.UseVisualStyleBackColor = true;
            this.btnFillTempCompTable.Click += new System.EventHandler(this.btnFillTempCompTable_Click);
            // 
            // rtbTempComps
            // 
            this.rtbTempComps.Location = new System.Drawing.Point(6, 19);
            this.rtbTempComps.Name = "rtbTempComps";
            this.rtbTempComps.Size = new System.Drawing.Size(126, 378);
            this.rtbTempComps.TabIndex = 102;
            this.rtbTempComps.Text = "";
            // 
            // btnReadTempComp
            // 
            this.btnReadTempComp.Location = new System.Drawing.Point(138, 19);
            this.btnReadTempComp.Name = "btnReadTempComp";
            this.btnReadTempComp.Size = new System.Drawing.Size(114, 30);
            this.btnReadTempComp.TabIndex = 109;
            this.btnReadTempComp.Text = "Read";
            this.btnReadTempComp.UseVisualStyleBackColor = true;
            this.btnReadTempComp.Click += new System.EventHandler(this.btnReadTempComp_Click);
            // 
            // btnSetTempComp
            // 
            this.btnSetTempComp.Location = new System.Drawing.Point(138, 115);
            this.btnSetTempComp.Name = "btnSetTempComp";
            this.btnSetTempComp.Size = new System.Drawing.Size(114, 30);
            this.btnSetTempComp.TabIndex = 103;
            this.btnSetTempComp.Text = "Set Value";
            this.btnSetTempComp.UseVisualStyleBackColor = true;
            this.btnSetTempComp.Click += new System.EventHandler(this.btnSetTempComp_Click);
            // 
            // nudTempCompIndex
            // 
            this.nudTempCompIndex.Location = new System.Drawing.Point(138, 89);
            this.nudTempCompIndex.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            this.nudTempCompIndex.Name = "nudTempCompIndex";
            this.nudTempCompIndex.Size = new System.Drawing.Size(52, 20);
            this.nudTempCompIndex.TabIndex = 104;
            this.nudTempCompIndex.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label195
            // 
            this.label195.AutoSize = true;
            this.label195.Location = new System.Drawing.Point(197, 73);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(34, 13);
            this.label195.TabIndex = 107;
            this.label195.Text = "Value";
            // 
            // nudTempCompValue
            // 
            this.nudTempCompValue.Location = new System.Drawing.Point(200, 89);
            this.nudTempCompValue.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.nudTempCompValue.Minimum = new decimal(new int[] { 32768, 0, 0, -2147483648 });
            this.nudTempCompValue.Name = "nudTempCompValue";
            this.nudTempCompValue.Size = new System.Drawing.Size(52, 20);
            this.nudTempCompValue.TabIndex = 105;
            this.nudTempCompValue.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(135, 73);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(33, 13);
            this.label123.TabIndex = 106;
            this.label123.Text = "Index";
            // 
            // gbChargeTemp
            // 
            this.gbChargeTemp.BackColor = System.Drawing.Color.LavenderBlush;
            this.gbChargeTemp.Controls.Add(this.nudLowestChargeTempWarning);
            this.gbChargeTemp.Controls.Add(this.nudLowestChargeTempChug);
            this.gbChargeTemp.Controls.Add(this.nudLowestChargeTempCutoff);
            this.gbChargeTemp.Controls.Add(this.nudHighestChargeTempWarning);
            this.gbChargeTemp.Controls.Add(this.nudHighestChargeTempChug);
            this.gbChargeTemp.Controls.Add(this.nudHighestChargeTempCutoff);
            this.gbChargeTemp.Controls.Add(this.btnSetChargeTemp);
            this.gbChargeTemp.Controls.Add(this.lblLowestChargeTempWarning);
            this.gbChargeTemp.Controls.Add(this.lblLowestChargeTempChug);
            this.gbChargeTemp.Controls.Add(this.lblLowestChargeTempCutoff);
            this.gbChargeTemp.Controls.Add(this.lblHighestChargeTempWarning);
            this.gbChargeTemp.Controls.Add(this.lblHighestChargeTempChug);
            this.gbChargeTemp.Controls.Add(this.lblHighestChargeTempCutoff);
            this.gbChargeTemp.Location = new System.Drawing.Point(15, 229);
            this.gbChargeTemp.Name = "gbChargeTemp";
            this.gbChargeTemp.Size = new System.Drawing.Size(200, 198);
            this.gbChargeTemp.TabIndex = 103;
            this.gbChargeTemp.TabStop = false;
            this.gbChargeTemp.Text = "Charge Temperature";
            // 
            // nudLowestChargeTempWarning
            // 
            this.nudLowestChargeTempWarning.Location = new System.Drawing.Point(102, 125);
            this.nudLowestChargeTempWarning.Maximum = new decimal(new int[] { 55, 0, 0, 0 });
            this.nudLowestChargeTempWarning.Minimum = new decimal(new int[] { 33, 0, 0, 0 });
            this.nudLowestChargeTempWarning.Name = "nudLowestChargeTempWarning";
            this.nudLowestChargeTempWarning.Size = new System.Drawing.Size(70, 20);
            this.nudLowestChargeTempWarning.TabIndex = 104;
            this.nudLowestChargeTempWarning.Value = new decimal(new int[] { 33, 0, 0, 0 });
            // 
            // nudLowestChargeTempChug
            // 
            this.nudLowestChargeTempChug.Location = new System.Drawing.Point(102, 104);
            this.nudLowestChargeTempChug.Maximum = new decimal(new int[] { 43, 0, 0, 0 });
            this.nudLowestChargeTempChug.Minimum = new decimal(new int[] { 33, 0, 0, 0 });
            this.nudLowestChargeTempChug.Name = "nudLowestChargeTempChug";
            this.nudLowestChargeTempChug.Size = new System.Drawing.Size(70, 20);
            this.nudLowestChargeTempChug.TabIndex = 103;
            this.nudLowestChargeTempChug.Value = new decimal(new int[] { 33, 0, 0, 0 });
            // 
            // nudLowestChargeTempCutoff
            // 
            this.nudLowestChargeTempCutoff.Location = new System.Drawing.Point(102, 83);
            this.nudLowestChargeTempCutoff.Maximum = new decimal(new int[] { 43, 0, 0, 0 });
            this.nudLowestChargeTempCutoff.Minimum = new decimal(new int[] { 33, 0, 0, 0 });
            this.nudLowestChargeTempCutoff.Name = "nudLowestChargeTempCutoff";
            this.nudLowestChargeTempCutoff.Size = new System.Drawing.Size(70, 20);
            this.nudLowestChargeTempCutoff.TabIndex = 102;
            this.nudLowestChargeTempCutoff.Value = new decimal(new int[] { 33, 0, 0, 0 });
            // 
            // nudHighestChargeTempWarning
            // 
            this.nudHighestChargeTempWarning.Location = new System.Drawing.Point(102, 62);
            this.nudHighestChargeTempWarning.Maximum = new decimal(new int[] { 155, 0, 0, 0 });
            this.nudHighestChargeTempWarning.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudHighestChargeTempWarning.Name = "nudHighestChargeTempWarning";
            this.nudHighestChargeTempWarning.Size = new System.Drawing.Size(70, 20);
            this.nudHighestChargeTempWarning.TabIndex = 101;
            this.nudHighestChargeTempWarning.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nudHighestChargeTempChug
            // 
            this.nudHighestChargeTempChug.Location = new System.Drawing.Point(102, 41);
            this.nudHighestChargeTempChug.Maximum = new decimal(new int[] { 155, 0, 0, 0 });
            this.nudHighestChargeTempChug.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudHighestChargeTempChug.Name = "nudHighestChargeTempChug";
            this.nudHighestChargeTempChug.Size = new System.Drawing.Size(70, 20);
            this.nudHighestChargeTempChug.TabIndex = 100;
            this.nudHighestChargeTempChug.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nudHighestChargeTempCutoff
            // 
            this.nudHighestChargeTempCutoff.Location = new System.Drawing.Point(102, 20);
            this.nudHighestChargeTempCutoff.Maximum = new decimal(new int[] { 155, 0, 0, 0 });
            this.nudHighestChargeTempCutoff.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudHighestChargeTempCutoff.Name = "nudHighestChargeTempCutoff";
            this.nudHighestChargeTempCutoff.Size = new System.Drawing.Size(70, 20);
            this.nudHighestChargeTempCutoff.TabIndex = 99;
            this.nudHighestChargeTempCutoff.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // btnSetChargeTemp
            // 
            this.btnSetChargeTemp.Location = new System.Drawing.Point(58, 160);
            this.btnSetChargeTemp.Name = "btnSetChargeTemp";
            this.btnSetChargeTemp.Size = new System.Drawing.Size(75, 23);
            this.btnSetChargeTemp.TabIndex = 93;
            this.btnSetChargeTemp.Text = "Set";
            this.btnSetChargeTemp.UseVisualStyleBackColor = true;
            this.btnSetChargeTemp.Click += new System.EventHandler(this.btnSetChargeTemp_Click);
            // 
            // lblLowestChargeTempWarning
            // 
            this.lblLowestChargeTempWarning.AutoSize = true;
            this.lblLowestChargeTempWarning.BackColor = System.Drawing.Color.Transparent;
            this.lblLowestChargeTempWarning.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblLowestChargeTempWarning.Location = new System.Drawing.Point(12, 129);
            this.lblLowestChargeTempWarning.Name = "lblLowestChargeTempWarning";
            this.lblLowestChargeTempWarning.Size = new System.Drawing.Size(84, 13);
            this.lblLowestChargeTempWarning.TabIndex = 79;
            this.lblLowestChargeTempWarning.Tag = "7";
            this.lblLowestChargeTempWarning.Text = "Lowest Warning";
            // 
            // lblLowestChargeTempChug
            // 
            this.lblLowestChargeTempChug.AutoSize = true;
            this.lblLowestChargeTempChug.BackColor = System.Drawing.Color.Transparent;
            this.lblLowestChargeTempChug.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblLowestChargeTempChug.Location = new System.Drawing.Point(12, 108);
            this.lblLowestChargeTempChug.Name = "lblLowestChargeTempChug";
            this.lblLowestChargeTempChug.Size = new System.Drawing.Size(69, 13);
            this.lblLowestChargeTempChug.TabIndex = 78;
            this.lblLowestChargeTempChug.Tag = "7";
            this.lblLowestChargeTempChug.Text = "Lowest Chug";
            // 
            // lblLowestChargeTempCutoff
            // 
            this.lblLowestChargeTempCutoff.AutoSize = true;
            this.lblLowestChargeTempCutoff.BackColor = System.Drawing.Color.Transparent;
            this.lblLowestChargeTempCutoff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblLowestChargeTempCutoff.Location = new System.Drawing.Point(12, 87);
            this.lblLowestChargeTempCutoff.Name = "lblLowestChargeTempCutoff";
            this.lblLowestChargeTempCutoff.Size = new System.Drawing.Size(72, 13);
            this.lblLowestChargeTempCutoff.TabIndex = 77;
            this.lblLowestChargeTempCutoff.Tag = "7";
            this.lblLowestChargeTempCutoff.Text = "Lowest Cutoff";
            // 
            // lblHighestChargeTempWarning
            // 
            this.lblHighestChargeTempWarning.AutoSize = true;
            this.lblHighestChargeTempWarning.BackColor = System.Drawing.Color.Transparent;
            this.lblHighestChargeTempWarning.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHighestChargeTempWarning.Location = new System.Drawing.Point(12, 66);
            this.lblHighestChargeTempWarning.Name = "lblHighestChargeTempWarning";
            this.lblHighestChargeTempWarning.Size = new System.Drawing.Size(86, 13);
            this.lblHighestChargeTempWarning.TabIndex = 76;
            this.lblHighestChargeTempWarning.Tag = "7";
            this.lblHighestChargeTempWarning.Text = "Highest Warning";
            // 
            // lblHighestChargeTempChug
            // 
            this.lblHighestChargeTempChug.AutoSize = true;
            this.lblHighestChargeTempChug.BackColor = System.Drawing.Color.Transparent;
            this.lblHighestChargeTempChug.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHighestChargeTempChug.Location = new System.Drawing.Point(12, 45);
            this.lblHighestChargeTempChug.Name = "lblHighestChargeTempChug";
            this.lblHighestChargeTempChug.Size = new System.Drawing.Size(71, 13);
            this.lblHighestChargeTempChug.TabIndex = 75;
            this.lblHighestChargeTempChug.Tag = "7";
            this.lblHighestChargeTempChug.Text = "Highest Chug";
            // 
            // lblHighestChargeTempCutoff
            // 
            this.lblHighestChargeTempCutoff.AutoSize = true;
            this.lblHighestChargeTempCutoff.BackColor = System.Drawing.Color.Transparent;
            this.lblHighestChargeTempCutoff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHighestChargeTempCutoff.Location = new System.Drawing.Point(12, 24);
            this.lblHighestChargeTempCutoff.Name = "lblHighestChargeTempCutoff";
            this.lblHighestChargeTempCutoff.Size = new System.Drawing.Size(74, 13);
            this.lblHighestChargeTempCutoff.TabIndex = 74;
            this.lblHighestChargeTempCutoff.Tag = "7";
            this.lblHighestChargeTempCutoff.Text = "Highest Cutoff";
            // 
            // gbDischargeTemp
            // 
            this.gbDischargeTemp.BackColor = System.Drawing.Color.LavenderBlush;
            this.gbDischargeTemp.Controls.Add(this.nudLowestDischargeTempWarning);
            this.gbDischargeTemp.Controls.Add(this.nudLowestDischargeTempChug);
            this.gbDischargeTemp.Controls.Add(this.nudLowestDischargeTempCutoff);
            this.gbDischargeTemp.Controls.Add(this.nudHighestDischargeTempWarning);
            this.gbDischargeTemp.Controls.Add(this.nudHighestDischargeTempChug);
            this.gbDischargeTemp.Controls.Add(this.nudHighestDischargeTempCutoff);
            this.gbDischargeTemp.Controls.Add(this.btnSetDischargeTemp);
            this.gbDischargeTemp.Controls.Add(this.lblLowestDischargeTempWarning);
            this.gbDischargeTemp.Controls.Add(this.lblLowestDischargeTempChug);
            this.gbDischargeTemp.Controls.Add(this.lblLowestDischargeTempCutoff);
            this.gbDischargeTemp.Controls.Add(this.lblHighestDischargeTempWarning);
            this.gbDischargeTemp.Controls.Add(this.lblHighestDischargeTempChug);
            this.gbDischargeTemp.Controls.Add(this.lblHighestDischargeTempCutoff);
            this.gbDischargeTemp.Location = new System.Drawing.Point(15, 21);
            this.gbDischargeTemp.Name = "gbDischargeTemp";
            this.gbDischargeTemp.Size = new System.Drawing.Size(200, 198);
            this.gbDischargeTemp.TabIndex = 102;
            this.gbDischargeTemp.TabStop = false;
            this.gbDischargeTemp.Text = "Discharge Temperature";
            // 
            // nudLowestDischargeTempWarning
            // 
            this.nudLowestDischargeTempWarning.Location = new System.Drawing.Point(102, 125);
            this.nudLowestDischargeTempWarning.Maximum = new decimal(new int[] { 45, 0, 0, 0 });
            this.nudLowestDischargeTempWarning.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            this.nudLowestDischargeTempWarning.Name = "nudLowestDischargeTempWarning";
            this.nudLowestDischargeTempWarning.Size = new System.Drawing.Size(70, 20);
            this.nudLowestDischargeTempWarning.TabIndex = 98;
            this.nudLowestDischargeTempWarning.Value = new decimal(new int[] { 10, 0, 0, -2147483648 });
            // 
            // nudLowestDischargeTempChug
            // 
            this.nudLowestDischargeTempChug.Location = new System.Drawing.Point(102, 104);
            this.nudLowestDischargeTempChug.Maximum = new decimal(new int[] { 45, 0, 0, 0 });
            this.nudLowestDischargeTempChug.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            this.nudLowestDischargeTempChug.Name = "nudLowestDischargeTempChug";
            this.nudLowestDischargeTempChug.Size = new System.Drawing.Size(70, 20);
            this.nudLowestDischargeTempChug.TabIndex = 97;
            this.nudLowestDischargeTempChug.Value = new decimal(new int[] { 10, 0, 0, -2147483648 });
            // 
            // nudLowestDischargeTempCutoff
            // 
            this.nudLowestDischargeTempCutoff.Location = new System.Drawing.Point(102, 83);
            this.nudLowestDischargeTempCutoff.Maximum = new decimal(new int[] { 45, 0, 0, 0 });
            this.nudLowestDischargeTempCutoff.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            this.nudLowestDischargeTempCutoff.Name = "nudLowestDischargeTempCutoff";
            this.nudLowestDischargeTempCutoff.Size = new System.Drawing.Size(70, 20);
            this.nudLowestDischargeTempCutoff.TabIndex = 96;
            this.nudLowestDischargeTempCutoff.Value = new decimal(new int[] { 10, 0, 0, -2147483648 });
            // 
            // nudHighestDischargeTempWarning
            // 
            this.nudHighestDischargeTempWarning.Location = new System.Drawing.Point(102, 62);
            this.nudHighestDischargeTempWarning.Maximum = new decimal(new int[] { 165, 0, 0, 0 });
            this.nudHighestDischargeTempWarning.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudHighestDischargeTempWarning.Name = "nudHighestDischargeTempWarning";
            this.nudHighestDischargeTempWarning.Size = new System.Drawing.Size(70, 20);
            this.nudHighestDischargeTempWarning.TabIndex = 95;
            this.nudHighestDischargeTempWarning.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nudHighestDischargeTempChug
            // 
            this.nudHighestDischargeTempChug.Location = new System.Drawing.Point(102, 41);
            this.nudHighestDischargeTempChug.Maximum = new decimal(new int[] { 165, 0, 0, 0 });
            this.nudHighestDischargeTempChug.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudHighestDischargeTempChug.Name = "nudHighestDischargeTempChug";
            this.nudHighestDischargeTempChug.Size = new System.Drawing.Size(70, 20);
            this.nudHighestDischargeTempChug.TabIndex = 94;
            this.nudHighestDischargeTempChug.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nudHighestDischargeTempCutoff
            // 
            this.nudHighestDischargeTempCutoff.Location = new System.Drawing.Point(102, 20);
            this.nudHighestDischargeTempCutoff.Maximum = new decimal(new int[] { 165, 0, 0, 0 });
            this.nudHighestDischargeTempCutoff.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudHighestDischargeTempCutoff.Name = "nudHighestDischargeTempCutoff";
            this.nudHighestDischargeTempCutoff.Size = new System.Drawing.Size(70, 20);
            this.nudHighestDischargeTempCutoff.TabIndex = 93;
            this.nudHighestDischargeTempCutoff.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // btnSetDischargeTemp
            // 
            this.btnSetDischargeTemp.Location = new System.Drawing.Point(58, 160);
            this.btnSetDischargeTemp.Name = "btnSetDischargeTemp";
            this.btnSetDischargeTemp.Size = new System.Drawing.Size(75, 23);
            this.btnSetDischargeTemp.TabIndex = 92;
            this.btnSetDischargeTemp.Text = "Set";
            this.btnSetDischargeTemp.UseVisualStyleBackColor = true;
            this.btnSetDischargeTemp.Click += new System.EventHandler(this.btnSetDischargeTemp_Click);
            // 
            // lblLowestDischargeTempWarning
            // 
            this.lblLowestDischargeTempWarning.AutoSize = true;
            this.lblLowestDischargeTempWarning.BackColor = System.Drawing.Color.Transparent;
            this.lblLowestDischargeTempWarning.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblLowestDischargeTempWarning.Location = new System.Drawing.Point(12, 129);
            this.lblLowestDischargeTempWarning.Name = "lblLowestDischargeTempWarning";
            this.lblLowestDischargeTempWarning.Size = new System.Drawing.Size(84, 13);
            this.lblLowestDischargeTempWarning.TabIndex = 79;
            this.lblLowestDischargeTempWarning.Tag = "7";
            this.lblLowestDischargeTempWarning.Text = "Lowest Warning";
            // 
            // lblLowestDischargeTempChug
            // 
            this.lblLowestDischargeTempChug.AutoSize = true;
            this.lblLowestDischargeTempChug.BackColor = System.Drawing.Color.Transparent;
            this.lblLowestDischargeTempChug.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblLowestDischargeTempChug.Location = new System.Drawing.Point(12, 108);
            this.lblLowestDischargeTempChug.Name = "lblLowestDischargeTempChug";
            this.lblLowestDischargeTempChug.Size = new System.Drawing.Size(69, 13);
            this.lblLowestDischargeTempChug.TabIndex = 78;
            this.lblLowestDischargeTempChug.Tag = "7";
            this.lblLowestDischargeTempChug.Text = "Lowest Chug";
            // 
            // lblLowestDischargeTempCutoff
            // 
            this.lblLowestDischargeTempCutoff.AutoSize = true;
            this.lblLowestDischargeTempCutoff.BackColor = System.Drawing.Color.Transparent;
            this.lblLowestDischargeTempCutoff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblLowestDischargeTempCutoff.Location = new System.Drawing.Point(12, 87);
            this.lblLowestDischargeTempCutoff.Name = "lblLowestDischargeTempCutoff";
            this.lblLowestDischargeTempCutoff.Size = new System.Drawing.Size(72, 13);
            this.lblLowestDischargeTempCutoff.TabIndex = 77;
            this.lblLowestDischargeTempCutoff.Tag = "7";
            this.lblLowestDischargeTempCutoff.Text = "Lowest Cutoff";
            // 
            // lblHighestDischargeTempWarning
            // 
            this.lblHighestDischargeTempWarning.AutoSize = true;
            this.lblHighestDischargeTempWarning.BackColor = System.Drawing.Color.Transparent;
            this.lblHighestDischargeTempWarning.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHighestDischargeTempWarning.Location = new System.Drawing.Point(12, 66);
            this.lblHighestDischargeTempWarning.Name = "lblHighestDischargeTempWarning";
            this.lblHighestDischargeTempWarning.Size = new System.Drawing.Size(86, 13);
            this.lblHighestDischargeTempWarning.TabIndex = 76;
            this.lblHighestDischargeTempWarning.Tag = "7";
            this.lblHighestDischargeTempWarning.Text = "Highest Warning";
            // 
            // lblHighestDischargeTempChug
            // 
            this.lblHighestDischargeTempChug.AutoSize = true;
            this.lblHighestDischargeTempChug.BackColor = System.Drawing.Color.Transparent;
            this.lblHighestDischargeTempChug.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHighestDischargeTempChug.Location = new System.Drawing.Point(12, 45);
            this.lblHighestDischargeTempChug.Name = "lblHighestDischargeTempChug";
            this.lblHighestDischargeTempChug.Size = new System.Drawing.Size(71, 13);
            this.lblHighestDischargeTempChug.TabIndex = 75;
            this.lblHighestDischargeTempChug.Tag = "7";
            this.lblHighestDischargeTempChug.Text = "Highest Chug";
            // 
            // lblHighestDischargeTempCutoff
            // 
            this.lblHighestDischargeTempCutoff.AutoSize = true;
            this.lblHighestDischargeTempCutoff.BackColor = System.Drawing.Color.Transparent;
            this.lblHighestDischargeTempCutoff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHighestDischargeTempCutoff.Location = new System.Drawing.Point(12, 24);
            this.lblHighestDischargeTempCutoff.Name = "lblHighestDischargeTempCutoff";
            this.lblHighestDischargeTempCutoff.Size = new System.Drawing.Size(74, 13);
            this.lblHighestDischargeTempCutoff.TabIndex = 74;
            this.lblHighestDischargeTempCutoff.Tag = "7";
            this.lblHighestDischargeTempCutoff.Text = "Highest Cutoff";
            // 
            // TemperatureSettingsUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbThermistorState);
            this.Controls.Add(this.gbHeaterSettings);
            this.Controls.Add(this.gbTempControlState);
            this.Controls.Add(this.gbTempComp);
            this.Controls.Add(this.gbChargeTemp);
            this.Controls.Add(this.gbDischargeTemp);
            this.Name = "TemperatureSettingsUserControl";
            this.Size = new System.Drawing.Size(1322, 817);
            this.gbThermistorState.ResumeLayout(false);
            this.gbThermistorState.PerformLayout();
            this.gbHeaterSettings.ResumeLayout(false);
            this.gbHeaterSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeaterTurnOffSoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChargerOnTurnOffTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChargerOnTurnOnTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeaterTurnOffTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeaterTurnOnTemp)).EndInit();
            this.gbTempControlState.ResumeLayout(false);
            this.gbTempControlState.PerformLayout();
            this.gbTempComp.ResumeLayout(false);
            this.gbTempComp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempCompIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTempCompValue)).EndInit();
            this.gbChargeTemp.ResumeLayout(false);
            this.gbChargeTemp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowestChargeTempWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowestChargeTempChug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowestChargeTempCutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighestChargeTempWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighestChargeTempChug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighestChargeTempCutoff)).EndInit();
            this.gbDischargeTemp.ResumeLayout(false);
            this.gbDischargeTemp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowestDischargeTempWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowestDischargeTempChug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLowestDischargeTempCutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighestDischargeTempWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighestDischargeTempChug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHighestDischargeTempCutoff)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBoxControlEx gbChargeTemp;
        private System.Windows.Forms.Label lblLowestChargeTempWarning;
        private System.Windows.Forms.Label lblLowestChargeTempChug;
        private System.Windows.Forms.Label lblLowestChargeTempCutoff;
        private System.Windows.Forms.Label lblHighestChargeTempWarning;
        private System.Windows.Forms.Label lblHighestChargeTempChug;
        private System.Windows.Forms.Label lblHighestChargeTempCutoff;
        private GroupBoxControlEx gbDischargeTemp;
        private System.Windows.Forms.Label lblLowestDischargeTempWarning;
        private System.Windows.Forms.Label lblLowestDischargeTempChug;
        private System.Windows.Forms.Label lblLowestDischargeTempCutoff;
        private System.Windows.Forms.Label lblHighestDischargeTempWarning;
        private System.Windows.Forms.Label lblHighestDischargeTempChug;
        private System.Windows.Forms.Label lblHighestDischargeTempCutoff;
        private System.Windows.Forms.Button btnSetChargeTemp;
        private System.Windows.Forms.Button btnSetDischargeTemp;
        private GroupBoxControlEx gbTempControlState;
        private System.Windows.Forms.Label lblTempControlStateCharge;
        private System.Windows.Forms.Label lblTempControlStateDischarge;
        private System.Windows.Forms.Label lblTempControlState;
        private System.Windows.Forms.NumericUpDown nudHighestDischargeTempCutoff;
        private System.Windows.Forms.NumericUpDown nudLowestChargeTempWarning;
        private System.Windows.Forms.NumericUpDown nudLowestChargeTempChug;
        private System.Windows.Forms.NumericUpDown nudLowestChargeTempCutoff;
        private System.Windows.Forms.NumericUpDown nudHighestChargeTempWarning;
        private System.Windows.Forms.NumericUpDown nudHighestChargeTempChug;
        private System.Windows.Forms.NumericUpDown nudHighestChargeTempCutoff;
        private System.Windows.Forms.NumericUpDown nudLowestDischargeTempWarning;
        private System.Windows.Forms.NumericUpDown nudLowestDischargeTempChug;
        private System.Windows.Forms.NumericUpDown nudLowestDischargeTempCutoff;
        private System.Windows.Forms.NumericUpDown nudHighestDischargeTempWarning;
        private System.Windows.Forms.NumericUpDown nudHighestDischargeTempChug;
        private GroupBoxControlEx gbHeaterSettings;
        private System.Windows.Forms.Label lblHeaterState;
        private System.Windows.Forms.Label lblTurnOffTempC;
        private System.Windows.Forms.Label lblTurnOnTempC;
        private System.Windows.Forms.Label lblTurnOffTempF;
        private System.Windows.Forms.Label lblTurnOnTempF;
        private System.Windows.Forms.Label lblHeaterMode;
        private System.Windows.Forms.Button btnSendHeaterSettings;
        private System.Windows.Forms.Label lblCbxHeaterMode;
        private System.Windows.Forms.ComboBox cbxHeaterMode;
        private System.Windows.Forms.Label lblHeaterTurnOffTemp;
        private System.Windows.Forms.Label lblHeaterTurnOnTemp;
        private System.Windows.Forms.NumericUpDown nudHeaterTurnOffTemp;
        private System.Windows.Forms.NumericUpDown nudHeaterTurnOnTemp;
        private GroupBoxControlEx gbTempComp;
        private System.Windows.Forms.RichTextBox rtbTempComps;
        private System.Windows.Forms.Button btnReadTempComp;
        private System.Windows.Forms.Button btnSetTempComp;
        private System.Windows.Forms.NumericUpDown nudTempCompIndex;
        private System.Windows.Forms.Label label195;
        private System.Windows.Forms.NumericUpDown nudTempCompValue;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.CheckBox chbTempControlStateCharge;
        private System.Windows.Forms.CheckBox chbTempControlStateDischarge;
        private System.Windows.Forms.CheckBox chbTempControlState;
        private System.Windows.Forms.Button btnFillTempCompTable;
        private System.Windows.Forms.ProgressBar pbFillTable;
        private System.Windows.Forms.NumericUpDown nudHeaterTurnOffSoc;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudChargerOnTurnOffTemp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudChargerOnTurnOnTemp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblChargerHeaterOffSoc;
        private System.Windows.Forms.Label lblChargerOnTurnOffTempC;
        private System.Windows.Forms.Label lblChargerOnTurnOffTempF;
        private System.Windows.Forms.Label lblChargerOnTurnOnTempC;
        private System.Windows.Forms.Label lblChargerOnTurnOnTempF;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chbTempControlStateChargeLow;
        private System.Windows.Forms.CheckBox chbTempControlStateChargeHigh;
        private GroupBoxControlEx gbThermistorState;
        private System.Windows.Forms.CheckBox chbThermistor4;
        private System.Windows.Forms.CheckBox chbThermistor3;
        private System.Windows.Forms.CheckBox chbThermistor2;
        private System.Windows.Forms.CheckBox chbThermistor1;
        private System.Windows.Forms.CheckBox chbThermistor16;
        private System.Windows.Forms.CheckBox chbThermistor15;
        private System.Windows.Forms.CheckBox chbThermistor14;
        private System.Windows.Forms.CheckBox chbThermistor13;
        private System.Windows.Forms.CheckBox chbThermistor12;
        private System.Windows.Forms.CheckBox chbThermistor11;
        private System.Windows.Forms.CheckBox chbThermistor10;
        private System.Windows.Forms.CheckBox chbThermistor9;
        private System.Windows.Forms.CheckBox chbThermistor8;
        private System.Windows.Forms.CheckBox chbThermistor7;
        private System.Windows.Forms.CheckBox chbThermistor6;
        private System.Windows.Forms.CheckBox chbThermistor5;
    }
}
