// Stand-in for SunnyUI (Sunny.UI): enums, style switches and the static/extension helpers cylanex uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>
    /// Each of these enums has fewer members here than in SunnyUI, which has more themes such as
    /// Blue and corner sides such as LeftTop and All, so the numeric values need not match.
    /// </summary>
    public enum UIStyle { Custom, Gray }
    public enum UIDropDownStyle { DropDown, DropDownList }
    [Flags] public enum UICornerRadiusSides { None = 0 }

    public static class UIStyles
    {
        public static bool DPIScale { get; set; }
    }

    public static class ControlEx
    {
        /// <summary>Child controls of type T; with includeChild, all descendants (depth first).</summary>
        public static List<T> GetControls<T>(this Control ctrl, bool includeChild = false) where T : Control
        {
            var list = new List<T>();
            foreach (Control c in ctrl.Controls)
            {
                if (c is T t) list.Add(t);
                if (includeChild) list.AddRange(c.GetControls<T>(true));
            }
            return list;
        }

        public static void DoubleBuffered(this Control ctrl, bool value = true) =>
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(ctrl, value, null);
    }

    public static class StringEx
    {
        public static int ToInt(this string s, int defaultValue = 0) => int.TryParse(s, out int v) ? v : defaultValue;
    }

    public static class GraphicsEx
    {
        public static void DrawLine(this Graphics g, Color color, int x1, int y1, int x2, int y2, bool smooth = false, float penWidth = 1)
        {
            SmoothingMode old = g.SmoothingMode;
            g.SmoothingMode = smooth ? SmoothingMode.AntiAlias : SmoothingMode.None;
            using (var p = new Pen(color, penWidth)) g.DrawLine(p, x1, y1, x2, y2);
            g.SmoothingMode = old;
        }
    }

    public static class RandomEx
    {
        static readonly Random r = new Random();

        public static string RandomPureChar(int length = 10)
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
            var sb = new StringBuilder();
            for (int i = 0; i < length; i++) sb.Append(chars[r.Next(chars.Length)]);
            return sb.ToString();
        }

        public static string RandomChinese(int length = 6)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < length; i++) sb.Append((char)r.Next(0x4E00, 0x9FA6));
            return sb.ToString();
        }
    }
}
