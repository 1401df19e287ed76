namespace LiftPackMonitor.Controls
{
    partial class DataGraphUserControl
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
            this.components = new System.ComponentModel.Container();
            this.btnStartGraph = new System.Windows.Forms.Button();
            this.btnSaveGraph = new System.Windows.Forms.Button();
            this.chbVoltageAxis = new System.Windows.Forms.CheckBox();
            this.chbSocAxis = new System.Windows.Forms.CheckBox();
            this.chbContactorAxis = new System.Windows.Forms.CheckBox();
            this.chbAmpHAxis = new System.Windows.Forms.CheckBox();
            this.chbCurrentAxis = new System.Windows.Forms.CheckBox();
            this.chbTempAxis = new System.Windows.Forms.CheckBox();
            this._Zgc = new ZedGraph.ZedGraphControl();
            this.gbYAxes = new System.Windows.Forms.GroupBox();
            this.chbSoc = new System.Windows.Forms.CheckBox();
            this.chbContactor = new System.Windows.Forms.CheckBox();
            this.chbAmpHours = new System.Windows.Forms.CheckBox();
            this.chbCurrent = new System.Windows.Forms.CheckBox();
            this.chbBcmTemp = new System.Windows.Forms.CheckBox();
            this.gbTemperatures = new System.Windows.Forms.GroupBox();
            this.chbBms1Temp = new System.Windows.Forms.CheckBox();
            this.chbCell78Temp = new System.Windows.Forms.CheckBox();
            this.chbBms2Temp = new System.Windows.Forms.CheckBox();
            this.chbCell56Temp = new System.Windows.Forms.CheckBox();
            this.chbCell12Temp = new System.Windows.Forms.CheckBox();
            this.chbCell34Temp = new System.Windows.Forms.CheckBox();
            this.gbCellVoltages = new System.Windows.Forms.GroupBox();
            this.chbCell8 = new System.Windows.Forms.CheckBox();
            this.chbCell3 = new System.Windows.Forms.CheckBox();
            this.chbCell7 = new System.Windows.Forms.CheckBox();
            this.chbCell2 = new System.Windows.Forms.CheckBox();
            this.chbCell6 = new System.Windows.Forms.CheckBox();
            this.chbCell1 = new System.Windows.Forms.CheckBox();
            this.chbCell5 = new System.Windows.Forms.CheckBox();
            this.chbCell4 = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnClearGraph = new System.Windows.Forms.Button();
            this.LoggerTimer = new System.Windows.Forms.Timer(this.components);
            this.gbYAxes.SuspendLayout();
            this.gbTemperatures.SuspendLayout();
            this.gbCellVoltages.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnStartGraph
            // 
            this.btnStartGraph.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStartGraph.Location = new System.Drawing.Point(848, 542);
            this.btnStartGraph.Name = "btnStartGraph";
            this.btnStartGraph.Size = new System.Drawing.Size(226, 41);
            this.btnStartGraph.TabIndex = 65;
            this.btnStartGraph.Tag = "Start";
            this.btnStartGraph.Text = "Start Graph";
            this.btnStartGraph.UseVisualStyleBackColor = true;
            this.btnStartGraph.Click += new System.EventHandler(this.btnStartGraph_Click);
            // 
            // btnSaveGraph
            // 
            this.btnSaveGraph.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveGraph.Location = new System.Drawing.Point(964, 595);
            this.btnSaveGraph.Name = "btnSaveGraph";
            this.btnSaveGraph.Size = new System.Drawing.Size(110, 41);
            this.btnSaveGraph.TabIndex = 64;
            this.btnSaveGraph.Text = "Save Graph";
            this.btnSaveGraph.UseVisualStyleBackColor = true;
            this.btnSaveGraph.Click += new System.EventHandler(this.btnSaveDataGraph_Click);
            // 
            // chbVoltageAxis
            // 
            this.chbVoltageAxis.AutoSize = true;
            this.chbVoltageAxis.Location = new System.Drawing.Point(108, 19);
            this.chbVoltageAxis.Name = "chbVoltageAxis";
            this.chbVoltageAxis.Size = new System.Drawing.Size(62, 17);
            this.chbVoltageAxis.TabIndex = 61;
            this.chbVoltageAxis.Text = "Voltage";
            this.chbVoltageAxis.UseVisualStyleBackColor = false;
            this.chbVoltageAxis.CheckedChanged += new System.EventHandler(this.chbAxis_CheckedChanged);
            // 
            // chbSocAxis
            // 
            this.chbSocAxis.AutoSize = true;
            this.chbSocAxis.Location = new System.Drawing.Point(108, 74);
            this.chbSocAxis.Name = "chbSocAxis";
            this.chbSocAxis.Size = new System.Drawing.Size(48, 17);
            this.chbSocAxis.TabIndex = 60;
            this.chbSocAxis.Text = "SOC";
            this.chbSocAxis.UseVisualStyleBackColor = false;
            this.chbSocAxis.CheckedChanged += new System.EventHandler(this.chbAxis_CheckedChanged);
            // 
            // chbContactorAxis
            // 
            this.chbContactorAxis.AutoSize = true;
            this.chbContactorAxis.Location = new System.Drawing.Point(108, 47);
            this.chbContactorAxis.Name = "chbContactorAxis";
            this.chbContactorAxis.Size = new System.Drawing.Size(72, 17);
            this.chbContactorAxis.TabIndex = 59;
            this.chbContactorAxis.Text = "Contactor";
            this.chbContactorAxis.UseVisualStyleBackColor = false;
            this.chbContactorAxis.CheckedChanged += new System.EventHandler(this.chbAxis_CheckedChanged);
            // 
            // chbAmpHAxis
            // 
            this.chbAmpHAxis.AutoSize = true;
            this.chbAmpHAxis.Location = new System.Drawing.Point(10, 74);
            this.chbAmpHAxis.Name = "chbAmpHAxis";
            this.chbAmpHAxis.Size = new System.Drawing.Size(78, 17);
            this.chbAmpHAxis.TabIndex = 58;
            this.chbAmpHAxis.Text = "Amp Hours";
            this.chbAmpHAxis.UseVisualStyleBackColor = false;
            this.chbAmpHAxis.CheckedChanged += new System.EventHandler(this.chbAxis_CheckedChanged);
            // 
            // chbCurrentAxis
            // 
            this.chbCurrentAxis.AutoSize = true;
            this.chbCurrentAxis.Location = new System.Drawing.Point(10, 47);
            this.chbCurrentAxis.Name = "chbCurrentAxis";
            this.chbCurrentAxis.Size = new System.Drawing.Size(60, 17);
            this.chbCurrentAxis.TabIndex = 57;
            this.chbCurrentAxis.Text = "Current";
            this.chbCurrentAxis.UseVisualStyleBackColor = false;
            this.chbCurrentAxis.CheckedChanged += new System.EventHandler(this.chbAxis_CheckedChanged);
            // 
            // chbTempAxis
            // 
            this.chbTempAxis.AutoSize = true;
            this.chbTempAxis.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbTempAxis.Location = new System.Drawing.Point(10, 19);
            this.chbTempAxis.Name = "chbTempAxis";
            this.chbTempAxis.Size = new System.Drawing.Size(86, 17);
            this.chbTempAxis.TabIndex = 56;
            this.chbTempAxis.Text = "Temperature";
            this.chbTempAxis.UseVisualStyleBackColor = false;
            this.chbTempAxis.CheckedChanged += new System.EventHandler(this.chbAxis_CheckedChanged);
            // 
            // _Zgc
            // 
            this._Zgc.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this._Zgc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._Zgc.IsEnableSelection = true;
            this._Zgc.IsShowPointValues = true;
            this._Zgc.Location = new System.Drawing.Point(15, 15);
            this._Zgc.Name = "_Zgc";
            this._Zgc.ScrollGrace = 0D;
            this._Zgc.ScrollMaxX = 0D;
            this._Zgc.ScrollMaxY = 0D;
            this._Zgc.ScrollMaxY2 = 0D;
            this._Zgc.ScrollMinX = 0D;
            this._Zgc.ScrollMinY = 0D;
            this._Zgc.ScrollMinY2 = 0D;
            this._Zgc.Size = new System.Drawing.Size(1059, 515);
            this._Zgc.TabIndex = 55;
            this._Zgc.UseExtendedPrintDialog = true;
            // 
            // gbYAxes
            // 
            this.gbYAxes.Controls.Add(this.chbAmpHAxis);
            this.gbYAxes.Controls.Add(this.chbTempAxis);
            this.gbYAxes.Controls.Add(this.chbCurrentAxis);
            this.gbYAxes.Controls.Add(this.chbContactorAxis);
            this.gbYAxes.Controls.Add(this.chbSocAxis);
            this.gbYAxes.Controls.Add(this.chbVoltageAxis);
            this.gbYAxes.Location = new System.Drawing.Point(15, 536);
            this.gbYAxes.Name = "gbYAxes";
            this.gbYAxes.Size = new System.Drawing.Size(184, 100);
            this.gbYAxes.TabIndex = 68;
            this.gbYAxes.TabStop = false;
            this.gbYAxes.Text = "Y Axes";
            // 
            // chbSoc
            // 
            this.chbSoc.AutoSize = true;
            this.chbSoc.Checked = true;
            this.chbSoc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbSoc.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbSoc.Location = new System.Drawing.Point(10, 47);
            this.chbSoc.Name = "chbSoc";
            this.chbSoc.Size = new System.Drawing.Size(48, 17);
            this.chbSoc.TabIndex = 74;
            this.chbSoc.Text = "SOC";
            this.chbSoc.UseVisualStyleBackColor = false;
            this.chbSoc.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbContactor
            // 
            this.chbContactor.AutoSize = true;
            this.chbContactor.Checked = true;
            this.chbContactor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbContactor.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbContactor.Location = new System.Drawing.Point(73, 47);
            this.chbContactor.Name = "chbContactor";
            this.chbContactor.Size = new System.Drawing.Size(72, 17);
            this.chbContactor.TabIndex = 73;
            this.chbContactor.Text = "Contactor";
            this.chbContactor.UseVisualStyleBackColor = false;
            this.chbContactor.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbAmpHours
            // 
            this.chbAmpHours.AutoSize = true;
            this.chbAmpHours.Checked = true;
            this.chbAmpHours.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbAmpHours.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbAmpHours.Location = new System.Drawing.Point(73, 19);
            this.chbAmpHours.Name = "chbAmpHours";
            this.chbAmpHours.Size = new System.Drawing.Size(78, 17);
            this.chbAmpHours.TabIndex = 72;
            this.chbAmpHours.Text = "Amp Hours";
            this.chbAmpHours.UseVisualStyleBackColor = false;
            this.chbAmpHours.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbCurrent
            // 
            this.chbCurrent.AutoSize = true;
            this.chbCurrent.Checked = true;
            this.chbCurrent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbCurrent.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbCurrent.Location = new System.Drawing.Point(10, 19);
            this.chbCurrent.Name = "chbCurrent";
            this.chbCurrent.Size = new System.Drawing.Size(60, 17);
            this.chbCurrent.TabIndex = 71;
            this.chbCurrent.Text = "Current";
            this.chbCurrent.UseVisualStyleBackColor = false;
            this.chbCurrent.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBcmTemp
            // 
            this.chbBcmTemp.AutoSize = true;
            this.chbBcmTemp.Checked = true;
            this.chbBcmTemp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBcmTemp.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBcmTemp.Location = new System.Drawing.Point(10, 19);
            this.chbBcmTemp.Name = "chbBcmTemp";
            this.chbBcmTemp.Size = new System.Drawing.Size(49, 17);
            this.chbBcmTemp.TabIndex = 57;
            this.chbBcmTemp.Text = "BCM";
            this.chbBcmTemp.UseVisualStyleBackColor = false;
            this.chbBcmTemp.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // gbTemperatures
            // 
            this.gbTemperatures.Controls.Add(this.chbBms1Temp);
            this.gbTemperatures.Controls.Add(this.chbCell78Temp);
            this.gbTemperatures.Controls.Add(this.chbBms2Temp);
            this.gbTemperatures.Controls.Add(this.chbCell56Temp);
            this.gbTemperatures.Controls.Add(this.chbCell12Temp);
            this.gbTemperatures.Controls.Add(this.chbBcmTemp);
            this.gbTemperatures.Controls.Add(this.chbCell34Temp);
            this.gbTemperatures.Location = new System.Drawing.Point(211, 536);
            this.gbTemperatures.Name = "gbTemperatures";
            this.gbTemperatures.Size = new System.Drawing.Size(224, 100);
            this.gbTemperatures.TabIndex = 75;
            this.gbTemperatures.TabStop = false;
            this.gbTemperatures.Text = "Temperatures";
            // 
            // chbBms1Temp
            // 
            this.chbBms1Temp.AutoSize = true;
            this.chbBms1Temp.Checked = true;
            this.chbBms1Temp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms1Temp.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms1Temp.Location = new System.Drawing.Point(10, 47);
            this.chbBms1Temp.Name = "chbBms1Temp";
            this.chbBms1Temp.Size = new System.Drawing.Size(58, 17);
            this.chbBms1Temp.TabIndex = 58;
            this.chbBms1Temp.Text = "BMS 1";
            this.chbBms1Temp.UseVisualStyleBackColor = false;
            this.chbBms1Temp.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbCell78Temp
            // 
            this.chbCell78Temp.AutoSize = true;
            this.chbCell78Temp.Checked = true;
            this.chbCell78Temp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbCell78Temp.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbCell78Temp.Location = new System.Drawing.Point(149, 74);
            this.chbCell78Temp.Name = "chbCell78Temp";
            this.chbCell78Temp.Size = new System.Drawing.Size(70, 17);
            this.chbCell78Temp.TabIndex = 70;
            this.chbCell78Temp.Text = "Cell 7 && 8";
            this.chbCell78Temp.UseVisualStyleBackColor = false;
            this.chbCell78Temp.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbBms2Temp
            // 
            this.chbBms2Temp.AutoSize = true;
            this.chbBms2Temp.Checked = true;
            this.chbBms2Temp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbBms2Temp.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbBms2Temp.Location = new System.Drawing.Point(10, 74);
            this.chbBms2Temp.Name = "chbBms2Temp";
            this.chbBms2Temp.Size = new System.Drawing.Size(58, 17);
            this.chbBms2Temp.TabIndex = 61;
            this.chbBms2Temp.Text = "BMS 2";
            this.chbBms2Temp.UseVisualStyleBackColor = false;
            this.chbBms2Temp.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbCell56Temp
            // 
            this.chbCell56Temp.AutoSize = true;
            this.chbCell56Temp.Checked = true;
            this.chbCell56Temp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbCell56Temp.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbCell56Temp.Location = new System.Drawing.Point(74, 74);
            this.chbCell56Temp.Name = "chbCell56Temp";
            this.chbCell56Temp.Size = new System.Drawing.Size(70, 17);
            this.chbCell56Temp.TabIndex = 69;
            this.chbCell56Temp.Text = "Cell 5 && 6";
            this.chbCell56Temp.UseVisualStyleBackColor = false;
            this.chbCell56Temp.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbCell12Temp
            // 
            this.chbCell12Temp.AutoSize = true;
            this.chbCell12Temp.Checked = true;
            this.chbCell12Temp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbCell12Temp.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbCell12Temp.Location = new System.Drawing.Point(74, 47);
            this.chbCell12Temp.Name = "chbCell12Temp";
            this.chbCell12Temp.Size = new System.Drawing.Size(70, 17);
            this.chbCell12Temp.TabIndex = 59;
            this.chbCell12Temp.Text = "Cell 1 && 2";
            this.chbCell12Temp.UseVisualStyleBackColor = false;
            this.chbCell12Temp.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbCell34Temp
            // 
            this.chbCell34Temp.AutoSize = true;
            this.chbCell34Temp.Checked = true;
            this.chbCell34Temp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbCell34Temp.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbCell34Temp.Location = new System.Drawing.Point(149, 47);
            this.chbCell34Temp.Name = "chbCell34Temp";
            this.chbCell34Temp.Size = new System.Drawing.Size(70, 17);
            this.chbCell34Temp.TabIndex = 60;
            this.chbCell34Temp.Text = "Cell 3 && 4";
            this.chbCell34Temp.UseVisualStyleBackColor = false;
            this.chbCell34Temp.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // gbCellVoltages
            // 
            this.gbCellVoltages.Controls.Add(this.chbCell8);
            this.gbCellVoltages.Controls.Add(this.chbCell3);
            this.gbCellVoltages.Controls.Add(this.chbCell7);
            this.gbCellVoltages.Controls.Add(this.chbCell2);
            this.gbCellVoltages.Controls.Add(this.chbCell6);
            this.gbCellVoltages.Controls.Add(this.chbCell1);
            this.gbCellVoltages.Controls.Add(this.chbCell5);
            this.gbCellVoltages.Controls.Add(this.chbCell4);
            this.gbCellVoltages.Location = new System.Drawing.Point(447, 536);
            this.gbCellVoltages.Name = "gbCellVoltages";
            this.gbCellVoltages.Size = new System.Drawing.Size(181, 100);
            this.gbCellVoltages.TabIndex = 75;
            this.gbCellVoltages.TabStop = false;
            this.gbCellVoltages.Text = "Cell Voltages";
            // 
            // chbCell8
            // 
            this.chbCell8.AutoSize = true;
            this.chbCell8.Checked = true;
            this.chbCell8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbCell8.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbCell8.Location = new System.Drawing.Point(67, 74);
            this.chbCell8.Name = "chbCell8";
            this.chbCell8.Size = new System.Drawing.Size(52, 17);
            this.chbCell8.TabIndex = 79;
            this.chbCell8.Text = "Cell 8";
            this.chbCell8.UseVisualStyleBackColor = false;
            this.chbCell8.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbCell3
            // 
            this.chbCell3.AutoSize = true;
            this.chbCell3.Checked = true;
            this.chbCell3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbCell3.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbCell3.Location = new System.Drawing.Point(125, 19);
            this.chbCell3.Name = "chbCell3";
            this.chbCell3.Size = new System.Drawing.Size(52, 17);
            this.chbCell3.TabIndex = 73;
            this.chbCell3.Text = "Cell 3";
            this.chbCell3.UseVisualStyleBackColor = false;
            this.chbCell3.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbCell7
            // 
            this.chbCell7.AutoSize = true;
            this.chbCell7.Checked = true;
            this.chbCell7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbCell7.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbCell7.Location = new System.Drawing.Point(10, 74);
            this.chbCell7.Name = "chbCell7";
            this.chbCell7.Size = new System.Drawing.Size(52, 17);
            this.chbCell7.TabIndex = 78;
            this.chbCell7.Text = "Cell 7";
            this.chbCell7.UseVisualStyleBackColor = false;
            this.chbCell7.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbCell2
            // 
            this.chbCell2.AutoSize = true;
            this.chbCell2.Checked = true;
            this.chbCell2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbCell2.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbCell2.Location = new System.Drawing.Point(67, 19);
            this.chbCell2.Name = "chbCell2";
            this.chbCell2.Size = new System.Drawing.Size(52, 17);
            this.chbCell2.TabIndex = 72;
            this.chbCell2.Text = "Cell 2";
            this.chbCell2.UseVisualStyleBackColor = false;
            this.chbCell2.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbCell6
            // 
            this.chbCell6.AutoSize = true;
            this.chbCell6.Checked = true;
            this.chbCell6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbCell6.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbCell6.Location = new System.Drawing.Point(125, 47);
            this.chbCell6.Name = "chbCell6";
            this.chbCell6.Size = new System.Drawing.Size(52, 17);
            this.chbCell6.TabIndex = 77;
            this.chbCell6.Text = "Cell 6";
            this.chbCell6.UseVisualStyleBackColor = false;
            this.chbCell6.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbCell1
            // 
            this.chbCell1.AutoSize = true;
            this.chbCell1.Checked = true;
            this.chbCell1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbCell1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbCell1.Location = new System.Drawing.Point(10, 19);
            this.chbCell1.Name = "chbCell1";
            this.chbCell1.Size = new System.Drawing.Size(52, 17);
            this.chbCell1.TabIndex = 71;
            this.chbCell1.Text = "Cell 1";
            this.chbCell1.UseVisualStyleBackColor = false;
            this.chbCell1.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbCell5
            // 
            this.chbCell5.AutoSize = true;
            this.chbCell5.Checked = true;
            this.chbCell5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbCell5.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbCell5.Location = new System.Drawing.Point(67, 47);
            this.chbCell5.Name = "chbCell5";
            this.chbCell5.Size = new System.Drawing.Size(52, 17);
            this.chbCell5.TabIndex = 76;
            this.chbCell5.Text = "Cell 5";
            this.chbCell5.UseVisualStyleBackColor = false;
            this.chbCell5.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // chbCell4
            // 
            this.chbCell4.AutoSize = true;
            this.chbCell4.Checked = true;
            this.chbCell4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbCell4.ForeColor = System.Drawing.SystemColors.InfoText;
            this.chbCell4.Location = new System.Drawing.Point(10, 47);
            this.chbCell4.Name = "chbCell4";
            this.chbCell4.Size = new System.Drawing.Size(52, 17);
            this.chbCell4.TabIndex = 74;
            this.chbCell4.Text = "Cell 4";
            this.chbCell4.UseVisualStyleBackColor = false;
            this.chbCell4.CheckedChanged += new System.EventHandler(this.chbPackVital_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chbSoc);
            this.groupBox1.Controls.Add(this.chbCurrent);
            this.groupBox1.Controls.Add(this.chbAmpHours);
            this.groupBox1.Controls.Add(this.chbContactor);
            this.groupBox1.Location = new System.Drawing.Point(640, 536);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(156, 100);
            this.groupBox1.TabIndex = 71;
            this.groupBox1.TabStop = false;
            // 
            // btnClearGraph
            // 
            this.btnClearGraph.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearGraph.Location = new System.Drawing.Point(848, 595);
            this.btnClearGraph.Name = "btnClearGraph";
            this.btnClearGraph.Size = new System.Drawing.Size(110, 41);
            this.btnClearGraph.TabIndex = 76;
            this.btnClearGraph.Text = "Clear Graph";
            this.btnClearGraph.UseVisualStyleBackColor = true;
            this.btnClearGraph.Click += new System.EventHandler(this.btnClearGraph_Click);
            // 
            // LoggerTimer
            // 
            this.LoggerTimer.Interval = 1000;
            this.LoggerTimer.Tick += new System.EventHandler(this.LoggerTimer_Tick);
            // 
            // DataGraphUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnClearGraph);
            this.Controls.Add(this.gbCellVoltages);
            this.Controls.Add(this.gbTemperatures);
            this.Controls.Add(this.gbYAxes);
            this.Controls.Add(this.btnStartGraph);
            this.Controls.Add(this.btnSaveGraph);
            this.Controls.Add(this._Zgc);
            this.Controls.Add(this.groupBox1);
            this.Name = "DataGraphUserControl";
            this.Size = new System.Drawing.Size(1270, 727);
            this.gbYAxes.ResumeLayout(false);
            this.gbYAxes.PerformLayout();
            this.gbTemperatures.ResumeLayout(false);
            this.gbTemperatures.PerformLayout();
            this.gbCellVoltages.ResumeLayout(false);
            this.gbCellVoltages.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DataGraph _DataGraph;
        private System.Windows.Forms.Button btnStartGraph;
        private System.Windows.Forms.Button btnSaveGraph;
        private System.Windows.Forms.CheckBox chbVoltageAxis;
        private System.Windows.Forms.CheckBox chbSocAxis;
        private System.Windows.Forms.CheckBox chbContactorAxis;
        private System.Windows.Forms.CheckBox chbAmpHAxis;
        private System.Windows.Forms.CheckBox chbCurrentAxis;
        private System.Windows.Forms.CheckBox chbTempAxis;
        private ZedGraph.ZedGraphControl _Zgc;
        private System.Windows.Forms.GroupBox gbYAxes;
        private System.Windows.Forms.CheckBox chbBcmTemp;
        private System.Windows.Forms.CheckBox chbCurrent;
        private System.Windows.Forms.CheckBox chbAmpHours;
        private System.Windows.Forms.CheckBox chbContactor;
        private System.Windows.Forms.CheckBox chbSoc;
        private System.Windows.Forms.GroupBox gbTemperatures;
        private System.Windows.Forms.CheckBox chbBms1Temp;
        private System.Windows.Forms.CheckBox chbBms2Temp;
        private System.Windows.Forms.CheckBox chbCell12Temp;
        private System.Windows.Forms.CheckBox chbCell56Temp;
        private System.Windows.Forms.CheckBox chbCell78Temp;
        private System.Windows.Forms.CheckBox chbCell34Temp;
        private System.Windows.Forms.GroupBox gbCellVoltages;
        private System.Windows.Forms.CheckBox chbCell3;
        private System.Windows.Forms.CheckBox chbCell2;
        private System.Windows.Forms.CheckBox chbCell1;
        private System.Windows.Forms.CheckBox chbCell4;
        private System.Windows.Forms.CheckBox chbCell5;
        private System.Windows.Forms.CheckBox chbCell6;
        private System.Windows.Forms.CheckBox chbCell7;
        private System.Windows.Forms.CheckBox chbCell8;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnClearGraph;
        private System.Windows.Forms.Timer LoggerTimer;
    }
}
