/*
 * Starts the application by running the ControlCenter window on a single-threaded apartment UI
 * thread.
 */
using System;
using System.Windows.Forms;

namespace ccs30
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new ControlCenter());
        }
    }
}
