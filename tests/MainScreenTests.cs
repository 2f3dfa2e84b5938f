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
                Application.DoEvents();

                Assert.Equal(1, Global.ScreenNum);
                Assert.Equal(new object[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" },
                             Ui.Find<ComboBox>(form, "cboBaudRate").Items.Cast<object>());
                Assert.Equal(new object[] { "None", "Odd", "Even", "Mark", "Space" }, Ui.Find<ComboBox>(form, "cboParity").Items.Cast<object>());
                Assert.Equal(new object[] { "1", "1.5", "2" }, Ui.Find<ComboBox>(form, "cboStopBits").Items.Cast<object>());
                Assert.Equal(new object[] { "8", "7", "6", "5" }, Ui.Find<ComboBox>(form, "cboDataBits").Items.Cast<object>());
            }
        }
    }
}
