using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Velvetia.FreshTracker
{
    public class NativeMethods
    {
        [DllImport("User32.dll")]
        internal static extern bool ReleaseCapture();

        [DllImport("User32.dll")]
        internal static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        // For that title of active window
        [DllImport("user32.dll")]
        internal static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll")]
        internal static extern int GetWindowText(IntPtr hWnd, StringBuilder text, int count);
    }
}
