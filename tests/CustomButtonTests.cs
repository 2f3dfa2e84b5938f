/*
 * Tests the custom button dialog and vsmDA against a SQLite database in a fresh temp folder,
 * holding either a copy of VSMConfig.db from the build output or nothing. The constructor points
 * DataDirectory at that folder and Dispose deletes it, so no test sees another's edits. Choose
 * opens the dialog on one button, and Row reads that button's stored row back for the assertions.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace VSM_Manager.Tests
{
    // Each test works on its own copy of the shipped database, or on an empty folder
    public class CustomButtonTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "vsm-" + Guid.NewGuid().ToString("N"));

        public CustomButtonTests()
        {
            Directory.CreateDirectory(dir);
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            // Global is static and outlives a test, so the flag is cleared for each one.
            Global.DbFileErrorFlag = false;
        }

        public void Dispose()
        {
            // DataDirectory is cleared before its folder is deleted.
            AppDomain.CurrentDomain.SetData("DataDirectory", null);
            Directory.Delete(dir, true);
        }

        static frmCustomBtn Choose(string button)
        {
            frmCustomBtn dialog = new frmCustomBtn();
            dialog.Show();
            Ui.Find<ComboBox>(dialog, "cboVSMButton").SelectedItem = button;
            return dialog;
        }

        static DataRow Row(string button)
        {
            // Rows[0] throws if the button has no row, and with no database the Select itself
            // throws.
            return new vsmDA().Select("Select * from CustomButton Where Button_Num = '" + button + "'", "CustomButton").Tables["CustomButton"].Rows[0];
        }

        [Fact]
        public void OkSavesTheButtonAndCancelSavesNothing()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VSMConfig.db"), Path.Combine(dir, "VSMConfig.db"));
            string image = Path.Combine(dir, "start.png");
            // A real 16 by 16 PNG, so the dialog has an image file it can load as a preview.
            using (Bitmap bitmap = new Bitmap(16, 16))
                bitmap.Save(image, ImageFormat.Png);

            using (frmCustomBtn dialog = Choose("3"))
            {
                dialog.CustomButtonName  = "Start";
                dialog.CustomButtonImage = image;
                Ui.Find<Button>(dialog, "btnOK").PerformClick();
            }
            // OK stores the name and the image path exactly as given.
            Assert.Equal("Start", Row("3")["Button_Name"]);
            Assert.Equal(image, Row("3")["Button_Image"]);

            using (frmCustomBtn dialog = Choose("3"))
            {
                // Choosing the button again loads its saved values back into the dialog.
                Assert.Equal("Start", dialog.CustomButtonName);
                Assert.Equal(image, dialog.CustomButtonImage);
                Assert.NotNull(Ui.Find<PictureBox>(dialog, "picboxVSM").Image);

                // Button 4 has no image: its fields and the preview are empty
                Ui.Find<ComboBox>(dialog, "cboVSMButton").SelectedItem = "4";
                Assert.Equal("", dialog.CustomButtonName);
                Assert.Null(Ui.Find<PictureBox>(dialog, "picboxVSM").Image);

                dialog.CustomButtonName = "Stop";
                // Cancel must drop the unsaved "Stop", leaving button 4's name empty.
                Ui.Find<Button>(dialog, "btnCancel").PerformClick();
            }
            Assert.Equal("", Row("4")["Button_Name"]);
        }

        [Fact]
        public void MissingDatabaseIsAnErrorAndTheFlaggedDialogStaysQuiet()
        {
            // With no database file in the folder, both reading and updating fail.
            Assert.ThrowsAny<Exception>(() => Row("3"));
            Assert.ThrowsAny<Exception>(() => new vsmDA().Update("Update CustomButton Set Button_Name = 'x'"));

            Global.DbFileErrorFlag = true;
            using (frmCustomBtn dialog = Choose("3"))
            {
                dialog.CustomButtonName = "Start";
                Ui.Find<Button>(dialog, "btnOK").PerformClick();
            }
            // The folder must still be empty, so the flagged dialog's OK created no database file.
            Assert.Empty(Directory.GetFiles(dir));
        }
    }
}
