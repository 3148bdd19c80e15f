/*
 * Starts the program by running the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication9
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
