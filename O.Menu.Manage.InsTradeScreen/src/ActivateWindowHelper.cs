using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace O.Menu.Manage.InsTradeScreen
{
    /// <summary>Brings a window of another program to the front and shakes it, so the trader sees it.</summary>
    public static class ActivateWindowHelper
    {
        /// <summary>Brings the window to the front.</summary>
        public static void SwitchToThisWindow(IntPtr hwnd)
        {
            SwitchToThisWindow(hwnd, true);
        }

        /// <summary>Moves the window a few pixels to and fro, then back where it was.</summary>
        public static void Shake(IntPtr hwnd)
        {
            Rect rect;
            if (!GetWindowRect(hwnd, out rect)) return;
            int width = rect.Right - rect.Left, height = rect.Bottom - rect.Top;
            foreach (int offset in new[] { 8, -8, 6, -6, 3, -3, 0 })
            {
                MoveWindow(hwnd, rect.Left + offset, rect.Top, width, height, true);
                Thread.Sleep(30);
            }
        }

        [DllImport("user32.dll")]
        private static extern void SwitchToThisWindow(IntPtr hwnd, bool altTab);

        [DllImport("user32.dll")]
        private static extern bool GetWindowRect(IntPtr hwnd, out Rect rect);

        [DllImport("user32.dll")]
        private static extern bool MoveWindow(IntPtr hwnd, int x, int y, int width, int height, bool repaint);
    }
}
