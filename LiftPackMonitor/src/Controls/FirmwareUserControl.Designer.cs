namespace LiftPackMonitor.Controls
{
    partial class FirmwareUserControl
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblRetry;
        private System.Windows.Forms.NumericUpDown nudUpdateFirmwareRetries;
        private System.Windows.Forms.Button btnCancelUpdateFirmware;
        private System.Windows.Forms.ComboBox cbxFirmwares;
        private System.Windows.Forms.Button btnUpdateFirmware;
        private System.Windows.Forms.Timer FirmwareUpdateTimer;
        private System.Windows.Forms.Label lblFirmware;
        private System.Windows.Forms.OpenFileDialog ofdFirmware;
        private System.Windows.Forms.Label lblCurrentFirmware;
        private System.Windows.Forms.DataGridView dgvFirmwareUpdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn fuStep;
        private System.Windows.Forms.DataGridViewTextBoxColumn fuAttempts;
        private System.Windows.Forms.DataGridViewTextBoxColumn fuStatus;
        private System.Windows.Forms.CheckBox chbVerifyFlash;
        private System.Windows.Forms.CheckBox chbVerifyEeeprom;
        private System.Windows.Forms.Button btnRestoreSettings;
        private System.Windows.Forms.Button btnSaveSettingsToFile;
        private System.Windows.Forms.CheckBox chbRestoreSerialNo;
        private System.Windows.Forms.CheckBox chbRestoreCapacity;
        private System.Windows.Forms.CheckBox chbRestoreTransducer;
        private System.Windows.Forms.CheckBox chbRestoreParasiticDrain;
        private System.Windows.Forms.CheckBox chbRestoreSleepMode;
        private System.Windows.Forms.CheckBox chbRestoreTempComps;
        private System.Windows.Forms.CheckBox chbRestoreHistograms;
        private System.Windows.Forms.GroupBox gbRestoreSettings;
        private System.Windows.Forms.NumericUpDown nudRestroeMessageInterval;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gbFirmware;

        /// <summary>Clean up resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>Required method for Designer support.</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblRetry = new System.Windows.Forms.Label();
            this.nudUpdateFirmwareRetries = new System.Windows.Forms.NumericUpDown();
            this.btnCancelUpdateFirmware = new System.Windows.Forms.Button();
            this.cbxFirmwares = new System.Windows.Forms.ComboBox();
            this.btnUpdateFirmware = new System.Windows.Forms.Button();
            this.FirmwareUpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.lblFirmware = new System.Windows.Forms.Label();
            this.ofdFirmware = new System.Windows.Forms.OpenFileDialog();
            this.lblCurrentFirmware = new System.Windows.Forms.Label();
            this.dgvFirmwareUpdate = new System.Windows.Forms.DataGridView();
            this.fuStep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fuAttempts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fuStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chbVerifyFlash = new System.Windows.Forms.CheckBox();
            this.chbVerifyEeeprom = new System.Windows.Forms.CheckBox();
            this.btnRestoreSettings = new System.Windows.Forms.Button();
            this.btnSaveSettingsToFile = new System.Windows.Forms.Button();
            this.chbRestoreSerialNo = new System.Windows.Forms.CheckBox();
            this.chbRestoreCapacity = new System.Windows.Forms.CheckBox();
            this.chbRestoreTransducer = new System.Windows.Forms.CheckBox();
            this.chbRestoreParasiticDrain = new System.Windows.Forms.CheckBox();
            this.chbRestoreSleepMode = new System.Windows.Forms.CheckBox();
            this.chbRestoreTempComps = new System.Windows.Forms.CheckBox();
            this.chbRestoreHistograms = new System.Windows.Forms.CheckBox();
            this.gbRestoreSettings = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nudRestroeMessageInterval = new System.Windows.Forms.NumericUpDown();
            this.gbFirmware = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudUpdateFirmwareRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFirmwareUpdate)).BeginInit();
            this.gbRestoreSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRestroeMessageInterval)).BeginInit();
            this.gbFirmware.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblRetry
            // 
            this.lblRetry.AutoSize = true;
            this.lblRetry.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRetry.Location = new System.Drawing.Point(19, 83);
            this.lblRetry.Name = "lblRetry";
            this.lblRetry.Size = new System.Drawing.Size(48, 18);
            this.lblRetry.TabIndex = 15;
            this.lblRetry.Text = "Retry";
            // 
            // nudUpdateFirmwareRetries
            // 
            this.nudUpdateFirmwareRetries.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudUpdateFirmwareRetries.Location = new System.Drawing.Point(23, 106);
            this.nudUpdateFirmwareRetries.Name = "nudUpdateFirmwareRetries";
            this.nudUpdateFirmwareRetries.Size = new System.Drawing.Size(47, 24);
            this.nudUpdateFirmwareRetries.TabIndex = 14;
            this.nudUpdateFirmwareRetries.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudUpdateFirmwareRetries.ValueChanged += new System.EventHandler(this.nudUpdateFirmwareRetries_ValueChanged);
            // 
            // btnCancelUpdateFirmware
            // 
            this.btnCancelUpdateFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelUpdateFirmware.Location = new System.Drawing.Point(23, 254);
            this.btnCancelUpdateFirmware.Name = "btnCancelUpdateFirmware";
            this.btnCancelUpdateFirmware.Size = new System.Drawing.Size(150, 40);
            this.btnCancelUpdateFirmware.TabIndex = 12;
            this.btnCancelUpdateFirmware.Text = "Cancel";
            this.btnCancelUpdateFirmware.UseVisualStyleBackColor = true;
            this.btnCancelUpdateFirmware.Click += new System.EventHandler(this.btnCancelUpdateFirmware_Click);
            // 
            // cbxFirmwares
            // 
            this.cbxFirmwares.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxFirmwares.FormattingEnabled = true;
            this.cbxFirmwares.Location = new System.Drawing.Point(23, 49);
            this.cbxFirmwares.Name = "cbxFirmwares";
            this.cbxFirmwares.Size = new System.Drawing.Size(150, 26);
            this.cbxFirmwares.TabIndex = 8;
            this.cbxFirmwares.Text = "Select a Firmware";
            this.cbxFirmwares.SelectedIndexChanged += new System.EventHandler(this.cbxFirmwares_SelectedIndexChanged);
            // 
            // btnUpdateFirmware
            // 
            this.btnUpdateFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateFirmware.Location = new System.Drawing.Point(23, 208);
            this.btnUpdateFirmware.Name = "btnUpdateFirmware";
            this.btnUpdateFirmware.Size = new System.Drawing.Size(150, 40);
            this.btnUpdateFirmware.TabIndex = 11;
            this.btnUpdateFirmware.Text = "Update";
            this.btnUpdateFirmware.UseVisualStyleBackColor = true;
            this.btnUpdateFirmware.Click += new System.EventHandler(this.btnUpdateFirmware_Click);
            // 
            // FirmwareUpdateTimer
            // 
            this.FirmwareUpdateTimer.Interval = 500;
            this.FirmwareUpdateTimer.Tick += new System.EventHandler(this.FirmwareUpdateTimer_Tick);
            // 
            // lblFirmware
            // 
            this.lblFirmware.AutoSize = true;
            this.lblFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirmware.Location = new System.Drawing.Point(19, 26);
            this.lblFirmware.Name = "lblFirmware";
            this.lblFirmware.Size = new System.Drawing.Size(140, 18);
            this.lblFirmware.TabIndex = 16;
            this.lblFirmware.Text = "Firmware Version";
            // 
            // lblCurrentFirmware
            // 
            this.lblCurrentFirmware.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.lblCurrentFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentFirmware.Location = new System.Drawing.Point(90, 15);
            this.lblCurrentFirmware.Name = "lblCurrentFirmware";
            this.lblCurrentFirmware.Size = new System.Drawing.Size(400, 40);
            this.lblCurrentFirmware.TabIndex = 17;
            this.lblCurrentFirmware.Text = "Current Firmware: N/A";
            this.lblCurrentFirmware.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvFirmwareUpdate
            // 
            this.dgvFirmwareUpdate.AllowUserToAddRows = false;
            this.dgvFirmwareUpdate.AllowUserToDeleteRows = false;
            this.dgvFirmwareUpdate.AllowUserToResizeColumns = false;
            this.dgvFirmwareUpdate.AllowUserToResizeRows = false;
            this.dgvFirmwareUpdate.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFirmwareUpdate.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFirmwareUpdate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFirmwareUpdate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fuStep,
            this.fuAttempts,
            this.fuStatus});
            this.dgvFirmwareUpdate.Location = new System.Drawing.Point(15, 58);
            this.dgvFirmwareUpdate.Name = "dgvFirmwareUpdate";
            this.dgvFirmwareUpdate.ReadOnly = true;
            this.dgvFirmwareUpdate.RowHeadersVisible = false;
            this.dgvFirmwareUpdate.Size = new System.Drawing.Size(550, 310);
            this.dgvFirmwareUpdate.TabIndex = 18;
            // 
            // fuStep
            // 
            this.fuStep.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.fuStep.DataPropertyName = "Step";
            this.fuStep.HeaderText = "Step";
            this.fuStep.Name = "fuStep";
            this.fuStep.ReadOnly = true;
            // 
            // fuAttempts
            // 
            this.fuAttempts.DataPropertyName = "Attempts";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.fuAttempts.DefaultCellStyle = dataGridViewCellStyle2;
            this.fuAttempts.HeaderText = "Attempts";
            this.fuAttempts.Name = "fuAttempts";
            this.fuAttempts.ReadOnly = true;
            this.fuAttempts.Width = 70;
            // 
            // fuStatus
            // 
            this.fuStatus.DataPropertyName = "Status";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.fuStatus.DefaultCellStyle = dataGridViewCellStyle3;
            this.fuStatus.HeaderText = "Status";
            this.fuStatus.Name = "fuStatus";
            this.fuStatus.ReadOnly = true;
            this.fuStatus.Width = 70;
            // 
            // chbVerifyFlash
            // 
            this.chbVerifyFlash.AutoSize = true;
            this.chbVerifyFlash.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbVerifyFlash.Location = new System.Drawing.Point(23, 143);
            this.chbVerifyFlash.Name = "chbVerifyFlash";
            this.chbVerifyFlash.Size = new System.Drawing.Size(115, 22);
            this.chbVerifyFlash.TabIndex = 19;
            this.chbVerifyFlash.Text = "Verify Flash";
            this.chbVerifyFlash.UseVisualStyleBackColor = true;
            // 
            // chbVerifyEeeprom
            // 
            this.chbVerifyEeeprom.AutoSize = true;
            this.chbVerifyEeeprom.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbVerifyEeeprom.Location = new System.Drawing.Point(23, 166);
            this.chbVerifyEeeprom.Name = "chbVerifyEeeprom";
            this.chbVerifyEeeprom.Size = new System.Drawing.Size(146, 22);
            this.chbVerifyEeeprom.TabIndex = 20;
            this.chbVerifyEeeprom.Text = "Verify EEPROM";
            this.chbVerifyEeeprom.UseVisualStyleBackColor = true;
            // 
            // btnRestoreSettings
            // 
            this.btnRestoreSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestoreSettings.Location = new System.Drawing.Point(27, 208);
            this.btnRestoreSettings.Name = "btnRestoreSettings";
            this.btnRestoreSettings.Size = new System.Drawing.Size(250, 40);
            this.btnRestoreSettings.TabIndex = 21;
            this.btnRestoreSettings.Text = "Restore Settings";
            this.btnRestoreSettings.UseVisualStyleBackColor = true;
            this.btnRestoreSettings.Click += new System.EventHandler(this.btnRestoreSettingsToPack_Click);
            // 
            // btnSaveSettingsToFile
            // 
            this.btnSaveSettingsToFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveSettingsToFile.Location = new System.Drawing.Point(27, 254);
            this.btnSaveSettingsToFile.Name = "btnSaveSettingsToFile";
            this.btnSaveSettingsToFile.Size = new System.Drawing.Size(250, 40);
            this.btnSaveSettingsToFile.TabIndex = 22;
            this.btnSaveSettingsToFile.Text = "Save Settings";
            this.btnSaveSettingsToFile.UseVisualStyleBackColor = true;
            this.btnSaveSettingsToFile.Click += new System.EventHandler(this.btnSaveSettingsToFile_Click);
            // 
            // chbRestoreSerialNo
            // 
            this.chbRestoreSerialNo.AutoSize = true;
            this.chbRestoreSerialNo.Location = new System.Drawing.Point(16, 26);
            this.chbRestoreSerialNo.Name = "chbRestoreSerialNo";
            this.chbRestoreSerialNo.Size = new System.Drawing.Size(102, 22);
            this.chbRestoreSerialNo.TabIndex = 23;
            this.chbRestoreSerialNo.Text = "Serial No.";
            this.chbRestoreSerialNo.UseVisualStyleBackColor = true;
            // 
            // chbRestoreCapacity
            // 
            this.chbRestoreCapacity.AutoSize = true;
            this.chbRestoreCapacity.Location = new System.Drawing.Point(16, 49);
            this.chbRestoreCapacity.Name = "chbRestoreCapacity";
            this.chbRestoreCapacity.Size = new System.Drawing.Size(92, 22);
            this.chbRestoreCapacity.TabIndex = 24;
            this.chbRestoreCapacity.Text = "Capacity";
            this.chbRestoreCapacity.UseVisualStyleBackColor = true;
            // 
            // chbRestoreTransducer
            // 
            this.chbRestoreTransducer.AutoSize = true;
            this.chbRestoreTransducer.Location = new System.Drawing.Point(16, 72);
            this.chbRestoreTransducer.Name = "chbRestoreTransducer";
            this.chbRestoreTransducer.Size = new System.Drawing.Size(112, 22);
            this.chbRestoreTransducer.TabIndex = 25;
            this.chbRestoreTransducer.Text = "Transducer";
            this.chbRestoreTransducer.UseVisualStyleBackColor = true;
            // 
            // chbRestoreParasiticDrain
            // 
            this.chbRestoreParasiticDrain.AutoSize = true;
            this.chbRestoreParasiticDrain.Location = new System.Drawing.Point(157, 26);
            this.chbRestoreParasiticDrain.Name = "chbRestoreParasiticDrain";
            this.chbRestoreParasiticDrain.Size = new System.Drawing.Size(138, 22);
            this.chbRestoreParasiticDrain.TabIndex = 27;
            this.chbRestoreParasiticDrain.Text = "Parasitic Drain";
            this.chbRestoreParasiticDrain.UseVisualStyleBackColor = true;
            // 
            // chbRestoreSleepMode
            // 
            this.chbRestoreSleepMode.AutoSize = true;
            this.chbRestoreSleepMode.Location = new System.Drawing.Point(157, 49);
            this.chbRestoreSleepMode.Name = "chbRestoreSleepMode";
            this.chbRestoreSleepMode.Size = new System.Drawing.Size(116, 22);
            this.chbRestoreSleepMode.TabIndex = 28;
            this.chbRestoreSleepMode.Text = "Sleep Mode";
            this.chbRestoreSleepMode.UseVisualStyleBackColor = true;
            // 
            // chbRestoreTempComps
            // 
            this.chbRestoreTempComps.AutoSize = true;
            this.chbRestoreTempComps.Location = new System.Drawing.Point(16, 95);
            this.chbRestoreTempComps.Name = "chbRestoreTempComps";
            this.chbRestoreTempComps.Size = new System.Drawing.Size(245, 22);
            this.chbRestoreTempComps.TabIndex = 29;
            this.chbRestoreTempComps.Text = "Temperature Compensations";
            this.chbRestoreTempComps.UseVisualStyleBackColor = true;
            // 
            // chbRestoreHistograms
            // 
            this.chbRestoreHistograms.AutoSize = true;
            this.chbRestoreHistograms.Location = new System.Drawing.Point(157, 72);
            this.chbRestoreHistograms.Name = "chbRestoreHistograms";
            this.chbRestoreHistograms.Size = new System.Drawing.Size(114, 22);
            this.chbRestoreHistograms.TabIndex = 30;
            this.chbRestoreHistograms.Text = "Histograms";
            this.chbRestoreHistograms.UseVisualStyleBackColor = true;
            // 
            // gbRestoreSettings
            // 
            this.gbRestoreSettings.Controls.Add(this.btnSaveSettingsToFile);
            this.gbRestoreSettings.Controls.Add(this.label1);
            this.gbRestoreSettings.Controls.Add(this.nudRestroeMessageInterval);
            this.gbRestoreSettings.Controls.Add(this.chbRestoreHistograms);
            this.gbRestoreSettings.Controls.Add(this.btnRestoreSettings);
            this.gbRestoreSettings.Controls.Add(this.chbRestoreSerialNo);
            this.gbRestoreSettings.Controls.Add(this.chbRestoreTempComps);
            this.gbRestoreSettings.Controls.Add(this.chbRestoreCapacity);
            this.gbRestoreSettings.Controls.Add(this.chbRestoreSleepMode);
            this.gbRestoreSettings.Controls.Add(this.chbRestoreTransducer);
            this.gbRestoreSettings.Controls.Add(this.chbRestoreParasiticDrain);
            this.gbRestoreSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbRestoreSettings.Location = new System.Drawing.Point(804, 58);
            this.gbRestoreSettings.Name = "gbRestoreSettings";
            this.gbRestoreSettings.Size = new System.Drawing.Size(306, 310);
            this.gbRestoreSettings.TabIndex = 31;
            this.gbRestoreSettings.TabStop = false;
            this.gbRestoreSettings.Text = "Restore/Save Settings Manually";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 143);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(175, 18);
            this.label1.TabIndex = 33;
            this.label1.Text = "Message Interval (ms)";
            // 
            // nudRestroeMessageInterval
            // 
            this.nudRestroeMessageInterval.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudRestroeMessageInterval.Location = new System.Drawing.Point(194, 140);
            this.nudRestroeMessageInterval.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudRestroeMessageInterval.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudRestroeMessageInterval.Name = "nudRestroeMessageInterval";
            this.nudRestroeMessageInterval.Size = new System.Drawing.Size(60, 24);
            this.nudRestroeMessageInterval.TabIndex = 32;
            this.nudRestroeMessageInterval.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // gbFirmware
            // 
            this.gbFirmware.Controls.Add(this.cbxFirmwares);
            this.gbFirmware.Controls.Add(this.chbVerifyEeeprom);
            this.gbFirmware.Controls.Add(this.btnCancelUpdateFirmware);
            this.gbFirmware.Controls.Add(this.chbVerifyFlash);
            this.gbFirmware.Controls.Add(this.nudUpdateFirmwareRetries);
            this.gbFirmware.Controls.Add(this.btnUpdateFirmware);
            this.gbFirmware.Controls.Add(this.lblRetry);
            this.gbFirmware.Controls.Add(this.lblFirmware);
            this.gbFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbFirmware.Location = new System.Drawing.Point(585, 58);
            this.gbFirmware.Name = "gbFirmware";
            this.gbFirmware.Size = new System.Drawing.Size(200, 310);
            this.gbFirmware.TabIndex = 32;
            this.gbFirmware.TabStop = false;
            this.gbFirmware.Text = "Firmware";
            // 
            // FirmwareUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvFirmwareUpdate);
            this.Controls.Add(this.lblCurrentFirmware);
            this.Controls.Add(this.gbRestoreSettings);
            this.Controls.Add(this.gbFirmware);
            this.Name = "FirmwareUserControl";
            this.Size = new System.Drawing.Size(1161, 706);
            ((System.ComponentModel.ISupportInitialize)(this.nudUpdateFirmwareRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFirmwareUpdate)).EndInit();
            this.gbRestoreSettings.ResumeLayout(false);
            this.gbRestoreSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRestroeMessageInterval)).EndInit();
            this.gbFirmware.ResumeLayout(false);
            this.gbFirmware.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
