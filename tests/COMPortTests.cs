/*
 * Drives COMPort against a device process reached through a file path: each test writes text or
 * hex digits, waits for the device to echo them, and checks what arrives through the main screen's
 * handler. Replies are collected in a StringBuilder with "|" after each RxData, so a test can
 * compare either the text alone or how it was split into deliveries. The Global values are set
 * before each send because they choose how hex goes out and how long a reply is gathered.
 */
using System;
using System.Text;
using Xunit;

namespace VSM_Manager.Tests
{
    public class COMPortTests
    {
        // Opens a COMPort on the device with every RxData it hands to the main screen's handler
        // appended to received
        static COMPort Open(Device device, string stopBits, StringBuilder received)
        {
            // Screen 1 routes RxDataReady to ReceivedSerialData, the handler attached two lines
            // down.
            Global.ScreenNum = 1;
            COMPort port = new COMPort("9600", "None", stopBits, "8", device.PortPath, null);
            // Appends here and reads in Text share the builder's lock, since the handler may run
            // off the test thread.
            port.ReceivedSerialData += delegate { lock (received) received.Append(port.RxData + "|"); };
            Assert.True(port.OpenPort());
            return port;
        }

        static string Text(StringBuilder received)
        {
            lock (received) return received.ToString();
        }

        [Fact]
        public void HexDigitsAndBytesConvertBothWays()
        {
            COMPort port = new COMPort();

            // Spaces are skipped and either letter case parses.
            Assert.Equal(new byte[] { 0x0A, 0x1B, 0xFF }, port.HexToByte("0a 1B ff"));
            // Output is upper case with a space after every byte, so three bytes give nine
            // characters.
            Assert.Equal("0A 1B FF ", port.ByteToHex(new byte[] { 0x0A, 0x1B, 0xFF }));
            Assert.Throws<FormatException>(() => port.HexToByte("0g"));
            // A lone trailing digit is rejected, just as the non-hex "g" is.
            Assert.Throws<FormatException>(() => port.HexToByte("0a 1"));
        }

        [Fact]
        public void RxDataReadyCallsOnlyTheCurrentScreensHandler()
        {
            COMPort port = new COMPort();
            string called = "";
            port.ReceivedSerialData += delegate { called += "main "; };
            port.PresetReceivedData += delegate { called += "preset "; };

            Global.ScreenNum = 2;
            port.RxDataReady();
            Global.ScreenNum = 1;
            port.RxDataReady();

            // Each call reaches only the handler of the screen set just before it, in that order.
            Assert.Equal("preset main ", called);
        }

        // Sends hex digits to a new device and returns each reply that came back, "|" after each
        static string SendHex(string digits)
        {
            StringBuilder received = new StringBuilder();
            using (Device device = new Device())
            {
                COMPort port = Open(device, "1", received);
                port.CurrentTransmissionType = COMPort.TransmissionType.Hex;

                port.WriteData(digits, false);

                // Worked example: "0a 1B ff 30" has 11 characters and its echo "0A 1B FF 30 " has
                // 12, hence digits.Length + 1 once the separators are removed.
                Ui.WaitFor(() => Text(received).Replace("|", "").Length == digits.Length + 1);
                port.ClosePort();
            }
            return Text(received);
        }

        [Fact]
        public void HexReachesTheDeviceInOneWriteAndByteByByte()
        {
            Global.RxDataDelayNum = 0;
            foreach (bool fram in new bool[] { true, false })
            {
                Global.FRAM_present_flag = fram;
                // The separators are dropped because the echo may arrive split over several
                // deliveries.
                Assert.Equal("0A 1B FF 30 ", SendHex("0a 1B ff 30").Replace("|", ""));
            }
        }

        [Fact]
        public void MediumAndLongDelaysCollectAWholeReply()
        {
            Global.FRAM_present_flag = false;   // 15 ms between the bytes
            foreach (int delay in new int[] { 1, 2 })
            {
                Global.RxDataDelayNum = delay;
                // Here the separators are kept: one "|" at the very end means the whole six-byte
                // reply came as a single RxData.
                Assert.Equal("01 02 03 04 05 06 |", SendHex("01 02 03 04 05 06"));
            }
        }

        [Fact]
        public void OpensWithStopBitsOnePointFiveAndAgainAfterClose()
        {
            Global.RxDataDelayNum = 0;
            StringBuilder received = new StringBuilder();
            using (Device device = new Device())
            {
                COMPort port = Open(device, "1.5", received);
                Assert.True(port.ClosePort());
                // Reopening the same object after ClosePort must succeed and still deliver data.
                Assert.True(port.OpenPort());

                port.CurrentTransmissionType = COMPort.TransmissionType.Text;
                port.WriteData("again", false);

                Assert.True(Ui.WaitFor(() => Text(received) == "again|"), Text(received));
                port.ClosePort();
            }
        }
    }
}
