using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace SF2_FlashLoader.Tests
{
    // The test plays the kit on a serial line of its own, so that it chooses how the reply bytes
    // arrive: socat links a pty at /dev/ttyUSB9 and hands what the test writes to its standard
    // input on to the program's end in one piece.
    [TestFixture]
    public class ReplyTests
    {
        private const string LINE = "/dev/ttyUSB9";
        private Process kit;
        private Form1 form;
        private RichTextBox console;

        [TestFixtureSetUp]
        public void ConnectToTheTestsLine()
        {
            kit = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + LINE + " STDIO") { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            Assert.IsTrue(Ui.WaitFor(() => File.Exists(LINE)), "no line at " + LINE);
            SerialEvents.Pump.Start();
            form = Ui.Start();
            console = Ui.Get<RichTextBox>(form, "richTextBox1");
            Ui.Get<ComboBox>(form, "COMPort").SelectedItem = LINE;
            Ui.Get<Button>(form, "Disconnect").PerformClick();
            Assert.IsTrue(Ui.Get<System.IO.Ports.SerialPort>(form, "serialPort1").IsOpen);
        }

        [TestFixtureTearDown]
        public void CloseTheLine()
        {
            form.Close();
            kit.StandardInput.Close();  // socat ends at end of input and removes the link
            kit.WaitForExit();
        }

        private void Send(string hex)
        {
            byte[] bytes = Form1.StringToByteArray(hex);
            kit.StandardInput.BaseStream.Write(bytes, 0, bytes.Length);
            kit.StandardInput.BaseStream.Flush();
        }

        // Each burst is followed by a lone reply, which must be handled too.
        [TestCase("01000000000000000000" + "0410000020BC0A000000", "Enabling eSRAM EDAC|Data 0x00000ABC is written to Address 0x20000010|On-Board LED is ON")]
        [TestCase("00" + "02000000000000000000", "Disabling eSRAM EDAC|On-Board LED is ON")]
        public void RepliesArrivingTogetherOrAfterAStrayByteAreAllHandled(string burst, string lines)
        {
            console.Clear();
            Send(burst);
            Ui.Pump(300);
            Send("0B000000000000000000");
            Assert.IsTrue(Ui.WaitFor(() => string.Join("|", console.Lines) == lines), "console: " + console.Text);
        }
    }
}
