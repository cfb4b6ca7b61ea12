/*
 * Checks Form1 end to end against a board on a serial port. It drives the form's private controls
 * by name through Ui and reads the board's replies from the console box. One form lives for the
 * whole fixture, so each test starts connected with an empty console and ends disconnected.
 * Controls on the two tabs are reached through the b1_ and b2_ name prefixes, and message boxes
 * are captured and closed by Dialogs.
 */
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using NUnit.Framework;

namespace SF2_FlashLoader.Tests
{
    // Runs against the board stand-in, which stubs/kit brings up at /dev/ttyUSB0.
    [TestFixture]
    public class KitTests
    {
        private Form1 form;
        private RichTextBox console;

        [TestFixtureSetUp]
        public void StartProgram()
        {
            SerialEvents.Pump.Start();
            form = Ui.Start();
            console = Get<RichTextBox>("richTextBox1");
        }

        [TestFixtureTearDown]
        public void CloseProgram()
        {
            form.Close();
        }

        [SetUp]
        public void Connect()
        {
            // The button's text toggles between Connect and Disconnect, and after the previous
            // TearDown it reads Connect, so this click opens the port.
            Click("Disconnect");
            Assert.IsTrue(Get<SerialPort>("serialPort1").IsOpen);
            // Clearing after connecting means a test's console checks start from nothing.
            console.Clear();
        }

        [TearDown]
        public void Disconnect()
        {
            // Only a connected form, whose button reads Disconnect, is disconnected here.
            // ButtonsWarnBeforeConnectAndSendNothing also calls this method directly, and this
            // check keeps a click on a disconnected form from reconnecting it.
            if (Get<Button>("Disconnect").Text == "Disconnect")
                Assert.AreEqual("Warning: COM port disconnected", ClickForMessage("Disconnect"));
        }

        private T Get<T>(string name)
        {
            return Ui.Get<T>(form, name);
        }

        // A button is clicked on its own tab: PerformClick does nothing on a hidden one.
        private void Click(string button)
        {
            Button clicked = Get<Button>(button);
            // Every TabPage among the button's ancestors is selected on tabControl1 before the
            // click.
            for (Control parent = clicked.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is TabPage)
                    Get<TabControl>("tabControl1").SelectedTab = (TabPage)parent;
            }
            clicked.PerformClick();
        }

        private string ClickForMessage(string button)
        {
            // Dialogs is created before the click because a MessageBox opened by the handler is
            // modal. The Dialogs timer ticks inside that box's own loop, records the box and
            // closes it, and only then does the click return.
            using (Dialogs dialogs = new Dialogs())
            {
                Click(button);
                Assert.IsTrue(Ui.WaitFor(() => dialogs.Seen.Count > 0), "no message");
                // Only the first message is returned, as "caption: text", and any later ones are
                // ignored.
                return dialogs.Seen[0];
            }
        }

        private void WaitForLine(string line)
        {
            // Only the last console line counts, so a matching line that has since been followed
            // by another does not satisfy the wait. The failure text shows the whole console.
            Assert.IsTrue(Ui.WaitFor(() => console.Lines.Length > 0 && console.Lines[console.Lines.Length - 1] == line), "console never showed: " + line + "\nbut: " + console.Text);
        }

        [Test]
        public void ConnectOpensThePortAndDisconnectClosesIt()
        {
            // The status reads "Connected : <port> - <baud>", and 57600 is the default baud rate.
            StringAssert.StartsWith("Connected : ", Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text);
            StringAssert.EndsWith(" - 57600", Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text);
            Assert.AreEqual("Disconnect", Get<Button>("Disconnect").Text);

            Assert.AreEqual("Warning: COM port disconnected", ClickForMessage("Disconnect"));
            Assert.IsFalse(Get<SerialPort>("serialPort1").IsOpen);
            Assert.AreEqual("COM Port Disconnected", Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text);
            Assert.AreEqual("Connect", Get<Button>("Disconnect").Text);
        }

        /// <summary>
        /// Runs once per tab, and tab n uses the controls prefixed bn_.
        /// </summary>
        [TestCase(1)]
        [TestCase(2)]
        public void WriteThenReadGivesTheWordBack(int tab)
        {
            string b = "b" + tab + "_";
            Get<TextBox>(b + "Address").Text = "20000010";
            // The data is entered in lowercase with three digits. The form writes 0xABC and
            // rewrites the box as eight uppercase digits, 00000ABC.
            Get<TextBox>(b + "Data").Text = "abc";
            Click(b + "Write");
            WaitForLine("Data 0x00000ABC is written to Address 0x20000010");
            Assert.AreEqual("00000ABC", Get<TextBox>(b + "Data").Text);

            // Emptying the box shows that the read, not the earlier write, is what refills it.
            Get<TextBox>(b + "Data").Text = "";
            Click(b + "Read");
            WaitForLine("Data 0x00000ABC is read from Address 0x20000010");
            Assert.AreEqual("00000ABC", Get<TextBox>(b + "Data").Text);
        }

        [TestCase(1)]
        [TestCase(2)]
        public void EdacSwitchesOnAndOff(int tab)
        {
            string b = "b" + tab + "_";
            Click(b + "EDAC");
            WaitForLine("Enabling eSRAM EDAC");
            // The button names the action it will take next, so "EDAC OFF" means EDAC is now on.
            Assert.AreEqual("EDAC OFF", Get<Button>(b + "EDAC").Text);
            Click(b + "EDAC");
            WaitForLine("Disabling eSRAM EDAC");
            Assert.AreEqual("EDAC ON", Get<Button>(b + "EDAC").Text);
        }

