/*
 * Lets the user pick one of 16 input buttons and edit the name and image path stored for it in a
 * database table. Picking a number in the combo box loads that button's row into the two text
 * boxes and loads the image into a preview box. Browse fills the image path from a file dialog. OK
 * writes both fields back for the chosen number. While the dialog is open, a timer started on load
 * copies the typed name onto a sample button once per second, and OK or Cancel stops it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace VSM_Manager
{
    public partial class frmCustomBtn : Form
    {
        /// <summary>
        /// Table and column names used to build the SQL strings below.
        /// </summary>
        const string     CustomButtonTable = "CustomButton";
        const string     InputButton       = "Button_Num";

        const string     ButtonName        = "Button_Name";
        const string     ButtonImage       = "Button_Image";

        /// <summary>
        /// Data-access object that both the lookup and the save go through.
        /// </summary>
        vsmDA            CusBtn            = new vsmDA();

        public frmCustomBtn()
        {
            InitializeComponent();
        }

        //
        // Properties
        //
        public string CustomButton
        {
            // The combo text is the button number that every Where clause matches on.
            get { return cboVSMButton.Text; }
            set { cboVSMButton.Text = value; }
        }

        public string CustomButtonName
        {
            get { return txtBoxVSMBtnText.Text; }
            set { txtBoxVSMBtnText.Text = value; }
        }

        public string CustomButtonImage
        {
            get { return txtBoxVSMBtnImage.Text; }
            set { txtBoxVSMBtnImage.Text = value; }
        }

        //
        // Event Methods
        //
#region Events
        private void frmCustomBtn_Load(object sender, EventArgs e)
        {
            // The timer's 1000 ms Tick keeps btnVSM's caption in step with the name box until OK
            // or Cancel turns it off.
            tmrCustomButton.Enabled = true;
        }

        private void cboVSMButton_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Update text box control
            try
            {
                // Single quotes are doubled so the value stays inside the SQL literal, e.g. O'K
                // becomes 'O''K'.
                string SQLString = "Select * from CustomButton Where " + InputButton + " = '" + cboVSMButton.Text.Replace("'", "''") + "'";
                DataSet ds   = CusBtn.Select(SQLString, CustomButtonTable);

                // If several rows match, the last one's values remain. If none match, the text
                // boxes keep whatever they held before.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    txtBoxVSMBtnText.Text     = dr[ButtonName].ToString();
                    txtBoxVSMBtnImage.Text    = dr[ButtonImage].ToString();
                }
            }
            catch (Exception)
            {
                // The error box appears only when Global.DbFileErrorFlag is false.
                if (!(Global.DbFileErrorFlag))
                    MessageBox.Show("Error reading DataBase file", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The shown image is released, and an empty image path means no image is assigned,
            // so the preview is cleared rather than treated as a load error.
            Image oldImage = picboxVSM.Image;
            // The picture box is cleared before the old image is disposed, so it never shows a
            // disposed image.
            picboxVSM.Image = null;
            if (oldImage != null)
                oldImage.Dispose();
            if (txtBoxVSMBtnImage.Text.Length > 0)
            {                
                try
                {
                    picboxVSM.Image = Image.FromFile(txtBoxVSMBtnImage.Text);
                }
                catch (Exception)
                {
                    MessageBox.Show("Error openning an image file", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            tmrCustomButton.Enabled = false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            tmrCustomButton.Enabled = false;

            // Update DataBase
            try
            {
                // Save setting to database
                string SQLString = "Update " + CustomButtonTable + " Set " +
                                   ButtonName  + " = '" + txtBoxVSMBtnText.Text.Replace("'", "''")      +
                                   "' , " + ButtonImage + " = '" + txtBoxVSMBtnImage.Text.Replace("'", "''")     +
                                   "'  Where " + InputButton + " = '" + cboVSMButton.Text.Replace("'", "''") + "'";
                // With no button number chosen, nothing is saved.
                if (cboVSMButton.Text != "")
                    CusBtn.Update(SQLString);
            }
            catch (Exception)
            {
                if (!(Global.DbFileErrorFlag))
                    MessageBox.Show("Error updating DataBase file", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog fdlg = new OpenFileDialog();

            fdlg.Filter = "Image Files(*gif;*.jpg;*.jpeg;*.bmp;*.wmf;*png)|*gif;*.jpg;*.jpeg;*.bmp;*.wmf;*png";

            if (fdlg.ShowDialog() == DialogResult.OK)
            {
                txtBoxVSMBtnImage.Text = fdlg.FileName;

                try
                {
                    // The old image is disposed only after the new one loads, so a failed load
                    // leaves the current preview in place.
                    Image oldImage = picboxVSM.Image;
                    picboxVSM.Image = Image.FromFile(txtBoxVSMBtnImage.Text);
                    if (oldImage != null)
                        oldImage.Dispose();
                }
                catch (Exception)
                {
                    MessageBox.Show("Error openning file", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            // The dialog is disposed whether it was confirmed or cancelled.
            fdlg.Dispose();
        }
        /// <summary>
        /// Change input button text
        /// </summary>
        private void tmrCustomButton_Tick(object sender, EventArgs e)
        {
            // Set text
            btnVSM.Text = txtBoxVSMBtnText.Text;
        }
        /// <summary>
        /// Draw a border line
        /// </summary>
        private void grpboxCustomButton_Paint(object sender, PaintEventArgs e)
        {
            // Drawing border
            Graphics g = grpboxCustomButton.CreateGraphics();
            Pen p = new Pen(Color.LightGray, 1);
            // These two lines form an L that frames the preview area: one runs across at y=75 from
            // x=322 to 400, the other runs down at x=322 from y=7 to 75.
            g.DrawLine(p, 322, 75, 400, 75);
            g.DrawLine(p, 322, 7 , 322, 75);
            p.Dispose();
            g.Dispose();
        }
        #endregion
    }
}
