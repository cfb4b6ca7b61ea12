/*
 * Starts the program by running Form1 as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace SF2_FlashLoader
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
