using System;
using System.Windows.Forms;

namespace WakeOnLAN
{
    static class Program
    {
        /// <summary>
        /// The program's start: runs the main window until it is closed.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new WakeOnLANMain());
        }
    }
}
