namespace LiftPackMonitor.Controls
{
    partial class QuantumUserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuantumUserControl));
            this.btnEnableDisable = new System.Windows.Forms.Button();
            this.lblEnabled = new System.Windows.Forms.Label();
            this.btnRead = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.lblStateMachine = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gbBms1 = new GroupBoxControlEx();
            this.btnSet4 = new System.Windows.Forms.Button();
            this.btnSet3 = new System.Windows.Forms.Button();
            this.btnSet2 = new System.Windows.Forms.Button();
            this.btnSet1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCell4 = new System.Windows.Forms.Label();
            this.lblCell3 = new System.Windows.Forms.Label();
            this.lblCell2 = new System.Windows.Forms.Label();
            this.lblCell1 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.nudBleedoff4 = new System.Windows.Forms.NumericUpDown();
            this.nudBleedoff3 = new System.Windows.Forms.NumericUpDown();
            this.nudBleedoff2 = new System.Windows.Forms.NumericUpDown();
            this.nudBleedoff1 = new System.Windows.Forms.NumericUpDown();
            this.btnBleedoffTime1 = new System.Windows.Forms.Button();
            this.groupBoxControlEx1 = new GroupBoxControlEx();
            this.btnSet8 = new System.Windows.Forms.Button();
            this.btnSet7 = new System.Windows.Forms.Button();
            this.btnSet6 = new System.Windows.Forms.Button();
            this.btnSet5 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCell8 = new System.Windows.Forms.Label();
            this.lblCell7 = new System.Windows.Forms.Label();
            this.lblCell6 = new System.Windows.Forms.Label();
            this.lblCell5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.nudBleedoff8 = new System.Windows.Forms.NumericUpDown();
            this.nudBleedoff7 = new System.Windows.Forms.NumericUpDown();
            this.nudBleedoff6 = new System.Windows.Forms.NumericUpDown();
            this.nudBleedoff5 = new System.Windows.Forms.NumericUpDown();
            this.btnBleedoffTime2 = new System.Windows.Forms.Button();
            this.groupBoxControlEx2 = new GroupBoxControlEx();
            this.btnSet12 = new System.Windows.Forms.Button();
            this.btnSet11 = new System.Windows.Forms.Button();
            this.btnSet10 = new System.Windows.Forms.Button();
            this.btnSet9 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.lblCell12 = new System.Windows.Forms.Label();
            this.lblCell11 = new System.Windows.Forms.Label();
            this.lblCell10 = new System.Windows.Forms.Label();
            this.lblCell9 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.nudBleedoff12 = new System.Windows.Forms.NumericUpDown();
            this.nudBleedoff11 = new System.Windows.Forms.NumericUpDown();
            this.nudBleedoff10 = new System.Windows.Forms.NumericUpDown();
            this.nudBleedoff9 = new System.Windows.Forms.NumericUpDown();
            this.btnBleedoffTime3 = new System.Windows.Forms.Button();
            this.groupBoxControlEx5 = new GroupBoxControlEx();
            this.btnSetFactor3 = new System.Windows.Forms.Button();
            this.nudFactor3 = new System.Windows.Forms.NumericUpDown();
            this.btnSetFactor2 = new System.Windows.Forms.Button();
            this.nudFactor2 = new System.Windows.Forms.NumericUpDown();
            this.btnSetFactor1 = new System.Windows.Forms.Button();
            this.nudFactor1 = new System.Windows.Forms.NumericUpDown();
            this.btnSetFactors = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lblFactor2 = new System.Windows.Forms.Label();
            this.lblFactor3 = new System.Windows.Forms.Label();
            this.lblFactor1 = new System.Windows.Forms.Label();
            this.groupBoxControlEx4 = new GroupBoxControlEx();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblMinutes2 = new System.Windows.Forms.Label();
            this.lblMinutes3 = new System.Windows.Forms.Label();
            this.lblMinutes1 = new System.Windows.Forms.Label();
            this.groupBoxControlEx3 = new GroupBoxControlEx();
            this.btnSetTrigger3 = new System.Windows.Forms.Button();
            this.nudTrigger3 = new System.Windows.Forms.NumericUpDown();
            this.btnSetTrigger2 = new System.Windows.Forms.Button();
            this.nudTrigger2 = new System.Windows.Forms.NumericUpDown();
            this.btnSetTrigger1 = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.nudTrigger1 = new System.Windows.Forms.NumericUpDown();
            this.btnSetTriggers = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblVoltage2 = new System.Windows.Forms.Label();
            this.lblVoltage3 = new System.Windows.Forms.Label();
            this.lblVoltage1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.gbBms1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff1)).BeginInit();
            this.groupBoxControlEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff5)).BeginInit();
            this.groupBoxControlEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff9)).BeginInit();
            this.groupBoxControlEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFactor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFactor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFactor1)).BeginInit();
            this.groupBoxControlEx4.SuspendLayout();
            this.groupBoxControlEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTrigger3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTrigger2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTrigger1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnEnableDisable
            // 
            this.btnEnableDisable.Location = new System.Drawing.Point(3, 51);
            this.btnEnableDisable.Name = "btnEnableDisable";
            this.btnEnableDisable.Size = new System.Drawing.Size(91, 29);
            this.btnEnableDisable.TabIndex = 236;
            this.btnEnableDisable.Text = "Enable/Disable";
            this.btnEnableDisable.UseVisualStyleBackColor = true;
            this.btnEnableDisable.Click += new System.EventHandler(this.BtnEnableDisable_Click);
            // 
            // lblEnabled
            // 
            this.lblEnabled.AutoSize = true;
            this.lblEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnabled.Location = new System.Drawing.Point(100, 59);
            this.lblEnabled.Name = "lblEnabled";
            this.lblEnabled.Size = new System.Drawing.Size(30, 13);
            this.lblEnabled.TabIndex = 237;
            this.lblEnabled.Text = "N/A";
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(3, 3);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(122, 42);
            this.btnRead.TabIndex = 238;
            this.btnRead.Text = "Read Values";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.BtnRead_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(187, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(127, 13);
            this.label3.TabIndex = 241;
            this.label3.Text = "State Machine State:";
            // 
            // lblStateMachine
            // 
            this.lblStateMachine.AutoSize = true;
            this.lblStateMachine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStateMachine.Location = new System.Drawing.Point(316, 59);
            this.lblStateMachine.Name = "lblStateMachine";
            this.lblStateMachine.Size = new System.Drawing.Size(30, 13);
            this.lblStateMachine.TabIndex = 242;
            this.lblStateMachine.Text = "N/A";
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.LightYellow;
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label24.Location = new System.Drawing.Point(9, 366);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(290, 270);
            this.label24.TabIndex = 243;
            this.label24.Text = resources.GetString("label24.Text");
            // 
            // label25
            // 
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(128, 3);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(166, 42);
            this.label25.TabIndex = 244;
            this.label25.Text = "*NOTE: To Update enabled state and chart values, Read Values is required.";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gbBms1);
            this.groupBox1.Controls.Add(this.groupBoxControlEx1);
            this.groupBox1.Controls.Add(this.groupBoxControlEx2);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(3, 86);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1094, 148);
            this.groupBox1.TabIndex = 245;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Manual Setting of Bleedoff Timers";
            // 
            // gbBms1
            // 
            this.gbBms1.BackColor = System.Drawing.Color.LightCyan;
            this.gbBms1.Controls.Add(this.btnSet4);
            this.gbBms1.Controls.Add(this.btnSet3);
            this.gbBms1.Controls.Add(this.btnSet2);
            this.gbBms1.Controls.Add(this.btnSet1);
            this.gbBms1.Controls.Add(this.label1);
            this.gbBms1.Controls.Add(this.lblCell4);
            this.gbBms1.Controls.Add(this.lblCell3);
            this.gbBms1.Controls.Add(this.lblCell2);
            this.gbBms1.Controls.Add(this.lblCell1);
            this.gbBms1.Controls.Add(this.label49);
            this.gbBms1.Controls.Add(this.label48);
            this.gbBms1.Controls.Add(this.label47);
            this.gbBms1.Controls.Add(this.label46);
            this.gbBms1.Controls.Add(this.nudBleedoff4);
            this.gbBms1.Controls.Add(this.nudBleedoff3);
            this.gbBms1.Controls.Add(this.nudBleedoff2);
            this.gbBms1.Controls.Add(this.nudBleedoff1);
            this.gbBms1.Controls.Add(this.btnBleedoffTime1);
            this.gbBms1.Location = new System.Drawing.Point(5, 19);
            this.gbBms1.Name = "gbBms1";
            this.gbBms1.Size = new System.Drawing.Size(357, 121);
            this.gbBms1.TabIndex = 95;
            this.gbBms1.TabStop = false;
            this.gbBms1.Text = "BMSM 400";
            // 
            // btnSet4
            // 
            this.btnSet4.Location = new System.Drawing.Point(297, 80);
            this.btnSet4.Name = "btnSet4";
            this.btnSet4.Size = new System.Drawing.Size(54, 23);
            this.btnSet4.TabIndex = 234;
            this.btnSet4.Tag = "0";
            this.btnSet4.Text = "Set";
            this.btnSet4.UseVisualStyleBackColor = true;
            this.btnSet4.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // btnSet3
            // 
            this.btnSet3.Location = new System.Drawing.Point(240, 80);
            this.btnSet3.Name = "btnSet3";
            this.btnSet3.Size = new System.Drawing.Size(54, 23);
            this.btnSet3.TabIndex = 233;
            this.btnSet3.Tag = "0";
            this.btnSet3.Text = "Set";
            this.btnSet3.UseVisualStyleBackColor = true;
            this.btnSet3.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // btnSet2
            // 
            this.btnSet2.Location = new System.Drawing.Point(182, 80);
            this.btnSet2.Name = "btnSet2";
            this.btnSet2.Size = new System.Drawing.Size(54, 23);
            this.btnSet2.TabIndex = 232;
            this.btnSet2.Tag = "0";
            this.btnSet2.Text = "Set";
            this.btnSet2.UseVisualStyleBackColor = true;
            this.btnSet2.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // btnSet1
            // 
            this.btnSet1.Location = new System.Drawing.Point(125, 80);
            this.btnSet1.Name = "btnSet1";
            this.btnSet1.Size = new System.Drawing.Size(54, 23);
            this.btnSet1.TabIndex = 231;
            this.btnSet1.Tag = "0";
            this.btnSet1.Text = "Set";
            this.btnSet1.UseVisualStyleBackColor = true;
            this.btnSet1.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(67, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 230;
            this.label1.Text = "Minutes:";
            // 
            // lblCell4
            // 
            this.lblCell4.BackColor = System.Drawing.Color.White;
            this.lblCell4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell4.Location = new System.Drawing.Point(297, 28);
            this.lblCell4.Name = "lblCell4";
            this.lblCell4.Size = new System.Drawing.Size(54, 22);
            this.lblCell4.TabIndex = 222;
            this.lblCell4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCell3
            // 
            this.lblCell3.BackColor = System.Drawing.Color.White;
            this.lblCell3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell3.Location = new System.Drawing.Point(240, 28);
            this.lblCell3.Name = "lblCell3";
            this.lblCell3.Size = new System.Drawing.Size(54, 22);
            this.lblCell3.TabIndex = 221;
            this.lblCell3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCell2
            // 
            this.lblCell2.BackColor = System.Drawing.Color.White;
            this.lblCell2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell2.Location = new System.Drawing.Point(182, 28);
            this.lblCell2.Name = "lblCell2";
            this.lblCell2.Size = new System.Drawing.Size(54, 22);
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
            this.lblCell1.Size = new System.Drawing.Size(54, 22);
            this.lblCell1.TabIndex = 219;
            this.lblCell1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.BackColor = System.Drawing.Color.Transparent;
            this.label49.Location = new System.Drawing.Point(304, 11);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(39, 13);
            this.label49.TabIndex = 219;
            this.label49.Text = "Cell 4";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.BackColor = System.Drawing.Color.Transparent;
            this.label48.Location = new System.Drawing.Point(247, 11);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(39, 13);
            this.label48.TabIndex = 219;
            this.label48.Text = "Cell 3";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.BackColor = System.Drawing.Color.Transparent;
            this.label47.Location = new System.Drawing.Point(189, 11);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(39, 13);
            this.label47.TabIndex = 126;
            this.label47.Text = "Cell 2";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.Location = new System.Drawing.Point(132, 11);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(39, 13);
            this.label46.TabIndex = 125;
            this.label46.Text = "Cell 1";
            // 
            // nudBleedoff4
            // 
            this.nudBleedoff4.Location = new System.Drawing.Point(298, 53);
            this.nudBleedoff4.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudBleedoff4.Name = "nudBleedoff4";
            this.nudBleedoff4.Size = new System.Drawing.Size(53, 20);
            this.nudBleedoff4.TabIndex = 123;
            this.nudBleedoff4.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // nudBleedoff3
            // 
            this.nudBleedoff3.Location = new System.Drawing.Point(241, 53);
            this.nudBleedoff3.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudBleedoff3.Name = "nudBleedoff3";
            this.nudBleedoff3.Size = new System.Drawing.Size(53, 20);
            this.nudBleedoff3.TabIndex = 122;
            this.nudBleedoff3.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // nudBleedoff2
            // 
            this.nudBleedoff2.Location = new System.Drawing.Point(183, 53);
            this.nudBleedoff2.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudBleedoff2.Name = "nudBleedoff2";
            this.nudBleedoff2.Size = new System.Drawing.Size(53, 20);
            this.nudBleedoff2.TabIndex = 121;
            this.nudBleedoff2.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // nudBleedoff1
            // 
            this.nudBleedoff1.Location = new System.Drawing.Point(125, 53);
            this.nudBleedoff1.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudBleedoff1.Name = "nudBleedoff1";
            this.nudBleedoff1.Size = new System.Drawing.Size(54, 20);
            this.nudBleedoff1.TabIndex = 120;
            this.nudBleedoff1.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // btnBleedoffTime1
            // 
            this.btnBleedoffTime1.Location = new System.Drawing.Point(5, 52);
            this.btnBleedoffTime1.Name = "btnBleedoffTime1";
            this.btnBleedoffTime1.Size = new System.Drawing.Size(117, 23);
            this.btnBleedoffTime1.TabIndex = 94;
            this.btnBleedoffTime1.Tag = "0";
            this.btnBleedoffTime1.Text = "Set Bleedoff Time";
            this.btnBleedoffTime1.UseVisualStyleBackColor = true;
            this.btnBleedoffTime1.Click += new System.EventHandler(this.BtnBleedoffTime_Click);
            // 
            // groupBoxControlEx1
            // 
            this.groupBoxControlEx1.BackColor = System.Drawing.Color.LightCyan;
            this.groupBoxControlEx1.Controls.Add(this.btnSet8);
            this.groupBoxControlEx1.Controls.Add(this.btnSet7);
            this.groupBoxControlEx1.Controls.Add(this.btnSet6);
            this.groupBoxControlEx1.Controls.Add(this.btnSet5);
            this.groupBoxControlEx1.Controls.Add(this.label2);
            this.groupBoxControlEx1.Controls.Add(this.lblCell8);
            this.groupBoxControlEx1.Controls.Add(this.lblCell7);
            this.groupBoxControlEx1.Controls.Add(this.lblCell6);
            this.groupBoxControlEx1.Controls.Add(this.lblCell5);
            this.groupBoxControlEx1.Controls.Add(this.label7);
            this.groupBoxControlEx1.Controls.Add(this.label8);
            this.groupBoxControlEx1.Controls.Add(this.label9);
            this.groupBoxControlEx1.Controls.Add(this.label10);
            this.groupBoxControlEx1.Controls.Add(this.nudBleedoff8);
            this.groupBoxControlEx1.Controls.Add(this.nudBleedoff7);
            this.groupBoxControlEx1.Controls.Add(this.nudBleedoff6);
            this.groupBoxControlEx1.Controls.Add(this.nudBleedoff5);
            this.groupBoxControlEx1.Controls.Add(this.btnBleedoffTime2);
            this.groupBoxControlEx1.Location = new System.Drawing.Point(368, 19);
            this.groupBoxControlEx1.Name = "groupBoxControlEx1";
            this.groupBoxControlEx1.Size = new System.Drawing.Size(357, 121);
            this.groupBoxControlEx1.TabIndex = 96;
            this.groupBoxControlEx1.TabStop = false;
            this.groupBoxControlEx1.Text = "BMSM 401";
            // 
            // btnSet8
            // 
            this.btnSet8.Location = new System.Drawing.Point(297, 80);
            this.btnSet8.Name = "btnSet8";
            this.btnSet8.Size = new System.Drawing.Size(54, 23);
            this.btnSet8.TabIndex = 234;
            this.btnSet8.Tag = "1";
            this.btnSet8.Text = "Set";
            this.btnSet8.UseVisualStyleBackColor = true;
            this.btnSet8.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // btnSet7
            // 
            this.btnSet7.Location = new System.Drawing.Point(240, 80);
            this.btnSet7.Name = "btnSet7";
            this.btnSet7.Size = new System.Drawing.Size(54, 23);
            this.btnSet7.TabIndex = 233;
            this.btnSet7.Tag = "1";
            this.btnSet7.Text = "Set";
            this.btnSet7.UseVisualStyleBackColor = true;
            this.btnSet7.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // btnSet6
            // 
            this.btnSet6.Location = new System.Drawing.Point(183, 80);
            this.btnSet6.Name = "btnSet6";
            this.btnSet6.Size = new System.Drawing.Size(54, 23);
            this.btnSet6.TabIndex = 232;
            this.btnSet6.Tag = "1";
            this.btnSet6.Text = "Set";
            this.btnSet6.UseVisualStyleBackColor = true;
            this.btnSet6.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // btnSet5
            // 
            this.btnSet5.Location = new System.Drawing.Point(125, 80);
            this.btnSet5.Name = "btnSet5";
            this.btnSet5.Size = new System.Drawing.Size(54, 23);
            this.btnSet5.TabIndex = 231;
            this.btnSet5.Tag = "1";
            this.btnSet5.Text = "Set";
            this.btnSet5.UseVisualStyleBackColor = true;
            this.btnSet5.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(67, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 230;
            this.label2.Text = "Minutes:";
            // 
            // lblCell8
            // 
            this.lblCell8.BackColor = System.Drawing.Color.White;
            this.lblCell8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell8.Location = new System.Drawing.Point(297, 28);
            this.lblCell8.Name = "lblCell8";
            this.lblCell8.Size = new System.Drawing.Size(54, 22);
            this.lblCell8.TabIndex = 222;
            this.lblCell8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCell7
            // 
            this.lblCell7.BackColor = System.Drawing.Color.White;
            this.lblCell7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell7.Location = new System.Drawing.Point(240, 28);
            this.lblCell7.Name = "lblCell7";
            this.lblCell7.Size = new System.Drawing.Size(54, 22);
            this.lblCell7.TabIndex = 221;
            this.lblCell7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCell6
            // 
            this.lblCell6.BackColor = System.Drawing.Color.White;
            this.lblCell6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell6.Location = new System.Drawing.Point(183, 28);
            this.lblCell6.Name = "lblCell6";
            this.lblCell6.Size = new System.Drawing.Size(54, 22);
            this.lblCell6.TabIndex = 220;
            this.lblCell6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCell5
            // 
            this.lblCell5.BackColor = System.Drawing.Color.White;
            this.lblCell5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell5.Location = new System.Drawing.Point(125, 28);
            this.lblCell5.Name = "lblCell5";
            this.lblCell5.Size = new System.Drawing.Size(54, 22);
            this.lblCell5.TabIndex = 219;
            this.lblCell5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(304, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 13);
            this.label7.TabIndex = 219;
            this.label7.Text = "Cell 4";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(247, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 13);
            this.label8.TabIndex = 219;
            this.label8.Text = "Cell 3";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(190, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(39, 13);
            this.label9.TabIndex = 126;
            this.label9.Text = "Cell 2";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(132, 11);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(39, 13);
            this.label10.TabIndex = 125;
            this.label10.Text = "Cell 1";
            // 
            // nudBleedoff8
            // 
            this.nudBleedoff8.Location = new System.Drawing.Point(298, 53);
            this.nudBleedoff8.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudBleedoff8.Name = "nudBleedoff8";
            this.nudBleedoff8.Size = new System.Drawing.Size(53, 20);
            this.nudBleedoff8.TabIndex = 123;
            this.nudBleedoff8.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // nudBleedoff7
            // 
            this.nudBleedoff7.Location = new System.Drawing.Point(241, 53);
            this.nudBleedoff7.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudBleedoff7.Name = "nudBleedoff7";
            this.nudBleedoff7.Size = new System.Drawing.Size(53, 20);
            this.nudBleedoff7.TabIndex = 122;
            this.nudBleedoff7.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // nudBleedoff6
            // 
            this.nudBleedoff6.Location = new System.Drawing.Point(184, 53);
            this.nudBleedoff6.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudBleedoff6.Name = "nudBleedoff6";
            this.nudBleedoff6.Size = new System.Drawing.Size(53, 20);
            this.nudBleedoff6.TabIndex = 121;
            this.nudBleedoff6.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // nudBleedoff5
            // 
            this.nudBleedoff5.Location = new System.Drawing.Point(125, 53);
            this.nudBleedoff5.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudBleedoff5.Name = "nudBleedoff5";
            this.nudBleedoff5.Size = new System.Drawing.Size(54, 20);
            this.nudBleedoff5.TabIndex = 120;
            this.nudBleedoff5.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // btnBleedoffTime2
            // 
            this.btnBleedoffTime2.Location = new System.Drawing.Point(5, 52);
            this.btnBleedoffTime2.Name = "btnBleedoffTime2";
            this.btnBleedoffTime2.Size = new System.Drawing.Size(117, 23);
            this.btnBleedoffTime2.TabIndex = 94;
            this.btnBleedoffTime2.Tag = "1";
            this.btnBleedoffTime2.Text = "Set Bleedoff Time";
            this.btnBleedoffTime2.UseVisualStyleBackColor = true;
            this.btnBleedoffTime2.Click += new System.EventHandler(this.BtnBleedoffTime_Click);
            // 
            // groupBoxControlEx2
            // 
            this.groupBoxControlEx2.BackColor = System.Drawing.Color.LightCyan;
            this.groupBoxControlEx2.Controls.Add(this.btnSet12);
            this.groupBoxControlEx2.Controls.Add(this.btnSet11);
            this.groupBoxControlEx2.Controls.Add(this.btnSet10);
            this.groupBoxControlEx2.Controls.Add(this.btnSet9);
            this.groupBoxControlEx2.Controls.Add(this.label11);
            this.groupBoxControlEx2.Controls.Add(this.lblCell12);
            this.groupBoxControlEx2.Controls.Add(this.lblCell11);
            this.groupBoxControlEx2.Controls.Add(this.lblCell10);
            this.groupBoxControlEx2.Controls.Add(this.lblCell9);
            this.groupBoxControlEx2.Controls.Add(this.label16);
            this.groupBoxControlEx2.Controls.Add(this.label17);
            this.groupBoxControlEx2.Controls.Add(this.label18);
            this.groupBoxControlEx2.Controls.Add(this.label19);
            this.groupBoxControlEx2.Controls.Add(this.nudBleedoff12);
            this.groupBoxControlEx2.Controls.Add(this.nudBleedoff11);
            this.groupBoxControlEx2.Controls.Add(this.nudBleedoff10);
            this.groupBoxControlEx2.Controls.Add(this.nudBleedoff9);
            this.groupBoxControlEx2.Controls.Add(this.btnBleedoffTime3);
            this.groupBoxControlEx2.Location = new System.Drawing.Point(731, 19);
            this.groupBoxControlEx2.Name = "groupBoxControlEx2";
            this.groupBoxControlEx2.Size = new System.Drawing.Size(357, 121);
            this.groupBoxControlEx2.TabIndex = 235;
            this.groupBoxControlEx2.TabStop = false;
            this.groupBoxControlEx2.Text = "BMSM 402";
            // 
            // btnSet12
            // 
            this.btnSet12.Location = new System.Drawing.Point(297, 80);
            this.btnSet12.Name = "btnSet12";
            this.btnSet12.Size = new System.Drawing.Size(54, 23);
            this.btnSet12.TabIndex = 234;
            this.btnSet12.Tag = "2";
            this.btnSet12.Text = "Set";
            this.btnSet12.UseVisualStyleBackColor = true;
            this.btnSet12.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // btnSet11
            // 
            this.btnSet11.Location = new System.Drawing.Point(240, 80);
            this.btnSet11.Name = "btnSet11";
            this.btnSet11.Size = new System.Drawing.Size(54, 23);
            this.btnSet11.TabIndex = 233;
            this.btnSet11.Tag = "2";
            this.btnSet11.Text = "Set";
            this.btnSet11.UseVisualStyleBackColor = true;
            this.btnSet11.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // btnSet10
            // 
            this.btnSet10.Location = new System.Drawing.Point(182, 80);
            this.btnSet10.Name = "btnSet10";
            this.btnSet10.Size = new System.Drawing.Size(54, 23);
            this.btnSet10.TabIndex = 232;
            this.btnSet10.Tag = "2";
            this.btnSet10.Text = "Set";
            this.btnSet10.UseVisualStyleBackColor = true;
            this.btnSet10.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // btnSet9
            // 
            this.btnSet9.Location = new System.Drawing.Point(125, 80);
            this.btnSet9.Name = "btnSet9";
            this.btnSet9.Size = new System.Drawing.Size(54, 23);
            this.btnSet9.TabIndex = 231;
            this.btnSet9.Tag = "2";
            this.btnSet9.Text = "Set";
            this.btnSet9.UseVisualStyleBackColor = true;
            this.btnSet9.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(67, 34);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 13);
            this.label11.TabIndex = 230;
            this.label11.Text = "Minutes:";
            // 
            // lblCell12
            // 
            this.lblCell12.BackColor = System.Drawing.Color.White;
            this.lblCell12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell12.Location = new System.Drawing.Point(297, 28);
            this.lblCell12.Name = "lblCell12";
            this.lblCell12.Size = new System.Drawing.Size(54, 22);
            this.lblCell12.TabIndex = 222;
            this.lblCell12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCell11
            // 
            this.lblCell11.BackColor = System.Drawing.Color.White;
            this.lblCell11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell11.Location = new System.Drawing.Point(240, 28);
            this.lblCell11.Name = "lblCell11";
            this.lblCell11.Size = new System.Drawing.Size(54, 22);
            this.lblCell11.TabIndex = 221;
            this.lblCell11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCell10
            // 
            this.lblCell10.BackColor = System.Drawing.Color.White;
            this.lblCell10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell10.Location = new System.Drawing.Point(182, 28);
            this.lblCell10.Name = "lblCell10";
            this.lblCell10.Size = new System.Drawing.Size(54, 22);
            this.lblCell10.TabIndex = 220;
            this.lblCell10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCell9
            // 
            this.lblCell9.BackColor = System.Drawing.Color.White;
            this.lblCell9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCell9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCell9.Location = new System.Drawing.Point(125, 28);
            this.lblCell9.Name = "lblCell9";
            this.lblCell9.Size = new System.Drawing.Size(54, 22);
            this.lblCell9.TabIndex = 219;
            this.lblCell9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(304, 11);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(39, 13);
            this.label16.TabIndex = 219;
            this.label16.Text = "Cell 4";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(247, 11);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(39, 13);
            this.label17.TabIndex = 219;
            this.label17.Text = "Cell 3";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(189, 11);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(39, 13);
            this.label18.TabIndex = 126;
            this.label18.Text = "Cell 2";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(132, 11);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(39, 13);
            this.label19.TabIndex = 125;
            this.label19.Text = "Cell 1";
            // 
            // nudBleedoff12
            // 
            this.nudBleedoff12.Location = new System.Drawing.Point(298, 53);
            this.nudBleedoff12.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudBleedoff12.Name = "nudBleedoff12";
            this.nudBleedoff12.Size = new System.Drawing.Size(53, 20);
            this.nudBleedoff12.TabIndex = 123;
            this.nudBleedoff12.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // nudBleedoff11
            // 
            this.nudBleedoff11.Location = new System.Drawing.Point(241, 53);
            this.nudBleedoff11.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudBleedoff11.Name = "nudBleedoff11";
            this.nudBleedoff11.Size = new System.Drawing.Size(53, 20);
            this.nudBleedoff11.TabIndex = 122;
            this.nudBleedoff11.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // nudBleedoff10
            // 
            this.nudBleedoff10.Location = new System.Drawing.Point(183, 53);
            this.nudBleedoff10.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudBleedoff10.Name = "nudBleedoff10";
            this.nudBleedoff10.Size = new System.Drawing.Size(53, 20);
            this.nudBleedoff10.TabIndex = 121;
            this.nudBleedoff10.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // nudBleedoff9
            // 
            this.nudBleedoff9.Location = new System.Drawing.Point(125, 53);
            this.nudBleedoff9.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudBleedoff9.Name = "nudBleedoff9";
            this.nudBleedoff9.Size = new System.Drawing.Size(54, 20);
            this.nudBleedoff9.TabIndex = 120;
            this.nudBleedoff9.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // btnBleedoffTime3
            // 
            this.btnBleedoffTime3.Location = new System.Drawing.Point(5, 52);
            this.btnBleedoffTime3.Name = "btnBleedoffTime3";
            this.btnBleedoffTime3.Size = new System.Drawing.Size(117, 23);
            this.btnBleedoffTime3.TabIndex = 94;
            this.btnBleedoffTime3.Tag = "2";
            this.btnBleedoffTime3.Text = "Set Bleedoff Time";
            this.btnBleedoffTime3.UseVisualStyleBackColor = true;
            this.btnBleedoffTime3.Click += new System.EventHandler(this.BtnBleedoffTime_Click);
            // 
            // groupBoxControlEx5
            // 
            this.groupBoxControlEx5.BackColor = System.Drawing.Color.LightPink;
            this.groupBoxControlEx5.Controls.Add(this.btnSetFactor3);
            this.groupBoxControlEx5.Controls.Add(this.nudFactor3);
            this.groupBoxControlEx5.Controls.Add(this.btnSetFactor2);
            this.groupBoxControlEx5.Controls.Add(this.nudFactor2);
            this.groupBoxControlEx5.Controls.Add(this.btnSetFactor1);
            this.groupBoxControlEx5.Controls.Add(this.nudFactor1);
            this.groupBoxControlEx5.Controls.Add(this.btnSetFactors);
            this.groupBoxControlEx5.Controls.Add(this.label23);
            this.groupBoxControlEx5.Controls.Add(this.label15);
            this.groupBoxControlEx5.Controls.Add(this.label20);
            this.groupBoxControlEx5.Controls.Add(this.label21);
            this.groupBoxControlEx5.Controls.Add(this.lblFactor2);
            this.groupBoxControlEx5.Controls.Add(this.lblFactor3);
            this.groupBoxControlEx5.Controls.Add(this.lblFactor1);
            this.groupBoxControlEx5.Location = new System.Drawing.Point(371, 242);
            this.groupBoxControlEx5.Name = "groupBoxControlEx5";
            this.groupBoxControlEx5.Size = new System.Drawing.Size(357, 110);
            this.groupBoxControlEx5.TabIndex = 235;
            this.groupBoxControlEx5.TabStop = false;
            this.groupBoxControlEx5.Text = "Factor Chart";
            // 
            // btnSetFactor3
            // 
            this.btnSetFactor3.Location = new System.Drawing.Point(275, 81);
            this.btnSetFactor3.Name = "btnSetFactor3";
            this.btnSetFactor3.Size = new System.Drawing.Size(61, 23);
            this.btnSetFactor3.TabIndex = 240;
            this.btnSetFactor3.Tag = "2";
            this.btnSetFactor3.Text = "Set";
            this.btnSetFactor3.UseVisualStyleBackColor = true;
            this.btnSetFactor3.Click += new System.EventHandler(this.BtnSetFactor_Click);
            // 
            // nudFactor3
            // 
            this.nudFactor3.DecimalPlaces = 3;
            this.nudFactor3.Increment = new decimal(new int[] { 5, 0, 0, 196608 });
            this.nudFactor3.Location = new System.Drawing.Point(275, 55);
            this.nudFactor3.Maximum = new decimal(new int[] { 65, 0, 0, 0 });
            this.nudFactor3.Name = "nudFactor3";
            this.nudFactor3.Size = new System.Drawing.Size(61, 20);
            this.nudFactor3.TabIndex = 239;
            this.nudFactor3.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            // 
            // btnSetFactor2
            // 
            this.btnSetFactor2.Location = new System.Drawing.Point(200, 81);
            this.btnSetFactor2.Name = "btnSetFactor2";
            this.btnSetFactor2.Size = new System.Drawing.Size(61, 23);
            this.btnSetFactor2.TabIndex = 238;
            this.btnSetFactor2.Tag = "1";
            this.btnSetFactor2.Text = "Set";
            this.btnSetFactor2.UseVisualStyleBackColor = true;
            this.btnSetFactor2.Click += new System.EventHandler(this.BtnSetFactor_Click);
            // 
            // nudFactor2
            // 
            this.nudFactor2.DecimalPlaces = 3;
            this.nudFactor2.Increment = new decimal(new int[] { 5, 0, 0, 196608 });
            this.nudFactor2.Location = new System.Drawing.Point(200, 55);
            this.nudFactor2.Maximum = new decimal(new int[] { 65, 0, 0, 0 });
            this.nudFactor2.Name = "nudFactor2";
            this.nudFactor2.Size = new System.Drawing.Size(61, 20);
            this.nudFactor2.TabIndex = 237;
            this.nudFactor2.Value = new decimal(new int[] { 45, 0, 0, 131072 });
            // 
            // btnSetFactor1
            // 
            this.btnSetFactor1.Location = new System.Drawing.Point(125, 81);
            this.btnSetFactor1.Name = "btnSetFactor1";
            this.btnSetFactor1.Size = new System.Drawing.Size(61, 23);
            this.btnSetFactor1.TabIndex = 236;
            this.btnSetFactor1.Tag = "0";
            this.btnSetFactor1.Text = "Set";
            this.btnSetFactor1.UseVisualStyleBackColor = true;
            this.btnSetFactor1.Click += new System.EventHandler(this.BtnSetFactor_Click);
            // 
            // nudFactor1
            // 
            this.nudFactor1.DecimalPlaces = 3;
            this.nudFactor1.Increment = new decimal(new int[] { 5, 0, 0, 196608 });
            this.nudFactor1.Location = new System.Drawing.Point(125, 55);
            this.nudFactor1.Maximum = new decimal(new int[] { 65, 0, 0, 0 });
            this.nudFactor1.Name = "nudFactor1";
            this.nudFactor1.Size = new System.Drawing.Size(61, 20);
            this.nudFactor1.TabIndex = 235;
            this.nudFactor1.Value = new decimal(new int[] { 225, 0, 0, 196608 });
            // 
            // btnSetFactors
            // 
            this.btnSetFactors.Location = new System.Drawing.Point(5, 55);
            this.btnSetFactors.Name = "btnSetFactors";
            this.btnSetFactors.Size = new System.Drawing.Size(117, 23);
            this.btnSetFactors.TabIndex = 234;
            this.btnSetFactors.Text = "Set Time Factors";
            this.btnSetFactors.UseVisualStyleBackColor = true;
            this.btnSetFactors.Click += new System.EventHandler(this.BtnSetFactors_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(131, 13);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(46, 13);
            this.label23.TabIndex = 229;
            this.label23.Text = "Factor 1";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(281, 13);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(46, 13);
            this.label15.TabIndex = 228;
            this.label15.Text = "Factor 3";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(208, 13);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(46, 13);
            this.label20.TabIndex = 227;
            this.label20.Text = "Factor 2";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(26, 34);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(96, 13);
            this.label21.TabIndex = 226;
            this.label21.Text = "Time Percentages:";
            // 
            // lblFactor2
            // 
            this.lblFactor2.BackColor = System.Drawing.Color.Transparent;
            this.lblFactor2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFactor2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFactor2.Location = new System.Drawing.Point(200, 28);
            this.lblFactor2.Name = "lblFactor2";
            this.lblFactor2.Size = new System.Drawing.Size(61, 22);
            this.lblFactor2.TabIndex = 225;
            this.lblFactor2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFactor3
            // 
            this.lblFactor3.BackColor = System.Drawing.Color.Transparent;
            this.lblFactor3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFactor3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFactor3.Location = new System.Drawing.Point(275, 28);
            this.lblFactor3.Name = "lblFactor3";
            this.lblFactor3.Size = new System.Drawing.Size(61, 22);
            this.lblFactor3.TabIndex = 224;
            this.lblFactor3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFactor1
            // 
            this.lblFactor1.BackColor = System.Drawing.Color.Transparent;
            this.lblFactor1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFactor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFactor1.Location = new System.Drawing.Point(125, 28);
            this.lblFactor1.Name = "lblFactor1";
            this.lblFactor1.Size = new System.Drawing.Size(61, 22);
            this.lblFactor1.TabIndex = 223;
            this.lblFactor1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxControlEx4
            // 
            this.groupBoxControlEx4.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.groupBoxControlEx4.Controls.Add(this.label12);
            this.groupBoxControlEx4.Controls.Add(this.label13);
            this.groupBoxControlEx4.Controls.Add(this.label14);
            this.groupBoxControlEx4.Controls.Add(this.lblMinutes2);
            this.groupBoxControlEx4.Controls.Add(this.lblMinutes3);
            this.groupBoxControlEx4.Controls.Add(this.lblMinutes1);
            this.groupBoxControlEx4.Location = new System.Drawing.Point(734, 242);
            this.groupBoxControlEx4.Name = "groupBoxControlEx4";
            this.groupBoxControlEx4.Size = new System.Drawing.Size(164, 110);
            this.groupBoxControlEx4.TabIndex = 240;
            this.groupBoxControlEx4.TabStop = false;
            this.groupBoxControlEx4.Text = "Chart Minutes";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 85);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 13);
            this.label12.TabIndex = 228;
            this.label12.Text = "Time Quanta 3:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(9, 54);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 13);
            this.label13.TabIndex = 227;
            this.label13.Text = "Time Quanta 2:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(9, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(80, 13);
            this.label14.TabIndex = 226;
            this.label14.Text = "Time Quanta 1:";
            // 
            // lblMinutes2
            // 
            this.lblMinutes2.BackColor = System.Drawing.Color.Transparent;
            this.lblMinutes2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMinutes2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinutes2.Location = new System.Drawing.Point(94, 48);
            this.lblMinutes2.Name = "lblMinutes2";
            this.lblMinutes2.Size = new System.Drawing.Size(61, 22);
            this.lblMinutes2.TabIndex = 225;
            this.lblMinutes2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMinutes3
            // 
            this.lblMinutes3.BackColor = System.Drawing.Color.Transparent;
            this.lblMinutes3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMinutes3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinutes3.Location = new System.Drawing.Point(94, 79);
            this.lblMinutes3.Name = "lblMinutes3";
            this.lblMinutes3.Size = new System.Drawing.Size(61, 22);
            this.lblMinutes3.TabIndex = 224;
            this.lblMinutes3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMinutes1
            // 
            this.lblMinutes1.BackColor = System.Drawing.Color.Transparent;
            this.lblMinutes1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMinutes1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinutes1.Location = new System.Drawing.Point(94, 17);
            this.lblMinutes1.Name = "lblMinutes1";
            this.lblMinutes1.Size = new System.Drawing.Size(61, 22);
            this.lblMinutes1.TabIndex = 223;
            this.lblMinutes1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxControlEx3
            // 
            this.groupBoxControlEx3.BackColor = System.Drawing.Color.LightGreen;
            this.groupBoxControlEx3.Controls.Add(this.btnSetTrigger3);
            this.groupBoxControlEx3.Controls.Add(this.nudTrigger3);
            this.groupBoxControlEx3.Controls.Add(this.btnSetTrigger2);
            this.groupBoxControlEx3.Controls.Add(this.nudTrigger2);
            this.groupBoxControlEx3.Controls.Add(this.btnSetTrigger1);
            this.groupBoxControlEx3.Controls.Add(this.label22);
            this.groupBoxControlEx3.Controls.Add(this.nudTrigger1);
            this.groupBoxControlEx3.Controls.Add(this.btnSetTriggers);
            this.groupBoxControlEx3.Controls.Add(this.label6);
            this.groupBoxControlEx3.Controls.Add(this.label5);
            this.groupBoxControlEx3.Controls.Add(this.label4);
            this.groupBoxControlEx3.Controls.Add(this.lblVoltage2);
            this.groupBoxControlEx3.Controls.Add(this.lblVoltage3);
            this.groupBoxControlEx3.Controls.Add(this.lblVoltage1);
            this.groupBoxControlEx3.Location = new System.Drawing.Point(8, 242);
            this.groupBoxControlEx3.Name = "groupBoxControlEx3";
            this.groupBoxControlEx3.Size = new System.Drawing.Size(357, 110);
            this.groupBoxControlEx3.TabIndex = 239;
            this.groupBoxControlEx3.TabStop = false;
            this.groupBoxControlEx3.Text = "Voltage Chart";
            // 
            // btnSetTrigger3
            // 
            this.btnSetTrigger3.Location = new System.Drawing.Point(275, 81);
            this.btnSetTrigger3.Name = "btnSetTrigger3";
            this.btnSetTrigger3.Size = new System.Drawing.Size(61, 23);
            this.btnSetTrigger3.TabIndex = 233;
            this.btnSetTrigger3.Tag = "2";
            this.btnSetTrigger3.Text = "Set";
            this.btnSetTrigger3.UseVisualStyleBackColor = true;
            this.btnSetTrigger3.Click += new System.EventHandler(this.BtnSetTrigger_Click);
            // 
            // nudTrigger3
            // 
            this.nudTrigger3.DecimalPlaces = 2;
            this.nudTrigger3.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.nudTrigger3.Location = new System.Drawing.Point(275, 55);
            this.nudTrigger3.Maximum = new decimal(new int[] { 400, 0, 0, 131072 });
            this.nudTrigger3.Minimum = new decimal(new int[] { 200, 0, 0, 131072 });
            this.nudTrigger3.Name = "nudTrigger3";
            this.nudTrigger3.Size = new System.Drawing.Size(61, 20);
            this.nudTrigger3.TabIndex = 232;
            this.nudTrigger3.Value = new decimal(new int[] { 368, 0, 0, 131072 });
            // 
            // btnSetTrigger2
            // 
            this.btnSetTrigger2.Location = new System.Drawing.Point(200, 81);
            this.btnSetTrigger2.Name = "btnSetTrigger2";
            this.btnSetTrigger2.Size = new System.Drawing.Size(61, 23);
            this.btnSetTrigger2.TabIndex = 231;
            this.btnSetTrigger2.Tag = "1";
            this.btnSetTrigger2.Text = "Set";
            this.btnSetTrigger2.UseVisualStyleBackColor = true;
            this.btnSetTrigger2.Click += new System.EventHandler(this.BtnSetTrigger_Click);
            // 
            // nudTrigger2
            // 
            this.nudTrigger2.DecimalPlaces = 2;
            this.nudTrigger2.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.nudTrigger2.Location = new System.Drawing.Point(200, 55);
            this.nudTrigger2.Maximum = new decimal(new int[] { 400, 0, 0, 131072 });
            this.nudTrigger2.Minimum = new decimal(new int[] { 200, 0, 0, 131072 });
            this.nudTrigger2.Name = "nudTrigger2";
            this.nudTrigger2.Size = new System.Drawing.Size(61, 20);
            this.nudTrigger2.TabIndex = 230;
            this.nudTrigger2.Value = new decimal(new int[] { 358, 0, 0, 131072 });
            // 
            // btnSetTrigger1
            // 
            this.btnSetTrigger1.Location = new System.Drawing.Point(125, 81);
            this.btnSetTrigger1.Name = "btnSetTrigger1";
            this.btnSetTrigger1.Size = new System.Drawing.Size(61, 23);
            this.btnSetTrigger1.TabIndex = 229;
            this.btnSetTrigger1.Tag = "0";
            this.btnSetTrigger1.Text = "Set";
            this.btnSetTrigger1.UseVisualStyleBackColor = true;
            this.btnSetTrigger1.Click += new System.EventHandler(this.BtnSetTrigger_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(131, 14);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(49, 13);
            this.label22.TabIndex = 228;
            this.label22.Text = "Trigger 1";
            // 
            // nudTrigger1
            // 
            this.nudTrigger1.DecimalPlaces = 2;
            this.nudTrigger1.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.nudTrigger1.Location = new System.Drawing.Point(125, 55);
            this.nudTrigger1.Maximum = new decimal(new int[] { 400, 0, 0, 131072 });
            this.nudTrigger1.Minimum = new decimal(new int[] { 200, 0, 0, 131072 });
            this.nudTrigger1.Name = "nudTrigger1";
            this.nudTrigger1.Size = new System.Drawing.Size(61, 20);
            this.nudTrigger1.TabIndex = 227;
            this.nudTrigger1.Value = new decimal(new int[] { 348, 0, 0, 131072 });
            // 
            // btnSetTriggers
            // 
            this.btnSetTriggers.Location = new System.Drawing.Point(5, 55);
            this.btnSetTriggers.Name = "btnSetTriggers";
            this.btnSetTriggers.Size = new System.Drawing.Size(117, 23);
            this.btnSetTriggers.TabIndex = 226;
            this.btnSetTriggers.Text = "Set Voltage Triggers";
            this.btnSetTriggers.UseVisualStyleBackColor = true;
            this.btnSetTriggers.Click += new System.EventHandler(this.BtnSetTriggers_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(281, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 13);
            this.label6.TabIndex = 225;
            this.label6.Text = "Trigger 3";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(206, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 224;
            this.label5.Text = "Trigger 2";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(68, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 223;
            this.label4.Text = "Voltages:";
            // 
            // lblVoltage2
            // 
            this.lblVoltage2.BackColor = System.Drawing.Color.Transparent;
            this.lblVoltage2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVoltage2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVoltage2.Location = new System.Drawing.Point(200, 30);
            this.lblVoltage2.Name = "lblVoltage2";
            this.lblVoltage2.Size = new System.Drawing.Size(61, 22);
            this.lblVoltage2.TabIndex = 222;
            this.lblVoltage2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVoltage3
            // 
            this.lblVoltage3.BackColor = System.Drawing.Color.Transparent;
            this.lblVoltage3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVoltage3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVoltage3.Location = new System.Drawing.Point(275, 30);
            this.lblVoltage3.Name = "lblVoltage3";
            this.lblVoltage3.Size = new System.Drawing.Size(61, 22);
            this.lblVoltage3.TabIndex = 221;
            this.lblVoltage3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVoltage1
            // 
            this.lblVoltage1.BackColor = System.Drawing.Color.Transparent;
            this.lblVoltage1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVoltage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVoltage1.Location = new System.Drawing.Point(125, 30);
            this.lblVoltage1.Name = "lblVoltage1";
            this.lblVoltage1.Size = new System.Drawing.Size(61, 22);
            this.lblVoltage1.TabIndex = 220;
            this.lblVoltage1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // QuantumUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.lblStateMachine);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBoxControlEx5);
            this.Controls.Add(this.groupBoxControlEx4);
            this.Controls.Add(this.groupBoxControlEx3);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.lblEnabled);
            this.Controls.Add(this.btnEnableDisable);
            this.Name = "QuantumUserControl";
            this.Size = new System.Drawing.Size(1111, 646);
            this.Load += new System.EventHandler(this.QuantumUserControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.gbBms1.ResumeLayout(false);
            this.gbBms1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff1)).EndInit();
            this.groupBoxControlEx1.ResumeLayout(false);
            this.groupBoxControlEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff5)).EndInit();
            this.groupBoxControlEx2.ResumeLayout(false);
            this.groupBoxControlEx2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBleedoff9)).EndInit();
            this.groupBoxControlEx5.ResumeLayout(false);
            this.groupBoxControlEx5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFactor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFactor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFactor1)).EndInit();
            this.groupBoxControlEx4.ResumeLayout(false);
            this.groupBoxControlEx4.PerformLayout();
            this.groupBoxControlEx3.ResumeLayout(false);
            this.groupBoxControlEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTrigger3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTrigger2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTrigger1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GroupBoxControlEx gbBms1;
        private System.Windows.Forms.Label lblCell4;
        private System.Windows.Forms.Label lblCell3;
        private System.Windows.Forms.Label lblCell2;
        private System.Windows.Forms.Label lblCell1;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.NumericUpDown nudBleedoff4;
        private System.Windows.Forms.NumericUpDown nudBleedoff3;
        private System.Windows.Forms.NumericUpDown nudBleedoff2;
        private System.Windows.Forms.NumericUpDown nudBleedoff1;
        private System.Windows.Forms.Button btnBleedoffTime1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSet4;
        private System.Windows.Forms.Button btnSet3;
        private System.Windows.Forms.Button btnSet2;
        private System.Windows.Forms.Button btnSet1;
        private GroupBoxControlEx groupBoxControlEx1;
        private System.Windows.Forms.Button btnSet8;
        private System.Windows.Forms.Button btnSet7;
        private System.Windows.Forms.Button btnSet6;
        private System.Windows.Forms.Button btnSet5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblCell8;
        private System.Windows.Forms.Label lblCell7;
        private System.Windows.Forms.Label lblCell6;
        private System.Windows.Forms.Label lblCell5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown nudBleedoff8;
        private System.Windows.Forms.NumericUpDown nudBleedoff7;
        private System.Windows.Forms.NumericUpDown nudBleedoff6;
        private System.Windows.Forms.NumericUpDown nudBleedoff5;
        private System.Windows.Forms.Button btnBleedoffTime2;
        private GroupBoxControlEx groupBoxControlEx2;
        private System.Windows.Forms.Button btnSet12;
        private System.Windows.Forms.Button btnSet11;
        private System.Windows.Forms.Button btnSet10;
        private System.Windows.Forms.Button btnSet9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblCell12;
        private System.Windows.Forms.Label lblCell11;
        private System.Windows.Forms.Label lblCell10;
        private System.Windows.Forms.Label lblCell9;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown nudBleedoff12;
        private System.Windows.Forms.NumericUpDown nudBleedoff11;
        private System.Windows.Forms.NumericUpDown nudBleedoff10;
        private System.Windows.Forms.NumericUpDown nudBleedoff9;
        private System.Windows.Forms.Button btnBleedoffTime3;
        private System.Windows.Forms.Button btnEnableDisable;
        private System.Windows.Forms.Label lblEnabled;
        private System.Windows.Forms.Button btnRead;
        private GroupBoxControlEx groupBoxControlEx3;
        private GroupBoxControlEx groupBoxControlEx4;
        private GroupBoxControlEx groupBoxControlEx5;
        private System.Windows.Forms.Label lblVoltage2;
        private System.Windows.Forms.Label lblVoltage3;
        private System.Windows.Forms.Label lblVoltage1;
        private System.Windows.Forms.Label lblMinutes2;
        private System.Windows.Forms.Label lblMinutes3;
        private System.Windows.Forms.Label lblMinutes1;
        private System.Windows.Forms.Label lblFactor2;
        private System.Windows.Forms.Label lblFactor3;
        private System.Windows.Forms.Label lblFactor1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblStateMachine;
        private System.Windows.Forms.Button btnSetFactor3;
        private System.Windows.Forms.NumericUpDown nudFactor3;
        private System.Windows.Forms.Button btnSetFactor2;
        private System.Windows.Forms.NumericUpDown nudFactor2;
        private System.Windows.Forms.Button btnSetFactor1;
        private System.Windows.Forms.NumericUpDown nudFactor1;
        private System.Windows.Forms.Button btnSetFactors;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnSetTrigger3;
        private System.Windows.Forms.NumericUpDown nudTrigger3;
        private System.Windows.Forms.Button btnSetTrigger2;
        private System.Windows.Forms.NumericUpDown nudTrigger2;
        private System.Windows.Forms.Button btnSetTrigger1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown nudTrigger1;
        private System.Windows.Forms.Button btnSetTriggers;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
