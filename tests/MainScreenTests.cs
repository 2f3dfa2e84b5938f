/*
 * Checks the main screen: that loading it marks screen 1 and fills the port setting lists, and
 * that text and hex typed into the send box reach a device and come back in the receive box.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VSM_Manager.Tests
{
    public class MainScreenTests
    {
        [Fact]
        public void LoadFillsThePortSettingBoxes()
        {
            using (frmMain form = new frmMain())
            {
                form.Show();
                // Pumps pending messages so the form's start-up work is done before the lists are
                // read.
                Application.DoEvents();

                Assert.Equal(1, Global.ScreenNum);
                Assert.Equal(new object[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" },
                             Ui.Find<ComboBox>(form, "cboBaudRate").Items.Cast<object>());
                Assert.Equal(new object[] { "None", "Odd", "Even", "Mark", "Space" }, Ui.Find<ComboBox>(form, "cboParity").Items.Cast<object>());
                Assert.Equal(new object[] { "1", "1.5", "2" }, Ui.Find<ComboBox>(form, "cboStopBits").Items.Cast<object>());
                Assert.Equal(new object[] { "8", "7", "6", "5" }, Ui.Find<ComboBox>(form, "cboDataBits").Items.Cast<object>());
            }
        }

        [Fact]
        public void SendsTextAndHexAndShowsTheEcho()
        {
            Global.RxDataDelayNum = 0;
            using (Device device = new Device())
            using (frmMain form = new frmMain())
            {
                form.Show();
                Application.DoEvents();
                RichTextBox received = Ui.Find<RichTextBox>(form, "rtbReceive");

                // cboPort is not a drop-down list, so any device path can be typed into it.
                Ui.Find<ComboBox>(form, "cboPort").Text = device.PortPath;
                Ui.Find<Button>(form, "btnOpen").PerformClick();
                Ui.Find<CheckBox>(form, "chkCR").Checked = true;
                Ui.Find<TextBox>(form, "txtBoxSend").Text = "hello";
                Ui.Find<Button>(form, "btnSend").PerformClick();
                // The CR box adds a carriage return after the text, which the device echoes along
                // with it.
                Assert.True(Ui.WaitFor(() => received.Text == "hello\r"), received.Text);

                // Cleared so the next check sees only the hex reply.
                received.Clear();
                Ui.Find<RadioButton>(form, "rdoHex").Checked = true;
                Ui.Find<TextBox>(form, "txtBoxSend").Text = "0a 1B ff";
                Ui.Find<Button>(form, "btnSend").PerformClick();
                // In hex mode the echo shows as upper-case pairs, each followed by a space.
                Assert.True(Ui.WaitFor(() => received.Text == "0A 1B FF "), received.Text);
                // Closed while the device still runs: the outer using disposes the device after
                // the form.
                form.Close();
            }
        }
    }
}
