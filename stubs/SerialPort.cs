// Stand-in for System.IO.Ports.SerialPort, compiled into the program only off Windows.
// Why: Mono's SerialPort cannot open a pseudo-terminal (its DTR/RTS ioctl fails) and never raises
// DataReceived, so no serial job could run here. This one holds only the members COMPort calls:
// it opens the device file with libc calls and, as .NET does, raises DataReceived off the UI
// thread (here a background thread) when bytes wait. The line settings are kept, not applied.
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace System.IO.Ports
{
    public class SerialPort
    {
        const int O_RDWR   = 2;
        const int O_NOCTTY = 0x100;
        const int FIONREAD = 0x541B;

        [DllImport("libc", SetLastError = true)]
        static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)]
        static extern int close(int fd);
        [DllImport("libc", SetLastError = true)]
        static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)]
        static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)]
        static extern int ioctl(int fd, IntPtr request, out int count);

        int    fd = -1;
        Thread watcher;

        public event SerialDataReceivedEventHandler DataReceived;

        public string   PortName { get; set; }
        public int      BaudRate { get; set; }
        public int      DataBits { get; set; }
        public StopBits StopBits { get; set; }
        public Parity   Parity   { get; set; }

        public bool IsOpen
        {
            get { return fd >= 0; }
        }

        public int BytesToRead
        {
            get { return Waiting(fd); }
        }

        public static string[] GetPortNames()
        {
            List<string> names = new List<string>();
            foreach (string pattern in new string[] { "ttyS*", "ttyUSB*", "ttyACM*" })
                names.AddRange(Directory.GetFiles("/dev", pattern));
            return names.ToArray();
        }

        public void Open()
        {
            int handle = open(PortName, O_RDWR | O_NOCTTY);
            if (handle < 0)
                throw new IOException("Cannot open " + PortName + " (errno " + Marshal.GetLastWin32Error() + ")");

            fd = handle;
            watcher = new Thread(Watch);
            watcher.IsBackground = true;
            watcher.Start();
        }

        public void Close()
        {
            int handle = fd;
            fd = -1;
            if (Thread.CurrentThread != watcher)
                watcher.Join();
            close(handle);
        }

        public void Write(string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            Write(bytes, 0, bytes.Length);
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            byte[] bytes = new byte[count];
            Array.Copy(buffer, offset, bytes, 0, count);
            if ((long)write(fd, bytes, (IntPtr)count) != count)
                throw new IOException("Write to " + PortName + " failed (errno " + Marshal.GetLastWin32Error() + ")");
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            byte[] bytes = new byte[count];
            int n = (int)read(fd, bytes, (IntPtr)count);
            if (n < 0)
                throw new IOException("Read from " + PortName + " failed (errno " + Marshal.GetLastWin32Error() + ")");
            Array.Copy(bytes, 0, buffer, offset, n);
            return n;
        }

        public string ReadExisting()
        {
            byte[] bytes = new byte[BytesToRead];
            int n = Read(bytes, 0, bytes.Length);
            return Encoding.ASCII.GetString(bytes, 0, n);
        }

        static int Waiting(int handle)
        {
            int count;
            if (ioctl(handle, (IntPtr)FIONREAD, out count) < 0)
                throw new IOException("The port is not open");
            return count;
        }

        // Raises DataReceived once for each arrival: whenever more bytes wait than the last
        // handler left unread. The args are null; .NET gives no public way to make them.
        void Watch()
        {
            int handle = fd;
            int left   = 0;
            while (fd == handle)
            {
                int count = Waiting(handle);
                SerialDataReceivedEventHandler handler = DataReceived;
                if (count > left && handler != null)
                {
                    handler(this, null);
                    count = fd == handle ? Waiting(handle) : 0;
                }
                left = count;
                Thread.Sleep(5);
            }
        }
    }
}
