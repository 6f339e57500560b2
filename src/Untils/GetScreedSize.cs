/*
 * Reports whether the primary screen is high-resolution, and gives the desktop's horizontal DPI as
 * a scale factor relative to 96.
 */
using log4net.Repository.Hierarchy;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace cylanex.Untils
{
    public static class GetScreedSize
    {
        [DllImport("gdi32.dll", EntryPoint = "GetDeviceCaps")]
        public static extern int GetDeviceCaps(IntPtr hdc, int nIndex);

        /// <summary>
        /// 是否属于条件
        /// </summary>
        /// <returns></returns>
        public static bool GetSize()
        {
            Screen src = Screen.PrimaryScreen;
            
            // Returns true for at least 3480x2160 or at least 3200x2000 pixels. For example,
            // 3840x2160 is true and 2560x1440 is false.
            if (src.Bounds.Width >= 3480)
            {
                if (src.Bounds.Height >= 2160)
                {
                    return true;
                }
            }
            if (src.Bounds.Width >= 4096)
            {
                if (src.Bounds.Height >= 2160)
                {
                    return true;
                }
            }
            if (src.Bounds.Width >= 3200)
            {
                if (src.Bounds.Height >= 2000)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 屏幕的
        /// </summary>
        /// <returns></returns>
        public static float GetScreen()
        {
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(IntPtr.Zero))
            {
                IntPtr desktop = g.GetHdc();
                // Reads the desktop's horizontal DPI from the screen device context. Dividing by
                // 96 gives 1.0 at 96 DPI and 1.5 at 144.
                int dpiX = GetDeviceCaps(desktop, 88);
                // The HDC is released before returning, so the using block can dispose the
                // Graphics object.
                g.ReleaseHdc(desktop);
                return dpiX / 96f;
            }
        }
    }
}
