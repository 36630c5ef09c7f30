/*
 * Runs the Manager form as the main window, storing it first in a static field that other forms
 * such as Save read.
 */
using System;
using System.Windows.Forms;

namespace FenreNo
{
    internal static class Program
    {
        public static Manager Manager;

        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Manager = new Manager();
            Application.Run(Manager);
        }
    }
}
