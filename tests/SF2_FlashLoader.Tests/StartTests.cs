/*
 * Checks Form1 without a board connection. It covers the form's defaults just after start, the
 * console's select-all, save-as and clear menu items, and that the Exit button ends the program
 * when it is started through its real entry point. Each test builds and closes its own form.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace SF2_FlashLoader.Tests
{
    [TestFixture]
    public class StartTests
    {
        [Test]
        public void StartShowsTheSplashThenTheWindowWithItsDefaults()
        {
            Form1 form = Ui.Start();
            try
            {
                // The splash screen runs on its own thread, Spscreen, which must have ended by the
                // time Ui.Start returns after its 300 ms of pumping.
                Assert.IsFalse(Ui.Get<Thread>(form, "Spscreen").IsAlive, "splash thread still runs");
                Assert.AreEqual("eSRAM - EDAC", form.Text);
                Assert.IsNotNull(form.Icon);
                Assert.IsNotNull(Ui.Get<PictureBox>(form, "pictureBox2").Image);

                // The port list is expected in sorted order with the last entry selected. With no
                // ports, both lists are empty and SelectedIndex is -1, which still equals
                // ports.Length - 1.
                string[] ports = SerialPort.GetPortNames();
                Array.Sort(ports);
                ComboBox comPort = Ui.Get<ComboBox>(form, "COMPort");
                CollectionAssert.AreEqual(ports, comPort.Items);
                Assert.AreEqual(ports.Length - 1, comPort.SelectedIndex);
                Assert.AreEqual("57600", Ui.Get<ComboBox>(form, "BaudRate").SelectedItem);

                Assert.AreEqual("20000000", Ui.Get<TextBox>(form, "b1_Address").Text);
                Assert.AreEqual("F0F0F0F0", Ui.Get<TextBox>(form, "b1_Data").Text);
                Assert.AreEqual("20000000", Ui.Get<TextBox>(form, "b2_Address").Text);
                Assert.AreEqual("E0E0E0E0", Ui.Get<TextBox>(form, "b2_Data").Text);
                Assert.IsTrue(Ui.Get<RadioButton>(form, "b1_eSRAM0").Checked);
                Assert.IsTrue(Ui.Get<RadioButton>(form, "b2_eSRAM0").Checked);
                Assert.AreEqual("Connect", Ui.Get<Button>(form, "Disconnect").Text);
            }
            finally
            {
                form.Close();
            }
        }

        [Test]
        public void ConsoleMenuSelectsClearsAndSavesTheText()
        {
            Form1 form = Ui.Start();
            // A Guid in the name keeps runs from clashing, and the finally block deletes the file.
            string file = Path.Combine(Path.GetTempPath(), "console-" + Guid.NewGuid() + ".txt");
            try
            {
                RichTextBox console = Ui.Get<RichTextBox>(form, "richTextBox1");
                // logLine writes straight to the console, so no board is needed to fill it.
                form.logLine("Enabling eSRAM EDAC");
                form.logLine("Data 0xF0F0F0F0 is written to Address 0x20000000");

                Ui.Get<ToolStripMenuItem>(form, "selectAllToolStripMenuItem").PerformClick();
                Assert.AreEqual(0, console.SelectionStart);
                Assert.AreEqual(console.Text, console.SelectedText);

                // Dialogs answers the save dialog with the path in file, so the save completes
                // without a user.
                using (new Dialogs(file))
                    Ui.Get<ToolStripMenuItem>(form, "saveAsToolStripMenuItem").PerformClick();
                // Each logged line becomes one line of the saved file.
                CollectionAssert.AreEqual(new[] { "Enabling eSRAM EDAC", "Data 0xF0F0F0F0 is written to Address 0x20000000" }, File.ReadAllLines(file));

                Ui.Get<ToolStripMenuItem>(form, "clearToolStripMenuItem").PerformClick();
                Assert.AreEqual("", console.Text);
            }
            finally
            {
                form.Close();
                File.Delete(file);
            }
        }

        [Test]
        public void ExitEndsTheProgram()
        {
            bool clicked = false, stillOpen = false;
            // A Forms timer ticks only while a message loop runs. Here that loop is the one
            // started by Main, so the checks happen inside the running program.
            System.Windows.Forms.Timer exit = new System.Windows.Forms.Timer();
            exit.Interval = 100;
            exit.Tick += delegate
            {
                // Ticks that come before the window is shown find no form and wait for the next
                // tick.
                Form1 form = Application.OpenForms.OfType<Form1>().FirstOrDefault(open => open.Visible);
                if (form == null)
                    return;
                if (clicked)
                {
                    // Exit left the window open: close it so that Main returns.
                    stillOpen = true;
                    form.Close();
                    return;
                }
                clicked = true;
                // The first tick that finds a visible form clicks Exit. A later tick that still
                // finds a visible Form1 means Exit did not close it.
                Ui.Get<Button>(form, "Exit").PerformClick();
            };
            exit.Start();
            // Invokes Main, which blocks in Application.Run until its Form1 closes.
            typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
            exit.Stop();
            Assert.IsTrue(clicked);
            Assert.IsFalse(stillOpen, "Exit left the window open");
        }
    }
}
