using System;
using System.Diagnostics;

namespace PSTSplitter
{
    // Opens a web address or a folder the way the desktop does. Mono's Process.Start does not hand these on
    // to xdg-open, so off Windows xdg-open is started for them.
    internal static class DesktopShell
    {
        public static void Open(string target)
        {
            if (Environment.OSVersion.Platform != PlatformID.Unix)
            {
                Process.Start(target);
                return;
            }
            ProcessStartInfo info = new ProcessStartInfo("xdg-open", "\"" + target + "\"");
            info.UseShellExecute = false;
            Process.Start(info);
        }
    }
}
