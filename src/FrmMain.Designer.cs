namespace EvaluatorRJ45Demo
{
    partial class FrmMain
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.lblSerialPort = new System.Windows.Forms.Label();
            this.gbVoice = new System.Windows.Forms.GroupBox();
            this.btnPlay = new System.Windows.Forms.Button();
            this.cboVoiceType = new System.Windows.Forms.ComboBox();
            this.lblVoiceType = new System.Windows.Forms.Label();
            this.cboVoiceLang = new System.Windows.Forms.ComboBox();
            this.lblVoiceLang = new System.Windows.Forms.Label();
            this.pnlActions = new System.Windows.Forms.Panel();
            this.nudHandleResult = new System.Windows.Forms.NumericUpDown();
            this.nudStar = new System.Windows.Forms.NumericUpDown();
            this.lblStar = new System.Windows.Forms.Label();
            this.lblHandleResult = new System.Windows.Forms.Label();
            this.tbState = new System.Windows.Forms.TextBox();
            this.lblState = new System.Windows.Forms.Label();
            this.gbNewAddress = new System.Windows.Forms.GroupBox();
            this.btnSetNewAddress = new System.Windows.Forms.Button();
            this.nudNewAddress = new System.Windows.Forms.NumericUpDown();
            this.lblNewAddress = new System.Windows.Forms.Label();
            this.gbKey = new System.Windows.Forms.GroupBox();
            this.tbPressedKey = new System.Windows.Forms.TextBox();
            this.lblPressedKey = new System.Windows.Forms.Label();
            this.btnStartPress = new System.Windows.Forms.Button();
            this.btnStartScan = new System.Windows.Forms.Button();
            this.lblAddress = new System.Windows.Forms.Label();
            this.btnStopScan = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.bgwScan = new System.ComponentModel.BackgroundWorker();
            this.lblMs = new System.Windows.Forms.Label();
            this.lblInterval = new System.Windows.Forms.Label();
            this.lblRespondDelayMs = new System.Windows.Forms.Label();
            this.lblRespondDelay = new System.Windows.Forms.Label();
            this.nudRespondDelay = new System.Windows.Forms.NumericUpDown();
            this.nudInterval = new System.Windows.Forms.NumericUpDown();
            this.nudAddress = new System.Windows.Forms.NumericUpDown();
            this.cboSerialPort = new System.Windows.Forms.ComboBox();
            this.gbVoice.SuspendLayout();
            this.pnlActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHandleResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStar)).BeginInit();
            this.gbNewAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNewAddress)).BeginInit();
            this.gbKey.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRespondDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSerialPort
            // 
            this.lblSerialPort.AutoSize = true;
            this.lblSerialPort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSerialPort.Location = new System.Drawing.Point(12, 16);
            this.lblSerialPort.Name = "lblSerialPort";
            this.lblSerialPort.Size = new System.Drawing.Size(60, 13);
            this.lblSerialPort.TabIndex = 8;
            this.lblSerialPort.Text = "Serial Port:";
            // 
            // gbVoice
            // 
            this.gbVoice.Controls.Add(this.btnPlay);
            this.gbVoice.Controls.Add(this.cboVoiceType);
            this.gbVoice.Controls.Add(this.lblVoiceType);
            this.gbVoice.Controls.Add(this.cboVoiceLang);
            this.gbVoice.Controls.Add(this.lblVoiceLang);
            this.gbVoice.Location = new System.Drawing.Point(12, 46);
            this.gbVoice.Name = "gbVoice";
            this.gbVoice.Size = new System.Drawing.Size(397, 57);
            this.gbVoice.TabIndex = 3;
            this.gbVoice.TabStop = false;
            this.gbVoice.Text = "Play Voice";
            // 
            // btnPlay
            // 
            this.btnPlay.Location = new System.Drawing.Point(341, 22);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(45, 23);
            this.btnPlay.TabIndex = 2;
            this.btnPlay.Text = "Play";
            this.btnPlay.UseVisualStyleBackColor = true;
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // cboVoiceType
            // 
            this.cboVoiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVoiceType.FormattingEnabled = true;
            this.cboVoiceType.Items.AddRange(new object[] {
            "Welcome",
            "Please Evaluate",
            "Thank You"});
            this.cboVoiceType.Location = new System.Drawing.Point(219, 23);
            this.cboVoiceType.Name = "cboVoiceType";
            this.cboVoiceType.Size = new System.Drawing.Size(105, 21);
            this.cboVoiceType.TabIndex = 1;
            // 
            // lblVoiceType
            // 
            this.lblVoiceType.AutoSize = true;
            this.lblVoiceType.Location = new System.Drawing.Point(182, 27);
            this.lblVoiceType.Name = "lblVoiceType";
            this.lblVoiceType.Size = new System.Drawing.Size(35, 13);
            this.lblVoiceType.TabIndex = 18;
            this.lblVoiceType.Text = "Type:";
            // 
            // cboVoiceLang
            // 
            this.cboVoiceLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVoiceLang.FormattingEnabled = true;
            this.cboVoiceLang.Items.AddRange(new object[] {
            "Chinese Female",
            "Chinese Male",
            "English Female",
            "English Male",
            "Customize"});
            this.cboVoiceLang.Location = new System.Drawing.Point(71, 23);
            this.cboVoiceLang.Name = "cboVoiceLang";
            this.cboVoiceLang.Size = new System.Drawing.Size(98, 21);
            this.cboVoiceLang.TabIndex = 0;
            // 
            // lblVoiceLang
            // 
            this.lblVoiceLang.AutoSize = true;
            this.lblVoiceLang.Location = new System.Drawing.Point(11, 27);
            this.lblVoiceLang.Name = "lblVoiceLang";
            this.lblVoiceLang.Size = new System.Drawing.Size(58, 13);
            this.lblVoiceLang.TabIndex = 16;
            this.lblVoiceLang.Text = "Language:";
            // 
            // pnlActions
            // 
            this.pnlActions.Controls.Add(this.nudHandleResult);
            this.pnlActions.Controls.Add(this.nudStar);
            this.pnlActions.Controls.Add(this.lblStar);
            this.pnlActions.Controls.Add(this.lblHandleResult);
            this.pnlActions.Controls.Add(this.tbState);
            this.pnlActions.Controls.Add(this.lblState);
            this.pnlActions.Controls.Add(this.gbNewAddress);
            this.pnlActions.Controls.Add(this.gbKey);
            this.pnlActions.Controls.Add(this.gbVoice);
            this.pnlActions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlActions.Enabled = false;
            this.pnlActions.Location = new System.Drawing.Point(0, 80);
            this.pnlActions.Name = "pnlActions";
            this.pnlActions.Size = new System.Drawing.Size(423, 240);
            this.pnlActions.TabIndex = 6;
            // 
            // nudHandleResult
            // 
            this.nudHandleResult.Location = new System.Drawing.Point(370, 13);
            this.nudHandleResult.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudHandleResult.Name = "nudHandleResult";
            this.nudHandleResult.Size = new System.Drawing.Size(38, 20);
            this.nudHandleResult.TabIndex = 2;
            this.nudHandleResult.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudStar
            // 
            this.nudStar.Location = new System.Drawing.Point(161, 13);
            this.nudStar.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudStar.Name = "nudStar";
            this.nudStar.Size = new System.Drawing.Size(42, 20);
            this.nudStar.TabIndex = 1;
            this.nudStar.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // lblStar
            // 
            this.lblStar.AutoSize = true;
            this.lblStar.Location = new System.Drawing.Point(129, 17);
            this.lblStar.Name = "lblStar";
            this.lblStar.Size = new System.Drawing.Size(31, 13);
            this.lblStar.TabIndex = 15;
            this.lblStar.Text = "Star:";
            // 
            // lblHandleResult
            // 
            this.lblHandleResult.AutoSize = true;
            this.lblHandleResult.Location = new System.Drawing.Point(255, 17);
            this.lblHandleResult.Name = "lblHandleResult";
            this.lblHandleResult.Size = new System.Drawing.Size(112, 13);
            this.lblHandleResult.TabIndex = 30;
            this.lblHandleResult.Text = "Server Handle Result:";
            // 
            // tbState
            // 
            this.tbState.BackColor = System.Drawing.SystemColors.Control;
            this.tbState.Location = new System.Drawing.Point(52, 13);
            this.tbState.Name = "tbState";
            this.tbState.ReadOnly = true;
            this.tbState.Size = new System.Drawing.Size(36, 20);
            this.tbState.TabIndex = 0;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(12, 17);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(37, 13);
            this.lblState.TabIndex = 28;
            this.lblState.Text = "State:";
            // 
            // gbNewAddress
            // 
            this.gbNewAddress.Controls.Add(this.btnSetNewAddress);
            this.gbNewAddress.Controls.Add(this.nudNewAddress);
            this.gbNewAddress.Controls.Add(this.lblNewAddress);
            this.gbNewAddress.Location = new System.Drawing.Point(12, 172);
            this.gbNewAddress.Name = "gbNewAddress";
            this.gbNewAddress.Size = new System.Drawing.Size(396, 57);
            this.gbNewAddress.TabIndex = 5;
            this.gbNewAddress.TabStop = false;
            this.gbNewAddress.Text = "Set New Address";
            // 
            // btnSetNewAddress
            // 
            this.btnSetNewAddress.Location = new System.Drawing.Point(176, 21);
            this.btnSetNewAddress.Name = "btnSetNewAddress";
            this.btnSetNewAddress.Size = new System.Drawing.Size(53, 23);
            this.btnSetNewAddress.TabIndex = 1;
            this.btnSetNewAddress.Text = "Set";
            this.btnSetNewAddress.UseVisualStyleBackColor = true;
            this.btnSetNewAddress.Click += new System.EventHandler(this.btnSetNewAddress_Click);
            // 
            // nudNewAddress
            // 
            this.nudNewAddress.Location = new System.Drawing.Point(89, 22);
            this.nudNewAddress.Maximum = new decimal(new int[] {
            998,
            0,
            0,
            0});
            this.nudNewAddress.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNewAddress.Name = "nudNewAddress";
            this.nudNewAddress.Size = new System.Drawing.Size(42, 20);
            this.nudNewAddress.TabIndex = 0;
            this.nudNewAddress.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblNewAddress
            // 
            this.lblNewAddress.AutoSize = true;
            this.lblNewAddress.Location = new System.Drawing.Point(11, 26);
            this.lblNewAddress.Name = "lblNewAddress";
            this.lblNewAddress.Size = new System.Drawing.Size(74, 13);
            this.lblNewAddress.TabIndex = 15;
            this.lblNewAddress.Text = "New Address:";
            // 
            // gbKey
            // 
            this.gbKey.Controls.Add(this.tbPressedKey);
            this.gbKey.Controls.Add(this.lblPressedKey);
            this.gbKey.Controls.Add(this.btnStartPress);
            this.gbKey.Location = new System.Drawing.Point(12, 109);
            this.gbKey.Name = "gbKey";
            this.gbKey.Size = new System.Drawing.Size(396, 57);
            this.gbKey.TabIndex = 4;
            this.gbKey.TabStop = false;
            this.gbKey.Text = "Allow Press Key";
            // 
            // tbPressedKey
            // 
            this.tbPressedKey.BackColor = System.Drawing.SystemColors.Control;
            this.tbPressedKey.Location = new System.Drawing.Point(239, 22);
            this.tbPressedKey.Name = "tbPressedKey";
            this.tbPressedKey.ReadOnly = true;
            this.tbPressedKey.Size = new System.Drawing.Size(36, 20);
            this.tbPressedKey.TabIndex = 1;
            // 
            // lblPressedKey
            // 
            this.lblPressedKey.AutoSize = true;
            this.lblPressedKey.Location = new System.Drawing.Point(163, 26);
            this.lblPressedKey.Name = "lblPressedKey";
            this.lblPressedKey.Size = new System.Drawing.Size(70, 13);
            this.lblPressedKey.TabIndex = 30;
            this.lblPressedKey.Text = "Pressed Key:";
            // 
            // btnStartPress
            // 
            this.btnStartPress.Location = new System.Drawing.Point(19, 21);
            this.btnStartPress.Name = "btnStartPress";
            this.btnStartPress.Size = new System.Drawing.Size(97, 23);
            this.btnStartPress.TabIndex = 0;
            this.btnStartPress.Text = "Start Press";
            this.btnStartPress.UseVisualStyleBackColor = true;
            this.btnStartPress.Click += new System.EventHandler(this.btnStartPress_Click);
            // 
            // btnStartScan
            // 
            this.btnStartScan.Location = new System.Drawing.Point(256, 44);
            this.btnStartScan.Name = "btnStartScan";
            this.btnStartScan.Size = new System.Drawing.Size(75, 23);
            this.btnStartScan.TabIndex = 4;
            this.btnStartScan.Text = "Start Scan";
            this.btnStartScan.UseVisualStyleBackColor = true;
            this.btnStartScan.Click += new System.EventHandler(this.btnStartScan_Click);
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(166, 16);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(50, 13);
            this.lblAddress.TabIndex = 13;
            this.lblAddress.Text = "Address:";
            // 
            // btnStopScan
            // 
            this.btnStopScan.Enabled = false;
            this.btnStopScan.Location = new System.Drawing.Point(332, 44);
            this.btnStopScan.Name = "btnStopScan";
            this.btnStopScan.Size = new System.Drawing.Size(75, 23);
            this.btnStopScan.TabIndex = 5;
            this.btnStopScan.Text = "Stop Scan";
            this.btnStopScan.UseVisualStyleBackColor = true;
            this.btnStopScan.Click += new System.EventHandler(this.btnStopScan_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // bgwScan
            // 
            this.bgwScan.WorkerSupportsCancellation = true;
            this.bgwScan.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwScan_DoWork);
            this.bgwScan.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwScan_RunWorkerCompleted);
            // 
            // lblMs
            // 
            this.lblMs.AutoSize = true;
            this.lblMs.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMs.Location = new System.Drawing.Point(389, 16);
            this.lblMs.Name = "lblMs";
            this.lblMs.Size = new System.Drawing.Size(20, 13);
            this.lblMs.TabIndex = 27;
            this.lblMs.Text = "ms";
            // 
            // lblInterval
            // 
            this.lblInterval.AutoSize = true;
            this.lblInterval.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblInterval.Location = new System.Drawing.Point(288, 16);
            this.lblInterval.Name = "lblInterval";
            this.lblInterval.Size = new System.Drawing.Size(49, 13);
            this.lblInterval.TabIndex = 26;
            this.lblInterval.Text = "Interval:";
            // 
            // lblRespondDelayMs
            // 
            this.lblRespondDelayMs.AutoSize = true;
            this.lblRespondDelayMs.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRespondDelayMs.Location = new System.Drawing.Point(150, 49);
            this.lblRespondDelayMs.Name = "lblRespondDelayMs";
            this.lblRespondDelayMs.Size = new System.Drawing.Size(20, 13);
            this.lblRespondDelayMs.TabIndex = 32;
            this.lblRespondDelayMs.Text = "ms";
            // 
            // lblRespondDelay
            // 
            this.lblRespondDelay.AutoSize = true;
            this.lblRespondDelay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRespondDelay.Location = new System.Drawing.Point(12, 49);
            this.lblRespondDelay.Name = "lblRespondDelay";
            this.lblRespondDelay.Size = new System.Drawing.Size(91, 13);
            this.lblRespondDelay.TabIndex = 31;
            this.lblRespondDelay.Text = "Respond Delay：";
            // 
            // nudRespondDelay
            // 
            this.nudRespondDelay.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::EvaluatorRJ45Demo.Properties.Settings.Default, "RespondDelay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudRespondDelay.Location = new System.Drawing.Point(100, 45);
            this.nudRespondDelay.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.nudRespondDelay.Name = "nudRespondDelay";
            this.nudRespondDelay.Size = new System.Drawing.Size(49, 20);
            this.nudRespondDelay.TabIndex = 3;
            this.nudRespondDelay.Value = global::EvaluatorRJ45Demo.Properties.Settings.Default.RespondDelay;
            // 
            // nudInterval
            // 
            this.nudInterval.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::EvaluatorRJ45Demo.Properties.Settings.Default, "Interval", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudInterval.Location = new System.Drawing.Point(339, 12);
            this.nudInterval.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudInterval.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudInterval.Name = "nudInterval";
            this.nudInterval.Size = new System.Drawing.Size(49, 20);
            this.nudInterval.TabIndex = 2;
            this.nudInterval.Value = global::EvaluatorRJ45Demo.Properties.Settings.Default.Interval;
            // 
            // nudAddress
            // 
            this.nudAddress.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::EvaluatorRJ45Demo.Properties.Settings.Default, "EvlAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.nudAddress.Location = new System.Drawing.Point(217, 12);
            this.nudAddress.Maximum = new decimal(new int[] {
            998,
            0,
            0,
            0});
            this.nudAddress.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAddress.Name = "nudAddress";
            this.nudAddress.Size = new System.Drawing.Size(42, 20);
            this.nudAddress.TabIndex = 1;
            this.nudAddress.Value = global::EvaluatorRJ45Demo.Properties.Settings.Default.EvlAddress;
            // 
            // cboSerialPort
            // 
            this.cboSerialPort.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::EvaluatorRJ45Demo.Properties.Settings.Default, "SerialPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cboSerialPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSerialPort.FormattingEnabled = true;
            this.cboSerialPort.Location = new System.Drawing.Point(75, 12);
            this.cboSerialPort.Name = "cboSerialPort";
            this.cboSerialPort.Size = new System.Drawing.Size(62, 21);
            this.cboSerialPort.Sorted = true;
            this.cboSerialPort.TabIndex = 0;
            this.cboSerialPort.Text = global::EvaluatorRJ45Demo.Properties.Settings.Default.SerialPort;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 320);
            this.Controls.Add(this.lblRespondDelayMs);
            this.Controls.Add(this.nudRespondDelay);
            this.Controls.Add(this.lblRespondDelay);
            this.Controls.Add(this.lblMs);
            this.Controls.Add(this.nudInterval);
            this.Controls.Add(this.lblInterval);
            this.Controls.Add(this.btnStopScan);
            this.Controls.Add(this.nudAddress);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.btnStartScan);
            this.Controls.Add(this.pnlActions);
            this.Controls.Add(this.cboSerialPort);
            this.Controls.Add(this.lblSerialPort);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PJ103 RJ45 Evaluator Test";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.gbVoice.ResumeLayout(false);
            this.gbVoice.PerformLayout();
            this.pnlActions.ResumeLayout(false);
            this.pnlActions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHandleResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStar)).EndInit();
            this.gbNewAddress.ResumeLayout(false);
            this.gbNewAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNewAddress)).EndInit();
            this.gbKey.ResumeLayout(false);
            this.gbKey.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRespondDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAddress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cboSerialPort;
        private System.Windows.Forms.Label lblSerialPort;
        private System.Windows.Forms.GroupBox gbVoice;
        private System.Windows.Forms.Panel pnlActions;
        private System.Windows.Forms.GroupBox gbKey;
        private System.Windows.Forms.Button btnStartScan;
        private System.Windows.Forms.GroupBox gbNewAddress;
        private System.Windows.Forms.NumericUpDown nudAddress;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.NumericUpDown nudStar;
        private System.Windows.Forms.Label lblStar;
        private System.Windows.Forms.Button btnStopScan;
        private System.Windows.Forms.NumericUpDown nudHandleResult;
        private System.Windows.Forms.Label lblHandleResult;
        private System.Windows.Forms.TextBox tbState;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Button btnPlay;
        private System.Windows.Forms.ComboBox cboVoiceType;
        private System.Windows.Forms.Label lblVoiceType;
        private System.Windows.Forms.ComboBox cboVoiceLang;
        private System.Windows.Forms.Label lblVoiceLang;
        private System.Windows.Forms.Button btnSetNewAddress;
        private System.Windows.Forms.NumericUpDown nudNewAddress;
        private System.Windows.Forms.Label lblNewAddress;
        private System.Windows.Forms.TextBox tbPressedKey;
        private System.Windows.Forms.Label lblPressedKey;
        private System.Windows.Forms.Button btnStartPress;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.ComponentModel.BackgroundWorker bgwScan;
        private System.Windows.Forms.Label lblMs;
        private System.Windows.Forms.NumericUpDown nudInterval;
        private System.Windows.Forms.Label lblInterval;
        private System.Windows.Forms.Label lblRespondDelayMs;
        private System.Windows.Forms.NumericUpDown nudRespondDelay;
        private System.Windows.Forms.Label lblRespondDelay;
    }
}
