using System;
using System.IO;
using System.Windows.Forms;

namespace VSM_Manager
{
    public partial class frmMain : Form
    {
        const string     DbFileName        = "VSMConfig.db";

        COMPort          comPort           = new COMPort();

        public frmMain()
        {
            InitializeComponent();

            comPort.ReceivedSerialData += new ReceivedDataHandler(comPort_ReceivedSerialData);
        }

        //
        // Event Methods
        //
#region Events
        private void frmMain_Load(object sender, EventArgs e)
        {
            Global.ScreenNum = 1;

            // Fill the port setting boxes and choose 9600/None/1/8
            comPort.SetPort(cboPort);
            comPort.SetBaudRate(cboBaudRate);
            comPort.SetParity(cboParity);
            comPort.SetStopBits(cboStopBits);
            comPort.SetDataBits(cboDataBits);

            cboBaudRate.Text = "9600";
            cboParity.Text   = "None";
            cboStopBits.Text = "1";
            cboDataBits.Text = "8";
            cboRxDelay.SelectedIndex = 0;

            // A missing database file is reported once here; the flag keeps the custom button
            // dialog's own error boxes quiet after that.
            if (!File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DbFileName)))
            {
                Global.DbFileErrorFlag = true;
                MessageBox.Show("DataBase file " + DbFileName + " is missing", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            comPort.ClosePort();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            comPort.PortName = cboPort.Text;
            comPort.BaudRate = cboBaudRate.Text;
            comPort.Parity   = cboParity.Text;
            comPort.StopBits = cboStopBits.Text;
            comPort.DataBits = cboDataBits.Text;

            comPort.OpenPort();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            comPort.ClosePort();
        }

        /// <summary>
        /// Copy the transmission type, FRAM and Rx delay choices to COMPort and Global
        /// </summary>
        private void Settings_Changed(object sender, EventArgs e)
        {
            comPort.CurrentTransmissionType = rdoHex.Checked ? COMPort.TransmissionType.Hex : COMPort.TransmissionType.Text;
            Global.FRAM_present_flag        = chkFRAM.Checked;
            Global.RxDataDelayNum           = cboRxDelay.SelectedIndex;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            comPort.WriteData(txtBoxSend.Text, chkCR.Checked);
        }

        /// <summary>
        /// Called by COMPort off the UI thread; RxData is read now, before the next receive
        /// replaces it.
        /// </summary>
        private void comPort_ReceivedSerialData()
        {
            string data = comPort.RxData;

            rtbReceive.BeginInvoke(new MethodInvoker(delegate { rtbReceive.AppendText(data); }));
        }

        private void btnCustomButton_Click(object sender, EventArgs e)
        {
            using (frmCustomBtn dlg = new frmCustomBtn())
            {
                dlg.ShowDialog(this);
            }
        }
#endregion
    }
}
