using System;
using System.Runtime.InteropServices;

namespace cylanex.Untils
{
    public class TopMostWindow
    {
        [DllImport("user32.dll")]
        public static extern IntPtr SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int x, int y, int cx, int cy, uint wFlags);
        [DllImport("user32.dll")]
        public static extern bool GetWindowRect(IntPtr hWnd, out WindowRect lpRect);
        public const int HWND_TOP = 0;
        public const int HWND_BOTTOM = 1;
        /// <summary>
        /// -1 places the window above all non-topmost windows and keeps it there; HWND_NOTOPMOST
        /// (-2) below removes that state again.
        /// </summary>
        public const int HWND_TOPMOST = -1;
        public const int HWND_NOTOPMOST = -2;
        //使窗口在最顶部,hWnd为窗口的句柄
        public static void SetTopmost(IntPtr hWnd)
        {
            WindowRect outWindow = new WindowRect();
            GetWindowRect(hWnd, out outWindow);
            // The current rectangle is passed back unchanged, so only the z-order changes; flags 0
            // mean the size and position are also applied.
            SetWindowPos(hWnd, (IntPtr)HWND_TOPMOST, outWindow.Left, outWindow.Top, (outWindow.Right - outWindow.Left), (outWindow.Bottom - outWindow.Top), 0);
        }

        //取消在最顶部,hWnd为窗口的句柄
        public static void SetToNormal(IntPtr hWnd)
        {
            WindowRect outWindow = new WindowRect();
            GetWindowRect(hWnd, out outWindow);
            // HWND_NOTOPMOST places the window above all non-topmost windows and clears its topmost status.
            SetWindowPos(hWnd, (IntPtr)HWND_NOTOPMOST, outWindow.Left, outWindow.Top, (outWindow.Right - outWindow.Left), (outWindow.Bottom - outWindow.Top), 0);
        }
    }
}
