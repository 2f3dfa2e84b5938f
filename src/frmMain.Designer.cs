namespace VSM_Manager
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.ComboBox cboPort;
        private System.Windows.Forms.Label lblBaudRate;
        private System.Windows.Forms.ComboBox cboBaudRate;
        private System.Windows.Forms.Label lblParity;
        private System.Windows.Forms.ComboBox cboParity;
        private System.Windows.Forms.Label lblStopBits;
        private System.Windows.Forms.ComboBox cboStopBits;
        private System.Windows.Forms.Label lblDataBits;
        private System.Windows.Forms.ComboBox cboDataBits;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.RadioButton rdoText;
        private System.Windows.Forms.RadioButton rdoHex;
        private System.Windows.Forms.CheckBox chkCR;
        private System.Windows.Forms.CheckBox chkFRAM;
        private System.Windows.Forms.Label lblRxDelay;
        private System.Windows.Forms.ComboBox cboRxDelay;
        private System.Windows.Forms.Button btnCustomButton;
        private System.Windows.Forms.TextBox txtBoxSend;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.RichTextBox rtbReceive;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPort = new System.Windows.Forms.Label();
            this.cboPort = new System.Windows.Forms.ComboBox();
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.cboBaudRate = new System.Windows.Forms.ComboBox();
            this.lblParity = new System.Windows.Forms.Label();
            this.cboParity = new System.Windows.Forms.ComboBox();
            this.lblStopBits = new System.Windows.Forms.Label();
            this.cboStopBits = new System.Windows.Forms.ComboBox();
            this.lblDataBits = new System.Windows.Forms.Label();
            this.cboDataBits = new System.Windows.Forms.ComboBox();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.rdoText = new System.Windows.Forms.RadioButton();
            this.rdoHex = new System.Windows.Forms.RadioButton();
            this.chkCR = new System.Windows.Forms.CheckBox();
            this.chkFRAM = new System.Windows.Forms.CheckBox();
            this.lblRxDelay = new System.Windows.Forms.Label();
            this.cboRxDelay = new System.Windows.Forms.ComboBox();
            this.btnCustomButton = new System.Windows.Forms.Button();
            this.txtBoxSend = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.rtbReceive = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(12, 15);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(70, 13);
            this.lblPort.TabIndex = 0;
            this.lblPort.Text = "Port:";
            // 
            // cboPort
            // 
            this.cboPort.FormattingEnabled = true;
            this.cboPort.Location = new System.Drawing.Point(90, 12);
            this.cboPort.Name = "cboPort";
            this.cboPort.Size = new System.Drawing.Size(110, 21);
            this.cboPort.TabIndex = 1;
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.AutoSize = true;
            this.lblBaudRate.Location = new System.Drawing.Point(12, 42);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Size = new System.Drawing.Size(70, 13);
            this.lblBaudRate.TabIndex = 2;
            this.lblBaudRate.Text = "Baud Rate:";
            // 
            // cboBaudRate
            // 
            this.cboBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBaudRate.FormattingEnabled = true;
            this.cboBaudRate.Location = new System.Drawing.Point(90, 39);
            this.cboBaudRate.Name = "cboBaudRate";
            this.cboBaudRate.Size = new System.Drawing.Size(110, 21);
            this.cboBaudRate.TabIndex = 3;
            // 
            // lblParity
            // 
            this.lblParity.AutoSize = true;
            this.lblParity.Location = new System.Drawing.Point(12, 69);
            this.lblParity.Name = "lblParity";
            this.lblParity.Size = new System.Drawing.Size(70, 13);
            this.lblParity.TabIndex = 4;
            this.lblParity.Text = "Parity:";
            // 
            // cboParity
            // 
            this.cboParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParity.FormattingEnabled = true;
            this.cboParity.Location = new System.Drawing.Point(90, 66);
            this.cboParity.Name = "cboParity";
            this.cboParity.Size = new System.Drawing.Size(110, 21);
            this.cboParity.TabIndex = 5;
            // 
            // lblStopBits
            // 
            this.lblStopBits.AutoSize = true;
            this.lblStopBits.Location = new System.Drawing.Point(12, 96);
            this.lblStopBits.Name = "lblStopBits";
            this.lblStopBits.Size = new System.Drawing.Size(70, 13);
            this.lblStopBits.TabIndex = 6;
            this.lblStopBits.Text = "Stop Bits:";
            // 
            // cboStopBits
            // 
            this.cboStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStopBits.FormattingEnabled = true;
            this.cboStopBits.Location = new System.Drawing.Point(90, 93);
            this.cboStopBits.Name = "cboStopBits";
            this.cboStopBits.Size = new System.Drawing.Size(110, 21);
            this.cboStopBits.TabIndex = 7;
            // 
            // lblDataBits
            // 
            this.lblDataBits.AutoSize = true;
            this.lblDataBits.Location = new System.Drawing.Point(12, 123);
            this.lblDataBits.Name = "lblDataBits";
            this.lblDataBits.Size = new System.Drawing.Size(70, 13);
            this.lblDataBits.TabIndex = 8;
            this.lblDataBits.Text = "Data Bits:";
            // 
            // cboDataBits
            // 
            this.cboDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDataBits.FormattingEnabled = true;
            this.cboDataBits.Location = new System.Drawing.Point(90, 120);
            this.cboDataBits.Name = "cboDataBits";
            this.cboDataBits.Size = new System.Drawing.Size(110, 21);
            this.cboDataBits.TabIndex = 9;
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(12, 150);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(75, 23);
            this.btnOpen.TabIndex = 10;
            this.btnOpen.Text = "Open";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(93, 150);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // rdoText
            // 
            this.rdoText.AutoSize = true;
            this.rdoText.Checked = true;
            this.rdoText.Location = new System.Drawing.Point(230, 12);
            this.rdoText.Name = "rdoText";
            this.rdoText.Size = new System.Drawing.Size(50, 17);
            this.rdoText.TabIndex = 12;
            this.rdoText.Text = "Text";
            this.rdoText.CheckedChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // rdoHex
            // 
            this.rdoHex.AutoSize = true;
            this.rdoHex.Location = new System.Drawing.Point(300, 12);
            this.rdoHex.Name = "rdoHex";
            this.rdoHex.Size = new System.Drawing.Size(50, 17);
            this.rdoHex.TabIndex = 13;
            this.rdoHex.Text = "Hex";
            this.rdoHex.CheckedChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // chkCR
            // 
            this.chkCR.AutoSize = true;
            this.chkCR.Location = new System.Drawing.Point(230, 41);
            this.chkCR.Name = "chkCR";
            this.chkCR.Size = new System.Drawing.Size(50, 17);
            this.chkCR.TabIndex = 14;
            this.chkCR.Text = "CR";
            this.chkCR.UseVisualStyleBackColor = true;
            // 
            // chkFRAM
            // 
            this.chkFRAM.AutoSize = true;
            this.chkFRAM.Location = new System.Drawing.Point(300, 41);
            this.chkFRAM.Name = "chkFRAM";
            this.chkFRAM.Size = new System.Drawing.Size(60, 17);
            this.chkFRAM.TabIndex = 15;
            this.chkFRAM.Text = "FRAM";
            this.chkFRAM.UseVisualStyleBackColor = true;
            this.chkFRAM.CheckedChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // lblRxDelay
            // 
            this.lblRxDelay.AutoSize = true;
            this.lblRxDelay.Location = new System.Drawing.Point(230, 69);
            this.lblRxDelay.Name = "lblRxDelay";
            this.lblRxDelay.Size = new System.Drawing.Size(60, 13);
            this.lblRxDelay.TabIndex = 16;
            this.lblRxDelay.Text = "Rx Delay:";
            // 
            // cboRxDelay
            // 
            this.cboRxDelay.Items.AddRange(new object[] {
            "Short",
            "Medium",
            "Long"});
            this.cboRxDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRxDelay.FormattingEnabled = true;
            this.cboRxDelay.Location = new System.Drawing.Point(300, 66);
            this.cboRxDelay.Name = "cboRxDelay";
            this.cboRxDelay.Size = new System.Drawing.Size(80, 21);
            this.cboRxDelay.TabIndex = 17;
            this.cboRxDelay.SelectedIndexChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // btnCustomButton
            // 
            this.btnCustomButton.Location = new System.Drawing.Point(230, 150);
            this.btnCustomButton.Name = "btnCustomButton";
            this.btnCustomButton.Size = new System.Drawing.Size(110, 23);
            this.btnCustomButton.TabIndex = 18;
            this.btnCustomButton.Text = "Custom Button...";
            this.btnCustomButton.UseVisualStyleBackColor = true;
            this.btnCustomButton.Click += new System.EventHandler(this.btnCustomButton_Click);
            // 
            // txtBoxSend
            // 
            this.txtBoxSend.Location = new System.Drawing.Point(12, 186);
            this.txtBoxSend.Name = "txtBoxSend";
            this.txtBoxSend.Size = new System.Drawing.Size(400, 20);
            this.txtBoxSend.TabIndex = 19;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(420, 184);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 20;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // rtbReceive
            // 
            this.rtbReceive.ReadOnly = true;
            this.rtbReceive.Location = new System.Drawing.Point(12, 215);
            this.rtbReceive.Name = "rtbReceive";
            this.rtbReceive.Size = new System.Drawing.Size(483, 150);
            this.rtbReceive.TabIndex = 21;
            this.rtbReceive.Text = "";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 377);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.cboPort);
            this.Controls.Add(this.lblBaudRate);
            this.Controls.Add(this.cboBaudRate);
            this.Controls.Add(this.lblParity);
            this.Controls.Add(this.cboParity);
            this.Controls.Add(this.lblStopBits);
            this.Controls.Add(this.cboStopBits);
            this.Controls.Add(this.lblDataBits);
            this.Controls.Add(this.cboDataBits);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.rdoText);
            this.Controls.Add(this.rdoHex);
            this.Controls.Add(this.chkCR);
            this.Controls.Add(this.chkFRAM);
            this.Controls.Add(this.lblRxDelay);
            this.Controls.Add(this.cboRxDelay);
            this.Controls.Add(this.btnCustomButton);
            this.Controls.Add(this.txtBoxSend);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.rtbReceive);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VSM Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
