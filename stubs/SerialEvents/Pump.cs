// Stand-in for the serial driver's DataReceived event, which Mono's SerialPort never raises on
// Linux: a background thread raises it, through Mono's internal SerialPort.OnDataReceived, for
// each open port of an open form while bytes are pending, so that the form's own handler runs on
// a worker thread as it does on Windows. Main starts it, then the program through its own Main.
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace SerialEvents
{
    public static class Pump
    {
        const int POLL_MS = 5;
        static Thread poller;

        [STAThread]
        static void Main()
        {
            Start();
            typeof(SF2_FlashLoader.Form1).Assembly.EntryPoint.Invoke(null, null);
        }

        public static void Start()
        {
            if (poller != null)
                return;
            poller = new Thread(Poll);
            poller.IsBackground = true;
            poller.Start();
        }

        static void Poll()
        {
            MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            SerialDataReceivedEventArgs chars = (SerialDataReceivedEventArgs)Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { SerialData.Chars }, null);
            while (true)
            {
                Thread.Sleep(POLL_MS);
                Form[] forms;
                try
                {
                    forms = Application.OpenForms.Cast<Form>().ToArray();
                }
                catch (InvalidOperationException)
                {
                    continue;  // a form opened or closed meanwhile
                }
                foreach (Form form in forms)
                {
                    foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
                    {
                        SerialPort port = field.FieldType == typeof(SerialPort) ? (SerialPort)field.GetValue(form) : null;
                        if (port != null && Pending(port))
                        {
                            ((Action<SerialDataReceivedEventArgs>)Delegate.CreateDelegate(typeof(Action<SerialDataReceivedEventArgs>), port, raise))(chars);
                        }
                    }
                }
            }
        }

        static bool Pending(SerialPort port)
        {
            try
            {
                return port.IsOpen && port.BytesToRead > 0;
            }
            catch (InvalidOperationException)
            {
                return false;  // closed between the two checks
            }
            catch (IOException)
            {
                return false;  // closed while BytesToRead asked its file descriptor
            }
        }
    }
}
