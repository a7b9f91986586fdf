using System;
using System.Reflection;
using System.Text;

[assembly: System.Reflection.AssemblyVersion("1.1.4193.2211")]
[assembly: System.Reflection.AssemblyTitle("FreshTracker")]

namespace Velvetia.FreshTracker
{
    public class WindowsMonitor
    {
        public static void GetActiveWindowTitle(ref string windowTitle)
        {
            const int nChars = 256;
            StringBuilder Buff = new StringBuilder(nChars);
            IntPtr handle = NativeMethods.GetForegroundWindow();

            if (NativeMethods.GetWindowText(handle, Buff, nChars) > 0)
            {
                windowTitle = Buff.ToString();
            }
        }
    }
}
