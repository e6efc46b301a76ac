using System;
using System.Windows.Forms;

namespace PSTSplitter
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before the first window, the splash included, is created, or WinForms
            // throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Splasher.Show(typeof(SplashForm));
            Application.Run(new Form1());
        }
    }
}
