namespace VSM_Manager
{
    partial class frmCustomBtn
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpboxCustomButton;
        private System.Windows.Forms.Button btnVSM;
        private System.Windows.Forms.TextBox txtBoxVSMBtnImage;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtBoxVSMBtnText;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboVSMButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Timer tmrCustomButton;
        private System.Windows.Forms.PictureBox picboxVSM;
        
        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpboxCustomButton = new System.Windows.Forms.GroupBox();
            this.picboxVSM = new System.Windows.Forms.PictureBox();
            this.btnVSM = new System.Windows.Forms.Button();
            this.txtBoxVSMBtnImage = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBoxVSMBtnText = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboVSMButton = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.tmrCustomButton = new System.Windows.Forms.Timer(this.components);
            this.grpboxCustomButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxVSM)).BeginInit();
            this.SuspendLayout();
            // 
            // grpboxCustomButton
            // 
            this.grpboxCustomButton.Controls.Add(this.picboxVSM);
            this.grpboxCustomButton.Controls.Add(this.btnVSM);
            this.grpboxCustomButton.Controls.Add(this.txtBoxVSMBtnImage);
            this.grpboxCustomButton.Controls.Add(this.btnBrowse);
            this.grpboxCustomButton.Controls.Add(this.label3);
            this.grpboxCustomButton.Controls.Add(this.txtBoxVSMBtnText);
            this.grpboxCustomButton.Controls.Add(this.label2);
            this.grpboxCustomButton.Controls.Add(this.cboVSMButton);
            this.grpboxCustomButton.Controls.Add(this.label1);
            this.grpboxCustomButton.Location = new System.Drawing.Point(10, 12);
            this.grpboxCustomButton.Name = "grpboxCustomButton";
            this.grpboxCustomButton.Size = new System.Drawing.Size(403, 126);
            this.grpboxCustomButton.TabIndex = 8;
            this.grpboxCustomButton.TabStop = false;
            this.grpboxCustomButton.Text = "VSM Custom Input Button";
            this.grpboxCustomButton.Paint += new System.Windows.Forms.PaintEventHandler(this.grpboxCustomButton_Paint);
            // 
            // picboxVSM
            // 
            this.picboxVSM.Location = new System.Drawing.Point(339, 11);
            this.picboxVSM.Name = "picboxVSM";
            this.picboxVSM.Size = new System.Drawing.Size(48, 18);
            this.picboxVSM.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picboxVSM.TabIndex = 11;
            this.picboxVSM.TabStop = false;
            // 
            // btnVSM
            // 
            this.btnVSM.BackColor = System.Drawing.SystemColors.Control;
            this.btnVSM.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVSM.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVSM.Location = new System.Drawing.Point(341, 31);
            this.btnVSM.Name = "btnVSM";
            this.btnVSM.Size = new System.Drawing.Size(44, 36);
            this.btnVSM.TabIndex = 2;
            this.btnVSM.UseVisualStyleBackColor = false;
            // 
            // txtBoxVSMBtnImage
            // 
            this.txtBoxVSMBtnImage.AcceptsReturn = true;
            this.txtBoxVSMBtnImage.Location = new System.Drawing.Point(103, 91);
            this.txtBoxVSMBtnImage.Name = "txtBoxVSMBtnImage";
            this.txtBoxVSMBtnImage.Size = new System.Drawing.Size(194, 20);
            this.txtBoxVSMBtnImage.TabIndex = 3;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowse.Location = new System.Drawing.Point(318, 89);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(67, 23);
            this.btnBrowse.TabIndex = 3;
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "Button\'s Image:";
            // 
            // txtBoxVSMBtnText
            // 
            this.txtBoxVSMBtnText.Location = new System.Drawing.Point(103, 61);
            this.txtBoxVSMBtnText.MaxLength = 8;
            this.txtBoxVSMBtnText.Name = "txtBoxVSMBtnText";
            this.txtBoxVSMBtnText.Size = new System.Drawing.Size(77, 20);
            this.txtBoxVSMBtnText.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "Button\'s Name:";
            // 
            // cboVSMButton
            // 
            this.cboVSMButton.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVSMButton.FormattingEnabled = true;
            this.cboVSMButton.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16"});
            this.cboVSMButton.Location = new System.Drawing.Point(103, 27);
            this.cboVSMButton.Name = "cboVSMButton";
            this.cboVSMButton.Size = new System.Drawing.Size(43, 23);
            this.cboVSMButton.TabIndex = 1;
            this.cboVSMButton.SelectedIndexChanged += new System.EventHandler(this.cboVSMButton_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Input Button:";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(328, 149);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(67, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(240, 149);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(67, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tmrCustomButton
            // 
            this.tmrCustomButton.Interval = 1000;
            this.tmrCustomButton.Tick += new System.EventHandler(this.tmrCustomButton_Tick);
            // 
            // frmCustomBtn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(425, 184);
            this.ControlBox = false;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpboxCustomButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCustomBtn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Custom Button";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmCustomBtn_Load);
            this.grpboxCustomButton.ResumeLayout(false);
            this.grpboxCustomButton.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picboxVSM)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
