/*
 * Helpers that let tests run Form1 on the test thread. Ui shows the form, reads its private fields
 * by reflection, and runs the message loop by hand, either for a set time or until a condition
 * holds. Dialogs answers modal message boxes and file dialogs from a timer, so the form's handlers
 * can return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace SF2_FlashLoader.Tests
{
    // Drives Form1 as a user would: its controls are private, so they are reached by name.
    static class Ui
    {
        public static Form1 Start()
        {
            Form1 form = new Form1();
            form.Show();
            // 300 ms of pumping lets the form finish loading before tests touch it.
            Pump(300);
            return form;
        }

        public static T Get<T>(Form1 form, string name)
        {
            // A wrong name makes GetField return null, which throws NullReferenceException, and a
            // wrong T throws InvalidCastException.
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public static void Pump(int milliseconds)
        {
            // The deadline uses wall-clock time, and DoEvents runs roughly every 10 ms until it
            // passes.
            DateTime until = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static bool WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            DateTime until = DateTime.Now.AddMilliseconds(milliseconds);
            // The condition is checked before any pumping, so one that is already true returns at
            // once. Otherwise it is rechecked after each pump until the deadline, 5000 ms by
            // default, and then false is returned.
            while (!condition())
            {
                if (DateTime.Now > until)
                    return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }
    }

    // While it lives, each MessageBox that opens is read ("caption: text") into Seen and closed,
    // and a file dialog is answered with saveAs.
    sealed class Dialogs : IDisposable
    {
        public readonly List<string> Seen = new List<string>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        public Dialogs(string saveAs = null)
        {
            timer.Interval = 50;
            timer.Tick += delegate
            {
                // OpenForms is copied first because closing a form changes the collection while it
                // is being read.
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    Type type = open.GetType();
                    if (type.Name == "MessageBoxForm")
                    {
                        // The form's Text holds the box's caption, and its private msgbox_text
                        // field holds the message.
                        Seen.Add(open.Text + ": " + type.GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(open));
                        open.Close();
                    }
                    else if (type.Name == "DialogForm" && open.Visible)
                    {
                        // The dialog form's owner field holds the FileDialog. Its file name box is
                        // filled with saveAs and its open/save button is clicked.
                        object dialog = type.GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(open);
                        Type fileDialog = typeof(FileDialog);
                        ((ComboBox)fileDialog.GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = saveAs;
                        ((Button)fileDialog.GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
                    }
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            // Once the timer stops, no further dialogs are answered or recorded.
            timer.Stop();
            timer.Dispose();
        }
    }
}
