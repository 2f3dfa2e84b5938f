using System;
using System.Text;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace VSM_Manager
{
    //define delegate for event handlers
    public delegate void ReceivedDataHandler();
    public delegate void PresetReceivedDataHandler();

    /// <summary>
    /// Wraps one SerialPort: holds its settings as strings until OpenPort parses them, fills
    /// setting combo boxes, writes text or hex, and hands received data to one of two handlers.
    /// </summary>
    class COMPort
    {
        /// <summary>
        /// Serial Port communication
        /// </summary>

        //
        // Properties
        //
        private string baud_rate     = string.Empty;
        private string parity        = string.Empty;
        private string stop_bits     = string.Empty;
        private string data_bits     = string.Empty;
        private string port_name     = string.Empty;

        SerialPort comPort           = new SerialPort();

        private TransmissionType trans_type;

        //
        // Delay
        //
        /// <summary>
        /// These values are compared with Global.RxDataDelayNum to choose how long
        /// comPort_DataReceived waits for more bytes before reading.
        /// </summary>
        const int Short_delay_m = 0;       // Short Delay
        const int Medium_delay_m = 1;      // Medium Delay
        const int Long_delay_m = 2;        // Long Delay

        //defines the handler that will get called every time new data is received
        private ReceivedDataHandler myEventHandler;
        private PresetReceivedDataHandler presetEventHandler;

        //define the event
        public event ReceivedDataHandler ReceivedSerialData
        {
            add
            {
                // Adding and removing handlers under a lock keeps the delegate chain consistent
                // when subscribers change from different threads.
                lock (this)
                {
                    myEventHandler += value;
                }
            }

            remove
            {
                lock (this)
                {
                    myEventHandler -= value;
                }
            }
        }

        public event PresetReceivedDataHandler PresetReceivedData
        {
            add
            {
                lock (this)
                {
                    presetEventHandler += value;
                }
            }

            remove
            {
                lock (this)
                {
                    presetEventHandler -= value;
                }
            }
        }

        //public stringS buffer
        public string RxData;

        public enum TransmissionType
        {
            Hex, 
            Text
        }

        //
        // Properties
        //
        #region Properties
        public string BaudRate
        {
            get
            {
                return baud_rate;
            }

            set
            {
                baud_rate = value;
            }
        }
        
        public string Parity
        {
            get
            {
                return parity;
            }

            set
            {
                parity = value;
            }
        }

        public string StopBits
        {
            get
            {
                return stop_bits;
            }
            set
            {
                stop_bits = value;
            }
        }

        public string DataBits
        {
            get
            {
                return data_bits;
            }

            set
            {
                data_bits = value;
            }
        }

        public string PortName
        {
            get
            {
                return port_name;
            }

            set
            {
                port_name = value;
            }
        }
        
        public TransmissionType CurrentTransmissionType
        {
            get { return trans_type; }
            set { trans_type = value; }
        }
        #endregion

        //
        // Method
        //
        #region Method
        //initializes class creating its own instance of the serial port
        public COMPort()
        {
            port_name    = String.Empty;
            baud_rate    = String.Empty;
            parity       = String.Empty;
            stop_bits    = String.Empty;
            data_bits    = String.Empty;

            comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);
        }

        /// <summary>
        /// The rich text box argument is not used; only the five settings are stored.
        /// </summary>
        public COMPort(string brate, 
                       string par, 
                       string sbits, 
                       string dbits, 
                       string pname,
                       System.Windows.Forms.RichTextBox rtb)
        {
            baud_rate    = brate;
            parity       = par;
            stop_bits    = sbits;
            data_bits    = dbits;
            port_name    = pname;

            comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);
        }

        /// <summary>
        /// Each setting method expects a ComboBox and casts without a check, so any other object
        /// throws InvalidCastException; items are appended, so calling twice lists each entry
        /// twice.
        /// </summary>
        public void SetPort(object obj)
        {
            //Set the com-port
            foreach (string s in SerialPort.GetPortNames())
            {
                // obj : ComboBox
                ((System.Windows.Forms.ComboBox)obj).Items.Add(s);
            }
        }

        public void SetBaudRate(object obj)
        {
            //Set com-port baud rate
            ((System.Windows.Forms.ComboBox)obj).Items.Add("1200");
            ((System.Windows.Forms.ComboBox)obj).Items.Add("2400");
            ((System.Windows.Forms.ComboBox)obj).Items.Add("4800");
            ((System.Windows.Forms.ComboBox)obj).Items.Add("9600");
            ((System.Windows.Forms.ComboBox)obj).Items.Add("19200");
            ((System.Windows.Forms.ComboBox)obj).Items.Add("38400");
            ((System.Windows.Forms.ComboBox)obj).Items.Add("57600");
            ((System.Windows.Forms.ComboBox)obj).Items.Add("115200");
        }

        /// <summary>
        /// Parity names come from the enum so they round-trip through Enum.Parse in OpenPort.
        /// </summary>
        public void SetParity(object obj)
        {
            //Set comport parity
            foreach (string s in Enum.GetNames(typeof(Parity)))
            {
                ((System.Windows.Forms.ComboBox)obj).Items.Add(s);
            }
        }

        /// <summary>
        /// These strings must parse as StopBits in OpenPort, which accepts "1" and "2" as numeric
        /// values and maps "1.5" to OnePointFive.
        /// </summary>
        public void SetStopBits(object obj)
        {
            //Stop bits
            ((System.Windows.Forms.ComboBox)obj).Items.Add("1");
            ((System.Windows.Forms.ComboBox)obj).Items.Add("1.5");
            ((System.Windows.Forms.ComboBox)obj).Items.Add("2");
        }

        public void SetDataBits(object obj)
        {
            //Data bits
            ((System.Windows.Forms.ComboBox)obj).Items.Add("8");
            ((System.Windows.Forms.ComboBox)obj).Items.Add("7");
            ((System.Windows.Forms.ComboBox)obj).Items.Add("6");
            ((System.Windows.Forms.ComboBox)obj).Items.Add("5");
        }

        public void WriteData(string msg, bool CarriageReturn)
        {
            switch (CurrentTransmissionType)
            {
                case TransmissionType.Text:
                    //First check if the port is open
                    //If its open, then send the data directly to the event handler
                    if (comPort.IsOpen)
                    {
                        if (CarriageReturn)
                        {
                            // Character 13 is a carriage return, appended only to this outgoing
                            // text.
                            msg += Char.ConvertFromUtf32(13);
                        }

                        comPort.Write(msg);
                    }
                    break;
                case TransmissionType.Hex:
                    try
                    {
                        //Convert the user's string of hex digits (file.txt) to a byte array
                        byte[] newMsg = HexToByte(msg);

                        //If the port is open, send the data to the event handler
                        //By default characters enter in the SerialPort stream as Hex format
                        if (comPort.IsOpen)
                        {
                            if (Global.FRAM_present_flag)
                            {
                                // With Global.FRAM_present_flag set, the whole frame goes out in
                                // one write; otherwise each byte is sent alone with a 15 ms pause,
                                // so 20 bytes take at least 300 ms.
                                comPort.Write(newMsg, 0, newMsg.Length);
                            }
                            else
                            {
                                for (int i = 0; i < newMsg.Length; i++)
                                {
                                    comPort.Write(newMsg, i, 1);
                                    Application.DoEvents();
                                    Thread.Sleep(15);
                                }
                            }
                        }
                    }
                    catch (FormatException err)
                    {
                        MessageBox.Show(err.Message, "Write Data to COM Port", MessageBoxButtons.OK);
                    }
                    break;
                // Only reached for a value outside the enum; unlike the other cases this one opens
                // the port itself before writing.
                default: // Send the user's text straight out the port
                    //First check if the port is open
                    //If its open, then send the data directly to the event handler
                    if (comPort.IsOpen == false)
                        comPort.Open();

                    comPort.Write(msg);
                    break;
            }
        }

        //method that will be called when theres data waiting in the buffer
        public void comPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            //determine the mode the user selected (binary/string)
            int initBytesToReadCount = comPort.BytesToRead;
            int bytesToReadCount     = initBytesToReadCount;
            int chkCount             = 0;
            int loopEnd;

            #region Check Rx Data Delay and Get Data in Buffer

            switch (Global.RxDataDelayNum)
            {
                // The wait cases block the thread that raised DataReceived while more bytes
                // arrive, so the read below collects as much of one reply as possible.
                case Short_delay_m:  // Short Delay (50msec)
                    Application.DoEvents();
                    Thread.Sleep(50);
                    break;
                case Medium_delay_m: // Medium Delay (150 msec)
                    loopEnd = 25;
                    do
                    {
                        Application.DoEvents();
                        Thread.Sleep(1);

                        // After 25 ms the byte count is checked; if it has not grown the wait
                        // ends, otherwise the limit moves to 150 ms and waiting goes on, capped at
                        // 250 checks (about 250 ms plus sleep overhead).
                        if (chkCount++ > loopEnd)
                        {
                            if (comPort.IsOpen)
                                bytesToReadCount = comPort.BytesToRead;
                            else
                                break;

                            if (initBytesToReadCount == bytesToReadCount)
                                break;
                            else
                            {
                                initBytesToReadCount = bytesToReadCount;
                                loopEnd = 150;
                            }
                        }
                    } while (chkCount < 250);

                    break;
                case Long_delay_m: // Long Delay (1sec)
                    loopEnd = 25;
                    do
                    {
                        Application.DoEvents();
                        Thread.Sleep(1);

                        // Same scheme with a later second check at 970 ms and a cap of 1000
                        // checks, about one second.
                        if (chkCount++ > loopEnd)
                        {
                            if (comPort.IsOpen)
                                bytesToReadCount = comPort.BytesToRead;
                            else
                                break;

                            if (initBytesToReadCount == bytesToReadCount)
                                break;

                            else
                            {
                                initBytesToReadCount = bytesToReadCount;
                                loopEnd = 970;
                            }
                        }
                    } while (chkCount < 1000);
                    break;
            }
            #endregion

            #region Get As many Bytes in Q as possible

            switch (CurrentTransmissionType)
            {
                // RxData is overwritten on every receive, so a handler must read it before the
                // next event replaces it.
                case TransmissionType.Text:
                    // Get all the Ascii characters that have been received
                    RxData = comPort.ReadExisting();
                    break;

                case TransmissionType.Hex:
                    // Get the number of bytes that have been received
                    int dataLength = comPort.BytesToRead;

                    // Create a byte array to hold the data
                    byte[] dataBuffer = new byte[dataLength];

                    // Read the data into the buffer
                    comPort.Read(dataBuffer, 0, dataLength);

                    RxData = ByteToHex(dataBuffer);
                    break;

                default:
                    // Get all the Ascii characters that have been received
                    RxData = comPort.ReadExisting();
                    break;
            }
            #endregion

            // Warn the user that data has been received
            RxDataReady();
        }

        /// <summary>
        /// Send to Event Handler like "Invoke" method
        /// </summary>
        public void RxDataReady()
        {
            // Only one handler is called, chosen by Global.ScreenNum; for any other value the data
            // is kept in RxData and no one is told. The chosen handler must be subscribed, or the
            // call throws NullReferenceException.
            if (Global.ScreenNum == 1)
            {
                myEventHandler();          // Send data to delegate                
            }
            else if(Global.ScreenNum == 2)
            {
                presetEventHandler();
            }
        }

        //converts a string of hex digits (ex: E4 CA B2) to a byte array
        public byte[] HexToByte(string msg)
        {
            //remove any spaces from the string - cause I was too lazy to do it with regex
            msg = msg.Replace(" ", "");
            // An odd number of digits leaves half a byte, refused like a non-hex character
            if (msg.Length % 2 != 0)
                throw new FormatException("Hex data needs an even number of digits.");
            // Create a byte array the length of the messages length divided by 2
            byte[] comByte = new byte[msg.Length / 2];

            // Loop that number of times
            for (int i = 0; i < msg.Length; i += 2)
            {
                // Each pair of characters is parsed as base 16; a non-hex character throws
                // FormatException.
                comByte[i / 2] = Convert.ToByte(msg.Substring(i, 2), 16);
            }

            return comByte;
        }

        //converts an array of bytes into a formatted hex string
        public string ByteToHex(byte[] comByte)
        {
            // Each byte takes two hex digits plus a space, so three bytes need nine characters.
            int buffer_size = comByte.Length * 3;
            
            // Create a new StringBuilder which size is equal to buffer_size
            StringBuilder builder = new StringBuilder(buffer_size);
            
            foreach (byte data in comByte)
            {
                // A value of 10 becomes "a", is padded to "0a ", and is later upper-cased, so the
                // result is "0A " with a trailing space.
                builder.Append(Convert.ToString(data, 16).PadLeft(2, '0').PadRight(3, ' '));
            }

            // Return the converted buffer
            return builder.ToString().ToUpper();
        }

        public bool OpenPort()
        {
            try
            {
                // Check property settings
                if (comPort.IsOpen)
                {
                    // The port is closed first because SerialPort settings such as PortName cannot
                    // be changed while it is open.
                    comPort.Close();
                }

                //Set the property of the SerialPort Control(myPort)
                //to the value of the properties of defined in the class
                comPort.BaudRate = int.Parse(baud_rate);
                comPort.DataBits = int.Parse(data_bits);
                comPort.StopBits = (StopBits)Enum.Parse(typeof(StopBits), stop_bits == "1.5" ? "OnePointFive" : stop_bits);
                comPort.Parity = (Parity)Enum.Parse(typeof(Parity), parity);
                comPort.PortName = port_name;

                // Now open the mutha!
                comPort.Open();

                return true;

            }
            catch (Exception msg)
            {
                MessageBox.Show(msg.Message, "Open COM Port", MessageBoxButtons.OK);
                return false;
            }
        }

        public bool ClosePort()
        {
            try
            {
                // Check if the port is open
                if (comPort.IsOpen == true)
                {
                    comPort.Close();
                }

                return true;
            }
            catch (Exception msg)
            {
                MessageBox.Show(msg.Message, "Close COM Port", MessageBoxButtons.OK);
                return false;
            }
        }
        #endregion
    }
}
