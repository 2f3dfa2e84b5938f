using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The forms share Global and one display: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VSM_Manager.Tests
{
    static class Ui
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        // Pumps the message loop until done() holds or five seconds pass
        public static bool WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }
    }

    // The stand-in unit, stubs/vsm-device, on a temp path
    sealed class Device : IDisposable
    {
        public readonly string PortPath = Path.Combine(Path.GetTempPath(), "ttyVSM-" + Guid.NewGuid().ToString("N"));
        readonly Process process;

        public Device()
        {
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/vsm-device");
            process = Process.Start(new ProcessStartInfo("sh", script + " " + PortPath) { UseShellExecute = false });
            Assert.True(Ui.WaitFor(() => File.Exists(PortPath)), "the device stand-in did not start");
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            File.Delete(PortPath);
        }
    }
}
