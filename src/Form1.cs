/*
 * Runs a serial-port console for testing EDAC on two on-chip memories. Each tab's buttons check
 * the hex address and data, pack them into a 10-byte command frame and write it to serialPort1.
 * DataReceivedHandler cuts incoming bytes into 10-byte reply frames, and Error_Data turns them
 * into console lines, error-counter readings and LED colour changes on the UI thread.
 * Disconnect_Click opens or closes the port and is the only place com_configured changes, so every
 * command button checks that flag first. Form1_Load fills the port and baud lists and uses
 * COMPortInfo's WMI query to map port names to device captions for the status bar.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Drawing;

namespace SF2_FlashLoader
{
    public partial class Form1 : Form
    {
        private static string COM_Number;
        /// <summary>
        /// Static, so one description is shared. After a successful open, Disconnect_Click sets it
        /// from Array_COM_Description and shows it in the status label. It keeps its previous value
        /// when no stored port name matches.
        /// </summary>
        private static string COM_Description;
        /// <summary>
        /// Parallel arrays indexed by a device's NoOfCOM minus one, so slot k of each holds the
        /// caption and the short name, such as COM5, of the same WMI device. Devices past the
        /// twentieth are not stored.
        /// </summary>
        private string[] Array_COM_Description = new string[20];
        private string[] Array_COM_Number = new string[20];
        /// <summary>
        /// True only between a successful Open in Disconnect_Click and the next disconnect. Every
        /// command button shows a warning and sends nothing while it is false.
        /// </summary>
        bool com_configured;
        /// <summary>
        /// Flipped on each BB frame (tab 1) or CC frame (tab 2) to swap the seven LED labels
        /// between green and red. Both start false, so the first frame paints them green.
        /// </summary>
        bool leds1_on;
        bool leds2_on;
        /// <summary>
        /// Record what the last successful command told the target. The EDAC flags choose between
        /// enable and disable, and the test flags choose between start and stop, on the next click.
        /// Disconnecting does not reset them.
        /// </summary>
        bool edac1_on;
        bool edac1_test_on;
        bool edac2_on;
        bool edac2_test_on;

        /// <summary>
        /// Thread that runs Form2 in its own message loop while this form's controls are built.
        /// </summary>
        Thread Spscreen;

        /// <summary>
        /// Registers the unhandled-exception handler, then starts Form2 on a second thread and
        /// blocks this thread for 3500 ms. After that it builds this form's controls and aborts the
        /// second thread. HandlerMethod skips ThreadAbortException, the exception Abort raises in
        /// its target thread.
        /// </summary>
        public Form1()
        {
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(HandlerMethod);
            Spscreen = new Thread(new ThreadStart(spscreen));
            Spscreen.Start();
            Thread.Sleep(3500);
            InitializeComponent();
            Spscreen.Abort();
        }

        public void spscreen()
        {
            // Application.Run gives Form2 a message loop on this thread; the call returns only
            // when that loop ends or the thread is aborted.
            Application.Run(new Form2());
        }

        public void Form1_Load(object sender, EventArgs e)
        {
            // Get Available COM Ports List and feed it to the the drop down list
            string[] ports = SerialPort.GetPortNames();
            // Strings are sorted as text, so COM10 comes before COM2. The entry that ends up last
            // is the one preselected below.
            Array.Sort(ports);
            for (int i = 0; i < ports.Length; i++)
            {
                COMPort.Items.Add(ports[i]);
            }
            // With no ports, Count - 1 is -1, which leaves the list with nothing selected.
            COMPort.SelectedIndex = COMPort.Items.Count - 1;
            BaudRate.Items.AddRange(new object[] { "110", "300", "600", "1200", "2400", "4800", "9600", "14400", "19200", "38400", "57600", "115200", "230400", "460800", "921600" });
            // 57600 is one of the listed items, so setting Text selects it as the default.
            // Disconnect_Click later reads the rate through SelectedItem.
            BaudRate.Text = "57600";
            // Set tool tips
            ToolTip tooltip1 = new ToolTip();
            // Balloon tips appear 500 ms after the pointer rests on a control and close after 3000
            // ms. ShowAlways keeps them working while the form is inactive.
            tooltip1.UseFading = true;
            tooltip1.UseAnimation = true;
            tooltip1.IsBalloon = true;
            tooltip1.ShowAlways = true;
            tooltip1.AutoPopDelay = 3000;
            tooltip1.InitialDelay = 500;
            tooltip1.ReshowDelay = 500;
            tooltip1.SetToolTip(this.b1_EDAC, "Click me to enable or disable EDAC");
            tooltip1.SetToolTip(this.b1_Write, "Click me to write to eSRAM Memory");
            tooltip1.SetToolTip(this.b1_Read, "Click me to read from eSRAM Memory");
            tooltip1.SetToolTip(this.b1_EDACTest, "Click me to start or stop continuous EDAC Test");
            tooltip1.SetToolTip(this.b1_Data, "32-bit data in Hex format");
            tooltip1.SetToolTip(this.b1_Address, "32-bit address in Hex format");
            tooltip1.SetToolTip(this.Exit, "Click me to exit");
            tooltip1.SetToolTip(this.b2_EDAC, "Click me to enable or disable EDAC");
            tooltip1.SetToolTip(this.b2_Write, "Click me to write to eSRAM Memory");
            tooltip1.SetToolTip(this.b2_Read, "Click me to read from eSRAM Memory");
            tooltip1.SetToolTip(this.b2_EDACTest, "Click me to start or stop continuous EDAC Test");
            tooltip1.SetToolTip(this.b2_Data, "32-bit data in Hex format");
            tooltip1.SetToolTip(this.b2_Address, "32-bit address in Hex format");

            // The starting addresses lie inside the eSRAM 0 range that Address_validation
            // enforces, which matches the eSRAM 0 buttons selected next.
            b1_Data.Text = "F0F0F0F0";
            b1_Address.Text = "20000000";
            b2_Data.Text = "E0E0E0E0";
            b2_Address.Text = "20000000";
            b1_eSRAM0.Select();
            b2_eSRAM0.Select();
            // One button both connects and disconnects. Its caption follows com_configured, which
            // is false at start.
            Disconnect.Text = "Connect";
            richTextBox1.BackColor = Color.AliceBlue;
            richTextBox1.ZoomFactor = 1.1f;
            // The array slot comes from NoOfCOM, the device's position in the WMI results, not
            // from its COM number. For example, the third matching device has NoOfCOM 3 and lands
            // in slot 2. If no device matches, GetCOMPortsInfo has already called Application.Exit
            // and returns an empty list.
            foreach (COMPortInfo comPort in COMPortInfo.GetCOMPortsInfo())
            {
                if (comPort != null)
                {
                    int j = comPort.NoOfCOM - 1;
                    if (j >= 0 && j < Array_COM_Number.Length)
                    {
                        Array_COM_Description[j] = comPort.Description;
                        Array_COM_Number[j] = comPort.Name;
                    }
                }
            }
        }

        private void Form1_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Detaching DataReceived first means no further receive events reach
            // DataReceivedHandler from this port object.
            if (serialPort1.IsOpen)
            {
                serialPort1.DataReceived -= new SerialDataReceivedEventHandler(DataReceivedHandler);
                serialPort1.Close();
                serialPort1.Dispose();
            }
        }
        // EXIT button
        private void Exit_Click(object sender, EventArgs e)
        {
            // Application.Exit also raises FormClosing, whose handler tests the port again.
            if (serialPort1.IsOpen)
            {
                serialPort1.Dispose();
                serialPort1.Close();
            }
            Application.Exit();
        }

        // Address Validation
        int Address_validation(string Addr, bool isChecked)
        {
            // Returns 1 after showing a message for the first check that fails, and 0 when the
            // address passes. isChecked true means eSRAM 0, which allows 0x20000000 to 0x20007FFF.
            // Otherwise the eSRAM 1 range 0x20008000 to 0x2000FFFF applies. Each range is 32 KB.
            if (string.IsNullOrEmpty(Addr))
            {
                MessageBox.Show("Address should not be empty\nPlease enter 8-digit Hexadecimal value as address\neSRAM 0 -> 20000000 - 20007FFF\neSRAM 1 -> 20008000 - 2000FFFF", "eSRAM Address", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 1;
            }
            else if (Addr.Length > 8)
            {
                MessageBox.Show("Number of digits is more than 8\nPlease enter 8-digit Hexadecimal value as address", "eSRAM Address", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 1;
            }
            else
            {
                // Emptiness, length and characters are tested before parsing, so the parse below
                // sees at most 8 hex digits.
                int hexValidation = HexValidation(Addr);
                if (hexValidation == 1)
                {
                    MessageBox.Show("Wrong Hexadecimal value !\nPlease enter 8-digit Hexadecimal value as address", "eSRAM Address", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return 1;
                }
                else
                {
                    // Eight digits from 80000000 up parse to a negative int, which falls below
                    // both lower bounds and is rejected. Example: with eSRAM 0 selected, 20008000
                    // gives 0x20008000 > 0x20007FFF, so the warning shows. A short entry such as
                    // 8000 is 0x8000 and also fails.
                    int hex2dec_Addr = int.Parse(Addr, System.Globalization.NumberStyles.HexNumber);
                    if (isChecked)
                    {
                        // eSRAM 0 Address Range - 20000000 - 20007FFF
                        if (hex2dec_Addr < 0x20000000 || hex2dec_Addr > 0x20007FFF)
                        {
                            MessageBox.Show("eSRAM 0 address range should be 20000000 - 20007FFF", "Warning!");
                            return 1;
                        }
                    }
                    else
                    {
                        // eSRAM 1 Address Range - 20008000 - 2000FFFF
                        if (hex2dec_Addr < 0x20008000 || hex2dec_Addr > 0x2000FFFF)
                        {
                            MessageBox.Show("eSRAM 1 address range should be 20008000 - 2000FFFF", "Warning!");
                            return 1;
                        }
                    }
                }
            }
            return 0;
        }

        // Data Validation 
        int Data_validation(string DataV)
        {
            // Same 1-or-0 result as Address_validation, but with no range test. Any 1 to 8 hex
            // digits pass, and the callers pad them to 8.
            if (string.IsNullOrEmpty(DataV))
            {
                MessageBox.Show("Data should not be empty\nPlease enter 8-digit Hexadecimal value as data", "eSRAM Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 1;
            }
            else if (DataV.Length > 8)
            {
                MessageBox.Show("Number of digits is more than 8\nPlease enter 8-digit Hexadecimal value as data", "eSRAM Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 1;
            }
            else
            {
                int hexValidation = HexValidation(DataV);
                if (hexValidation == 1)
                {
                    MessageBox.Show("Wrong Hexadecimal value !\nPlease enter 8-digit Hexadecimal value as data", "eSRAM Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return 1;
                }
            }
            return 0;
        }

        // Hex to Byte
        public static byte[] StringToByteArray(string hex)
        {
            // Each pair of characters becomes one byte, first pair first, so the result is
            // big-endian. Callers pass only X8-formatted text, which gives exactly 4 bytes:
            // 20000004 becomes 20 00 00 04.
            int NumberChars = hex.Length;
            byte[] bytes = new byte[NumberChars / 2];
            for (int i = 0; i < NumberChars; i += 2)
            {
                bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            }
            return bytes;
        }

        private int HexValidation(string text)
        {
            // Returns 1 at the first character that is not a digit, a-f or A-F, and 0 otherwise.
            // An empty string returns 0, which is why callers test for empty first.
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (!char.IsDigit(c) && (c < 'a' || c > 'f') && (c < 'A' || c > 'F'))
                {
                    return 1;
                }
            }
            return 0;
        }

        // UART Data Receive Handler to process status bytes
        private void DataReceivedHandler(object sender, SerialDataReceivedEventArgs e)
        {
            // Runs on the serial port's event thread, not the UI thread, so each frame reaches
            // Error_Data through BeginInvoke.
            SerialPort sp = (SerialPort)sender;
            byte[] in_data = new byte[sp.BytesToRead];
            int bytes_read;

            // Fewer than 10 pending bytes are left in the input buffer until the rest of the
            // 10-byte frame, the length every reply uses, arrives. From 10 on, all the bytes the
            // buffer was sized for are read (later ones wait for the next event), each whole frame
            // counted back from the last byte is handled in turn, and stray bytes before them are
            // dropped.
            if (in_data.Length >= 10)
            {
                bytes_read = sp.Read(in_data, 0, in_data.Length);
                // Example: if 23 bytes are read, frames start at offsets 3 and 13 and the first 3
                // bytes are dropped. With exactly 20 bytes, frames start at 0 and 10.
                for (int frame = bytes_read % 10; frame < bytes_read; frame += 10)
                {
                    // BitConverter.ToString gives uppercase byte pairs joined by dashes, such as
                    // BB-05-00-…, which Error_Data splits. reply is declared inside the loop, so
                    // each queued delegate keeps its own frame.
                    String reply = BitConverter.ToString(in_data, frame, 10);
                    this.BeginInvoke(new EventHandler(delegate
                    {
                        Error_Data(reply);//Method to convert 32 bit data to text 
                    }));
                }
            }
        }
        // logging on serial console
        public void logLine(String line)
        {
            // The first line goes in without a leading line break; every later line is appended
            // after a CRLF.
            if (richTextBox1.Text != "")
            {
                this.richTextBox1.AppendText("\r\n" + line);
            }
            else
            {
                this.richTextBox1.Text = line;
            }
        }

        private void Error_Data(string hex)
        {
            // Splits the string into ten byte fields. Field 0 chooses the case. Fields 4 down to 1
            // form the 32-bit address, also used as first_word. Fields 8 down to 5 form the data.
            // So both words arrive least significant byte first. Field 9 is not read.
            string[] hex_data = hex.Split('-');
            // Case labels must be uppercase, as BitConverter produces them, for 0A, BB and CC to
            // match.
            string res_code = hex_data[0];
            string first_word = hex_data[4] + hex_data[3] + hex_data[2] + hex_data[1];
            string target_eSRAM = hex_data[1];
            string address = hex_data[4] + hex_data[3] + hex_data[2] + hex_data[1];
            string data = hex_data[8] + hex_data[7] + hex_data[6] + hex_data[5];
            // Convert Hex to Decimal
            double meterValue = uint.Parse(first_word, System.Globalization.NumberStyles.HexNumber);

            string eSRAM_selected;

            // The eSRAM the GUI expects comes from the radio buttons on the tab shown now, not the
            // tab that sent the command. It is kept as a two-digit string to compare with field 1.
            if (tabControl1.SelectedTab == tabPage1)
            {
                if (b1_eSRAM0.Checked)
                {
                    eSRAM_selected = "00";
                }
                else
                {
                    eSRAM_selected = "01";
                }
            }
            else
            {
                if (b2_eSRAM0.Checked)
                {
                    eSRAM_selected = "00";
                }
                else
                {
                    eSRAM_selected = "01";
                }
            }
            switch (res_code)
            {
                case "01":
                    logLine("Enabling eSRAM EDAC");
                    break;

                case "02":
                    logLine("Disabling eSRAM EDAC");
                    break;

                case "03":
                    // Code 03 puts the 32-bit word into tab 1's data box, and code 13 puts it into
                    // tab 2's. The word is in the same most-significant-first order the user
                    // types.
                    b1_Data.Text = first_word;
                    break;

                case "04":
                    logLine("Data 0x" + data + " is written to Address 0x" + address);
                    break;

                case "05":
                    logLine("Data 0x" + data + " is read from Address 0x" + address);
                    break;

                case "06":
                    logLine("Data 0x" + data + " is written to corrupt the data at Address 0x" + address);
                    break;

                case "07":
                    // Field 1 is compared as text with 00 or 01; the parsed numbers only appear in
                    // the message.
                    int target_eSRAM_number = short.Parse(target_eSRAM, System.Globalization.NumberStyles.HexNumber);
                    int gui_eSRAM_number = short.Parse(eSRAM_selected, System.Globalization.NumberStyles.HexNumber);
                    if (target_eSRAM != eSRAM_selected)
                    {
                        MessageBox.Show("Target is Configured for eSRAM" + target_eSRAM_number + "\nBut GUI is Configured for eSRAM" + gui_eSRAM_number, "Wrong eSRAM Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;

                case "08":
                    logLine("Clearing Error Counter");
                    break;

                case "09":
                    logLine("Clearing Status Register");
                    break;

                case "0A":
                    logLine("On-Board LED is OFF");
                    break;

                case "0B":
                    logLine("On-Board LED is ON");
                    break;

                case "BB":
                    // Each BB frame shows the reported count on tab 1's meter and flips all seven
                    // LEDs together, so successive frames turn them green, red, green and so on.
                    lbDigitalMeter1.Value = meterValue;
                    // Toggle it
                    if (leds1_on)
                    {
                        LED1.ForeColor = Color.Red;
                        LED2.ForeColor = Color.Red;
                        LED3.ForeColor = Color.Red;
                        LED4.ForeColor = Color.Red;
                        LED5.ForeColor = Color.Red;
                        LED6.ForeColor = Color.Red;
                        LED7.ForeColor = Color.Red;
                    }
                    else
                    {
                        LED1.ForeColor = Color.Green;
                        LED2.ForeColor = Color.Green;
                        LED3.ForeColor = Color.Green;
                        LED4.ForeColor = Color.Green;
                        LED5.ForeColor = Color.Green;
                        LED6.ForeColor = Color.Green;
                        LED7.ForeColor = Color.Green;
                    }
                    leds1_on = !leds1_on;
                    break;
                // for eSRAM 1
                case "11":
                    logLine("Enabling eSRAM EDAC");
                    break;

                case "12":
                    logLine("Disabling eSRAM EDAC");
                    break;

                case "13":
                    b2_Data.Text = first_word;
                    break;

                case "14":
                    logLine("Data 0x" + data + " is written to Address 0x" + address);
                    break;

                case "15":
                    logLine("Data 0x" + data + " is read from Address 0x" + address);
                    break;

                case "16":
                    logLine("Data 0x" + data + " is written to corrupt the last 2 bits of data(LSB) at Address 0x" + address);
                    break;

                case "18":
                    logLine("Clearing the 2-bit Error Counter");
                    break;

                case "19":
                    logLine("Affected eSRAM Address Offset is 0x" + address);
                    break;

                case "20":
                    logLine("2-bit error is detected ");
                    break;

                case "CC":
                    // Same handling as BB, for tab 2's meter and LED8 to LED14, tracked by
                    // leds2_on.
                    lbDigitalMeter2.Value = meterValue;
                    // Toggle it
                    if (leds2_on)
                    {
                        LED8.ForeColor = Color.Red;
                        LED9.ForeColor = Color.Red;
                        LED10.ForeColor = Color.Red;
                        LED11.ForeColor = Color.Red;
                        LED12.ForeColor = Color.Red;
                        LED13.ForeColor = Color.Red;
                        LED14.ForeColor = Color.Red;
                    }
                    else
                    {
                        LED8.ForeColor = Color.Green;
                        LED9.ForeColor = Color.Green;
                        LED10.ForeColor = Color.Green;
                        LED11.ForeColor = Color.Green;
                        LED12.ForeColor = Color.Green;
                        LED13.ForeColor = Color.Green;
                        LED14.ForeColor = Color.Green;
                    }
                    leds2_on = !leds2_on;
                    break;
            }
        }

        // Disconnect button
        private void Disconnect_Click(object sender, EventArgs e)
        {
            // Disconnect branch: the receive handler is detached and unread input is discarded
            // before the port is closed. com_configured is cleared so the command buttons stop
            // sending.
            if (com_configured == true)
            {
                serialPort1.DataReceived -= new SerialDataReceivedEventHandler(DataReceivedHandler);
                com_configured = false;
                serialPort1.DiscardInBuffer();
                serialPort1.Close();
                serialPort1.Dispose();
                MessageBox.Show("COM port disconnected", "Warning");
                Disconnect.Text = "Connect";
                toolStripStatusLabel1.Text = "COM Port Disconnected";
            }
            else if (com_configured == false)
            {
                // Get Available COM Ports List and feed it to the the drop down list
                string[] ports_list = SerialPort.GetPortNames();
                // Only names not already listed are added; ports that have gone away stay in the
                // list.
                for (int i = 0; i < ports_list.Length; i++)
                {
                    if (!COMPort.Items.Contains(ports_list[i]))
                    {
                        COMPort.Items.Add(ports_list[i]);
                    }
                }

                // Configure and Open New UART port
                int baudRate = int.Parse(BaudRate.SelectedItem.ToString());
                // The port name comes from COMPort's selected item. The frame format is fixed at 8
                // data bits, no parity and one stop bit, with 2000 ms read and write timeouts.
                serialPort1.PortName = COMPort.SelectedItem.ToString();
                serialPort1.BaudRate = baudRate;
                serialPort1.DataBits = 8;
                serialPort1.Parity = Parity.None;
                serialPort1.StopBits = StopBits.One;
                serialPort1.ReadTimeout = 2000;
                serialPort1.WriteTimeout = 2000;

                // Update Status display with COM port description
                int k = 0;
                // Looks up the caption for the chosen port name. If several slots match, the last
                // one wins. If none match, COM_Description keeps its earlier value.
                foreach (string port_name in Array_COM_Number)
                {
                    if (port_name == COMPort.SelectedItem.ToString())
                    {
                        COM_Description = Array_COM_Description[k];
                    }
                    k++;
                }
                // Open Serial Port
                try
                {
                    // If Open throws, the port is closed and disposed and the method returns
                    // before the handler is attached or com_configured is set, so the button still
                    // reads Connect.
                    serialPort1.Open();
                    toolStripStatusLabel1.Text = "Connected : " + COM_Description + " - " + baudRate;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + " Not able to access COM port. Reconnect the board and restart GUI", "Error!");
                    serialPort1.Close();
                    serialPort1.Dispose();
                    return;
                }
                // Attached only after Open succeeds; the disconnect branch and Form1_FormClosing
                // remove it again.
                serialPort1.DataReceived += new SerialDataReceivedEventHandler(DataReceivedHandler);
                com_configured = true;
                Disconnect.Text = "Disconnect";
            }
        }
        // WRITE BUTTON - port 1 
        private void Write_Click(object sender, EventArgs e)
        {
            // Sends command 0x82 from tab 1. After the connection check it validates the address,
            // then the data, and stops at the first failure. It then rewrites both boxes in
            // normalised form and writes one 10-byte frame.
            if (com_configured == false)
            {
                MessageBox.Show("Please click on the Connect button to configure COM port and proceed!", "Warning!");
                return;
            }
            // eSRAM 0 or eSRAM 1 depending on the radio button selection
            bool isChecked = b1_eSRAM0.Checked;
            byte eSRAM = eSRAM_Number(isChecked);

            // Validate Address
            int validateAddress = Address_validation(b1_Address.Text, isChecked);
            if (validateAddress == 1)
            {
                return;
            }
            // Validate Data
            int validateData = Data_validation(b1_Data.Text);
            if (validateData == 1)
            {
                return;
            }
            // Rounding off 32-bit Address 
            int val_address = int.Parse(b1_Address.Text, System.Globalization.NumberStyles.HexNumber);
            // X8 rewrites the box as 8 uppercase digits with leading zeros, so 1234 becomes
            // 00001234. F0F0F0F0 parses to a negative int, but X8 prints the same 8 digits back.
            b1_Address.Text = val_address.ToString("X8");
            byte[] bytes_address = StringToByteArray(b1_Address.Text);
            // After reversal the least significant byte comes first: address 20000004 goes out as
            // bytes 2-5 = 04 00 00 20.
            Array.Reverse(bytes_address);
            //
            int val_data = int.Parse(b1_Data.Text, System.Globalization.NumberStyles.HexNumber);
            b1_Data.Text = val_data.ToString("X8");
            byte[] bytes_data = StringToByteArray(b1_Data.Text);
            Array.Reverse(bytes_data);

            // Construct command message: Command | Value1(MSB) | Value2 | Value3 | Value4(LSB)
            byte[] command = new byte[10];
            // Byte 0 is the command and byte 1 the eSRAM number from eSRAM_Number. Bytes 2-5 hold
            // the address and bytes 6-9 the data, each least significant byte first.
            command[0] = 0x82;
            command[1] = eSRAM;
            command[2] = bytes_address[0];
            command[3] = bytes_address[1];
            command[4] = bytes_address[2];
            command[5] = bytes_address[3];
            command[6] = bytes_data[0];
            command[7] = bytes_data[1];
            command[8] = bytes_data[2];
            command[9] = bytes_data[3];

            // Send the message to the target
            try
            {
                // Only a TimeoutException is caught here; any other exception from Write leaves
                // this handler.
                serialPort1.Write(command, 0, 10);
            }
            catch (TimeoutException ex)
            {
                MessageBox.Show(ex.Message, " Write Error!");
            }
        }

        // READ BUTTON - port 1
        private void Read_Click(object sender, EventArgs e)
        {
            // Same steps as Write_Click without the data check. The frame carries command 0x83,
            // the address in bytes 2-5 and zeros in bytes 6-9.
            if (com_configured == false)
            {
                MessageBox.Show("Please click on the Connect button to configure COM port and proceed!", "Warning!");
                return;
            }
            bool isChecked = b1_eSRAM0.Checked;
            byte eSRAM = eSRAM_Number(isChecked);

            // Validate Address
            int validateAddress = Address_validation(b1_Address.Text, isChecked);
            if (validateAddress == 1)
            {
                return;
            }
            // Rounding off 32-bit Address 
            int val_address = int.Parse(b1_Address.Text, System.Globalization.NumberStyles.HexNumber);
            b1_Address.Text = val_address.ToString("X8");
            byte[] bytes_address = StringToByteArray(b1_Address.Text);
            Array.Reverse(bytes_address);

            // Construct command message: Command | Value1(MSB) | Value2 | Value3 | Value4(LSB)
            byte[] command = new byte[10];
            command[0] = 0x83;
            command[1] = eSRAM;
            command[2] = bytes_address[0];
            command[3] = bytes_address[1];
            command[4] = bytes_address[2];
            command[5] = bytes_address[3];
            command[6] = 0x00;
            command[7] = 0x00;
            command[8] = 0x00;
            command[9] = 0x00;

            // Send the message to the target
            try
            {
                serialPort1.Write(command, 0, 10);
            }
            catch (TimeoutException ex)
            {
                MessageBox.Show(ex.Message, " Write Error!");
            }
        }

        // EDAC BUTTON - port 1
        private void EDAC_Click(object sender, EventArgs e)
        {
            if (com_configured == false)
            {
                MessageBox.Show("Please click on the Connect button to configure COM port and proceed!", "Warning!");
                return;
            }
            // edac1_on chooses 0x80 (enable) or 0x81 (disable), and bytes 2-9 stay zero from array
            // creation. The flag and caption change only when Write returns without a timeout, so
            // a failed send leaves the button as it was.
            if (!edac1_on)
            {
                bool isChecked = b1_eSRAM0.Checked;
                byte eSRAM = eSRAM_Number(isChecked);

                byte[] command = new byte[10];
                command[0] = 0x80;
                command[1] = eSRAM;

                // Send the message to the target
                try
                {
                    serialPort1.Write(command, 0, 10);
                }
                catch (TimeoutException ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                    return;
                }
                edac1_on = true;
                b1_EDAC.Text = "EDAC OFF";
                return;
            }
            else
            {
                bool isChecked = b1_eSRAM0.Checked;
                byte eSRAM = eSRAM_Number(isChecked);

                byte[] command = new byte[10];
                command[0] = 0x81;
                command[1] = eSRAM;

                // Send the message to the target
                try
                {
                    serialPort1.Write(command, 0, 10);
                }
                catch (TimeoutException ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                    return;
                }
                edac1_on = false;
                b1_EDAC.Text = "EDAC ON";
            }

        }

        // Start EDAC Testing - Port 1
        private void EDACTest_Click(object sender, EventArgs e)
        {
            if (com_configured == false)
            {
                MessageBox.Show("Please click on the Connect button to configure COM port and proceed!", "Warning!");
                return;
            }
            // Same pattern as EDAC_Click, using 0x84 to start and 0x85 to stop the loop test,
            // tracked by edac1_test_on.
            if (!edac1_test_on)
            {
                bool isChecked = b1_eSRAM0.Checked;
                byte eSRAM = eSRAM_Number(isChecked);

                byte[] command = new byte[10];
                command[0] = 0x84;
                command[1] = eSRAM;

                // Send the message to the target
                try
                {
                    serialPort1.Write(command, 0, 10);
                }
                catch (TimeoutException ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                    return;
                }
                edac1_test_on = true;
                b1_EDACTest.Text = "Loop Test OFF";
                return;
            }
            else
            {
                bool isChecked = b1_eSRAM0.Checked;
                byte eSRAM = eSRAM_Number(isChecked);

                byte[] command = new byte[10];
                command[0] = 0x85;
                command[1] = eSRAM;

                // Send the message to the target
                try
                {
                    serialPort1.Write(command, 0, 10);
                }
                catch (TimeoutException ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                    return;
                }
                edac1_test_on = false;
                b1_EDACTest.Text = "Loop Test ON";
            }

        }
        // To select all texts on serial console
        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Focusing first lets the selection show, since a RichTextBox hides its selection by
            // default while unfocused.
            this.richTextBox1.Focus();
            this.richTextBox1.Select(0, this.richTextBox1.TextLength);
        }
        // To copy text on serial console
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.richTextBox1.Copy();
        }
        // To clear text on serial console
        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.richTextBox1.Clear();
        }
        // To save what is displayed on the serial console
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveMyFile();
        }
        public void SaveMyFile()
        {

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.DefaultExt = "*.txt";
            saveFileDialog.Filter = "Text Files|*.txt";

            if (saveFileDialog.ShowDialog() == DialogResult.OK
                   && saveFileDialog.FileName.Length > 0)
            {
                // Saved as PlainText, so only the console text is written, without rich-text
                // formatting. Cancelling the dialog writes nothing.
                richTextBox1.SaveFile(saveFileDialog.FileName,
                    RichTextBoxStreamType.PlainText);
            }
        }
        // Exceation should not happen
        private void HandlerMethod(object sender, UnhandledExceptionEventArgs args)
        {
            // Skips ThreadAbortException, the kind that aborting the constructor's thread raises.
            // Any other exception object is shown with its full text.
            if (!(args.ExceptionObject is ThreadAbortException))
            {
                Exception error = args.ExceptionObject as Exception;
                MessageBox.Show(error.ToString());
            }
        }
        // WRITE BUTTON - port 2 
        private void b2_Write_Click(object sender, EventArgs e)
        {
            // Tab 2 version of Write_Click: same validation, normalisation and frame layout, but
            // with command 0x92 and tab 2's controls.
            if (com_configured == false)
            {
                MessageBox.Show("Please click on the Connect button to configure COM port and proceed!", "Warning!");
                return;
            }
            // eSRAM 0 or eSRAM 1 depending on the radio button selection
            bool isChecked = b2_eSRAM0.Checked;
            byte eSRAM = eSRAM_Number(isChecked);

            // Validate Address
            int validateAddress = Address_validation(b2_Address.Text, isChecked);
            if (validateAddress == 1)
            {
                return;
            }
            // Validate Data
            int validateData = Data_validation(b2_Data.Text);
            if (validateData == 1)
            {
                return;
            }
            // Rounding off 32-bit Address 
            int val_address = int.Parse(b2_Address.Text, System.Globalization.NumberStyles.HexNumber);
            b2_Address.Text = val_address.ToString("X8");
            byte[] bytes_address = StringToByteArray(b2_Address.Text);
            Array.Reverse(bytes_address);
            //
            int val_data = int.Parse(b2_Data.Text, System.Globalization.NumberStyles.HexNumber);
            b2_Data.Text = val_data.ToString("X8");
            byte[] bytes_data = StringToByteArray(b2_Data.Text);
            Array.Reverse(bytes_data);

            // Construct command message: Command | Value1(MSB) | Value2 | Value3 | Value4(LSB)
            byte[] command = new byte[10];
            command[0] = 0x92;
            command[1] = eSRAM;
            command[2] = bytes_address[0];
            command[3] = bytes_address[1];
            command[4] = bytes_address[2];
            command[5] = bytes_address[3];
            command[6] = bytes_data[0];
            command[7] = bytes_data[1];
            command[8] = bytes_data[2];
            command[9] = bytes_data[3];

            // Send the message to the target
            try
            {
                serialPort1.Write(command, 0, 10);
            }
            catch (TimeoutException ex)
            {
                MessageBox.Show(ex.Message, " Write Error!");
            }
        }

        // READ BUTTON - port 
        private void b2_Read_Click(object sender, EventArgs e)
        {
            // Tab 2 version of Read_Click, using command 0x93 and zero data bytes.
            if (com_configured == false)
            {
                MessageBox.Show("Please click on the Connect button to configure COM port and proceed!", "Warning!");
                return;
            }
            bool isChecked = b2_eSRAM0.Checked;
            byte eSRAM = eSRAM_Number(isChecked);

            // Validate Address
            int validateAddress = Address_validation(b2_Address.Text, isChecked);
            if (validateAddress == 1)
            {
                return;
            }
            // Rounding off 32-bit Address 
            int val_address = int.Parse(b2_Address.Text, System.Globalization.NumberStyles.HexNumber);
            b2_Address.Text = val_address.ToString("X8");
            byte[] bytes_address = StringToByteArray(b2_Address.Text);
            Array.Reverse(bytes_address);

            // Construct command message: Command | Value1(MSB) | Value2 | Value3 | Value4(LSB)
            byte[] command = new byte[10];
            command[0] = 0x93;
            command[1] = eSRAM;
            command[2] = bytes_address[0];
            command[3] = bytes_address[1];
            command[4] = bytes_address[2];
            command[5] = bytes_address[3];
            command[6] = 0x00;
            command[7] = 0x00;
            command[8] = 0x00;
            command[9] = 0x00;

            // Send the message to the target
            try
            {
                serialPort1.Write(command, 0, 10);
            }
            catch (TimeoutException ex)
            {
                MessageBox.Show(ex.Message, " Write Error!");
            }
        }

        // EDAC BUTTON - port 2
        private void b2_EDAC_Click(object sender, EventArgs e)
        {
            if (com_configured == false)
            {
                MessageBox.Show("Please click on the Connect button to configure COM port and proceed!", "Warning!");
                return;
            }
            // edac2_on chooses 0x90 (enable) or 0x91 (disable). As on tab 1, the flag and caption
            // change only after a send without a timeout.
            if (!edac2_on)
            {
                bool isChecked = b2_eSRAM0.Checked;
                byte eSRAM = eSRAM_Number(isChecked);

                byte[] command = new byte[10];
                command[0] = 0x90;
                command[1] = eSRAM;

                // Send the message to the target
                try
                {
                    serialPort1.Write(command, 0, 10);
                }
                catch (TimeoutException ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                    return;
                }
                edac2_on = true;
                b2_EDAC.Text = "EDAC OFF";
                return;
            }
            else
            {
                bool isChecked = b2_eSRAM0.Checked;
                byte eSRAM = eSRAM_Number(isChecked);

                byte[] command = new byte[10];
                command[0] = 0x91;
                command[1] = eSRAM;

                // Send the message to the target
                try
                {
                    serialPort1.Write(command, 0, 10);
                }
                catch (TimeoutException ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                    return;
                }
                edac2_on = false;
                b2_EDAC.Text = "EDAC ON";
            }

        }

        // Start EDAC Testing - Port 2
        private void b2_EDACTest_Click(object sender, EventArgs e)
        {
            if (com_configured == false)
            {
                MessageBox.Show("Please click on the Connect button to configure COM port and proceed!", "Warning!");
                return;
            }
            // edac2_test_on chooses 0x94 (start) or 0x95 (stop), with the same flip-after-success
            // rule.
            if (!edac2_test_on)
            {
                bool isChecked = b2_eSRAM0.Checked;
                byte eSRAM = eSRAM_Number(isChecked);

                byte[] command = new byte[10];
                command[0] = 0x94;
                command[1] = eSRAM;

                // Send the message to the target
                try
                {
                    serialPort1.Write(command, 0, 10);
                }
                catch (TimeoutException ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                    return;
                }
                edac2_test_on = true;
                b2_EDACTest.Text = "Loop Test OFF";
                return;
            }
            else
            {
                bool isChecked = b2_eSRAM0.Checked;
                byte eSRAM = eSRAM_Number(isChecked);

                byte[] command = new byte[10];
                command[0] = 0x95;
                command[1] = eSRAM;

                // Send the message to the target
                try
                {
                    serialPort1.Write(command, 0, 10);
                }
                catch (TimeoutException ex)
                {
                    MessageBox.Show(ex.Message, "Error!");
                    return;
                }
                edac2_test_on = false;
                b2_EDACTest.Text = "Loop Test ON";
            }

        }
        // SW for eSRAM 0 or eSRAM 1 selection
        public static byte eSRAM_Number(bool isChecked)
        {
            // true, meaning the eSRAM 0 radio button is checked, gives 0x00; false gives 0x01.
            // This value fills byte 1 of every command frame the form sends.
            byte eSRAM_0 = 0x00;
            byte eSRAM_1 = 0x01;
            byte eSRAM;
            if (isChecked)
            {
                eSRAM = eSRAM_0;
            }
            else
            {
                eSRAM = eSRAM_1;
            }
            return eSRAM;
        }

        #region To get available COM ports in the PC
        /// <summary>
        /// Builds the WMI connection that GetCOMPortsInfo uses: impersonation, default
        /// authentication and privileges enabled.
        /// </summary>
        internal class ProcessConnection
        {
            public static ConnectionOptions ProcessConnectionOptions()
            {
                ConnectionOptions options = new ConnectionOptions();
                options.Impersonation = ImpersonationLevel.Impersonate;
                options.Authentication = AuthenticationLevel.Default;
                options.EnablePrivileges = true;
                return options;
            }

            public static ManagementScope ConnectionScope(string machineName, ConnectionOptions options, string path)
            {
                ManagementScope connectScope = new ManagementScope();
                // The path is two backslashes, then the machine name, then path, for example
                // \\<machine>\root\CIMV2. Connect is called here, so connection errors surface
                // from this method.
                connectScope.Path = new ManagementPath(@"\\" + machineName + path);
                connectScope.Options = options;
                connectScope.Connect();
                return connectScope;
            }
        }
        /// <summary>
        /// One entry per working Plug and Play device whose caption contains (COM. Name is the
        /// short port name, Description the full caption, and NoOfCOM the device's 1-based position
        /// in the query results.
        /// </summary>
        public class COMPortInfo
        {
            public string Name { get; set; }
            public string Description { get; set; }
            public int NoOfCOM { get; set; }  // Number of COM ports in the PC

            public static List<COMPortInfo> GetCOMPortsInfo()
            {
                List<COMPortInfo> comPortInfoList = new List<COMPortInfo>();

                ConnectionOptions options = ProcessConnection.ProcessConnectionOptions();
                ManagementScope connectionScope = ProcessConnection.ConnectionScope(Environment.MachineName, options, @"\root\CIMV2");

                // ConfigManagerErrorCode = 0 limits the query to devices that report no
                // configuration error.
                ObjectQuery objectQuery = new ObjectQuery("SELECT * FROM Win32_PnPEntity WHERE ConfigManagerErrorCode = 0");
                ManagementObjectSearcher comPortSearcher = new ManagementObjectSearcher(connectionScope, objectQuery);

                using (comPortSearcher)
                {
                    string caption = null;
                    int j = 0;  // Counting number of COM ports found
                    foreach (ManagementObject obj in comPortSearcher.Get())
                    {
                        if (obj != null)
                        {
                            object captionObj = obj["Caption"];
                            if (captionObj != null)
                            {
                                caption = captionObj.ToString();
                                if (caption.Contains("(COM"))
                                {
                                    j = j + 1;  // increment COM count
                                    COMPortInfo comPortInfo = new COMPortInfo();
                                    // Takes the text from the last (COM to the end and strips the
                                    // parentheses, so a caption ending in (COM5) yields COM5.
                                    comPortInfo.Name = caption.Substring(caption.LastIndexOf("(COM")).Replace("(", string.Empty).Replace(")", string.Empty);
                                    comPortInfo.Description = caption;
                                    // NoOfCOM is the running count j, so devices are numbered in
                                    // enumeration order rather than by COM number.
                                    comPortInfo.NoOfCOM = j;
                                    comPortInfoList.Add(comPortInfo);
                                }
                            }
                        }
                    }
                    // With no matches the user is told and Application.Exit is called, but the
                    // method still returns the empty list to its caller.
                    if (j == 0)
                    {
                        MessageBox.Show("No COM Port found !\nPlease reconnect SmartFusion2 Development/Starter kit", "COM Port Search", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Application.Exit();
                    }
                }
                return comPortInfoList;
            }
        }
        #endregion
    }
}