        /// <summary>
        /// Tab 1 logs a line when its loop stops and tab 2 does not. For tab 2, stopped is null and
        /// the wait for the stop line is skipped.
        /// </summary>
        [TestCase(1, "lbDigitalMeter1", "LED1", "On-Board LED is ON", "On-Board LED is OFF")]
        [TestCase(2, "lbDigitalMeter2", "LED8", "Clearing the 2-bit Error Counter", null)]
        public void LoopTestCountsErrorsAndBlinksTheLeds(int tab, string meter, string led, string started, string stopped)
        {
            string b = "b" + tab + "_";
            // EDAC is enabled first, so the loop test runs with EDAC on.
            Click(b + "EDAC");
            WaitForLine("Enabling eSRAM EDAC");

            Click(b + "EDACTest");
            Assert.AreEqual("Loop Test OFF", Get<Button>(b + "EDACTest").Text);
            Assert.IsTrue(Ui.WaitFor(() => console.Text.Contains(started)), started);
            // The LED must show both green and red, proving it changes while the loop runs, and
            // the meter must reach at least 3.
            Assert.IsTrue(Ui.WaitFor(() => Get<Label>(led).ForeColor == Color.Green), "LED never green");
            Assert.IsTrue(Ui.WaitFor(() => Get<Label>(led).ForeColor == Color.Red), "LED never red");
            Assert.IsTrue(Ui.WaitFor(() => Get<LBSoft.IndustrialCtrls.Meters.LBDigitalMeter>(meter).Value >= 3), "meter did not count up");

            Click(b + "EDACTest");
            Assert.AreEqual("Loop Test ON", Get<Button>(b + "EDACTest").Text);
            if (stopped != null)
                WaitForLine(stopped);
            // Pumps events for a second after the loop stops, before EDAC is switched off.
            Ui.Pump(1000);
            Click(b + "EDAC");
            WaitForLine("Disabling eSRAM EDAC");
        }

        /// <summary>
        /// Each case makes one field bad and keeps the other valid. eSRAM 0 accepts
        /// 20000000-20007FFF and eSRAM 1 accepts 20008000-2000FFFF, so 20008000 fails on eSRAM 0
        /// and 20000000 fails on eSRAM 1. The expected text begins with the message box's caption.
        /// </summary>
        [TestCase(true, "", "F0F0F0F0", "eSRAM Address: Address should not be empty")]
        [TestCase(true, "200000000", "F0F0F0F0", "eSRAM Address: Number of digits is more than 8")]
        [TestCase(true, "2000000G", "F0F0F0F0", "eSRAM Address: Wrong Hexadecimal value !")]
        [TestCase(true, "20008000", "F0F0F0F0", "Warning!: eSRAM 0 address range should be 20000000 - 20007FFF")]
        [TestCase(false, "20000000", "F0F0F0F0", "Warning!: eSRAM 1 address range should be 20008000 - 2000FFFF")]
        [TestCase(true, "20000000", "", "eSRAM Data: Data should not be empty")]
        [TestCase(true, "20000000", "F0F0F0F00", "eSRAM Data: Number of digits is more than 8")]
        [TestCase(true, "20000000", "F0F0-F0F", "eSRAM Data: Wrong Hexadecimal value !")]
        public void WriteChecksItsInputAndSendsNothingWhenWrong(bool eSRAM0, string address, string data, string message)
        {
            Get<RadioButton>(eSRAM0 ? "b1_eSRAM0" : "b1_eSRAM1").Checked = true;
            Get<TextBox>("b1_Address").Text = address;
            Get<TextBox>("b1_Data").Text = data;
            try
            {
                StringAssert.StartsWith(message, ClickForMessage("b1_Write"));
                // Half a second of pumping gives any reply time to arrive, and an empty console
                // shows the write was not carried out.
                Ui.Pump(500);
                Assert.AreEqual("", console.Text);
            }
            finally
            {
                // eSRAM 0 is restored even when an assert fails, because the fixture shares one
                // form across all tests.
                Get<RadioButton>("b1_eSRAM0").Checked = true;
            }
        }

        [Test]
        public void ButtonsWarnBeforeConnectAndSendNothing()
        {
            // Calls the teardown method to close the port, and later calls Connect to reopen it
            // and clear the console, so the regular TearDown still finds a connected form.
            Disconnect();
            // All eight action buttons on both tabs must warn instead of sending.
            foreach (string button in new[] { "b1_EDAC", "b1_Write", "b1_Read", "b1_EDACTest", "b2_EDAC", "b2_Write", "b2_Read", "b2_EDACTest" })
                Assert.AreEqual("Warning!: Please click on the Connect button to configure COM port and proceed!", ClickForMessage(button), button);
            Connect();
            Ui.Pump(500);
            Assert.AreEqual("", console.Text);
        }

        [Test]
        public void ReplyNamingTheOtherESRAMShowsWrongESRAMSelection()
        {
            // EDAC is enabled with eSRAM 0 selected. Choosing eSRAM 1 with an address in its range
            // then passes the form's own input checks, so the mismatch message comes from the
            // exchange with the board.
            Click("b1_EDAC");
            WaitForLine("Enabling eSRAM EDAC");
            Get<RadioButton>("b1_eSRAM1").Checked = true;
            Get<TextBox>("b1_Address").Text = "20008000";
            try
            {
                Assert.AreEqual("Wrong eSRAM Selection: Target is Configured for eSRAM0\nBut GUI is Configured for eSRAM1", ClickForMessage("b1_Write"));
            }
            finally
            {
                // Restores the default radio button and address, and switches EDAC back off for
                // the next test.
                Get<RadioButton>("b1_eSRAM0").Checked = true;
                Get<TextBox>("b1_Address").Text = "20000000";
                Click("b1_EDAC");
                WaitForLine("Disabling eSRAM EDAC");
            }
        }
    }
}
