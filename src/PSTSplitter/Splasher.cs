/*
 * Keeps one splash form in a static field from Show until Close. Status passes text to it and
 * pumps messages, so it repaints while the UI thread is busy building the main window.
 */
using System;
using System.Windows.Forms;

namespace PSTSplitter
{
    // Puts up the splash form while the main window is being built.
    public static class Splasher
    {
        private static Form splashForm;

        public static void Show(Type splashFormType)
        {
            // The type must derive from Form and implement ISplashForm, or the casts here or in
            // Status fail.
            splashForm = (Form)Activator.CreateInstance(splashFormType);
            splashForm.Show();
            splashForm.Refresh();
            Application.DoEvents();
        }

        public static string Status
        {
            set
            {
                if (splashForm == null)
                    return;
                ((ISplashForm)splashForm).SetStatusInfo(value);
                Application.DoEvents();
            }
        }

        public static void Close()
        {
            if (splashForm == null)
                return;
            splashForm.Close();
            splashForm = null;
        }
    }
}
