// Stand-in for SunnyUI (Sunny.UI): forms, pages, the page host, tips and the message box.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>Borderless form with a drawn title bar (close, minimise, extend menu) that hosts UIPages.</summary>
    public class UIForm : Form
    {
        readonly List<UIPage> pages = new List<UIPage>();
        readonly Dictionary<UIPage, TabPage> tabs = new Dictionary<UIPage, TabPage>();
        bool showTitle = true; int titleHeight = 35; Point drag; bool dragging;

        public UIForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Pad();
        }

        public UITabControl MainTabControl { get; set; }
        public bool AllowAddControlOnTitle { get; set; }
        public bool AllowShowTitle { get; set; } = true;
        public bool ShowTitle { get => showTitle; set { showTitle = value; Pad(); Invalidate(); } }
        public int TitleHeight { get => titleHeight; set { titleHeight = value; Pad(); Invalidate(); } }
        public Color TitleColor { get; set; } = Color.FromArgb(80, 160, 255);
        public Color TitleForeColor { get; set; } = Color.White;
        public Color ControlBoxForeColor { get; set; } = Color.White;
        public Font TitleFont { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public Color RectColor { get; set; } = Color.FromArgb(80, 160, 255);
        public bool ShowRadius { get; set; }
        public bool ExtendBox { get; set; }
        public UIContextMenuStrip ExtendMenu { get; set; }
        public int ExtendSymbol { get; set; }
        public Point ExtendSymbolOffset { get; set; }
        public int ExtendSymbolSize { get; set; }
        /// <summary>
        /// Style and StyleCustomMode are only stored in this stub, while in SunnyUI setting Style
        /// recolours the form and its controls to that theme.
        /// </summary>
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public Rectangle ZoomScaleRect { get; set; }
        public void ResetDPIScale() { }

        void Pad() => Padding = new Padding(Padding.Left, showTitle ? titleHeight : 0, Padding.Right, Padding.Bottom);

        /// <summary>Puts the page (Dock Fill) into an empty TabPage of MainTabControl, or a new one.</summary>
        public UIPage AddPage(UIPage page)
        {
            TabPage tp = MainTabControl.TabPages.Cast<TabPage>().FirstOrDefault(t => t.Controls.Count == 0 && !tabs.ContainsValue(t));
            if (tp == null) MainTabControl.TabPages.Add(tp = new TabPage());
            tp.Text = page.Text;
            page.Dock = DockStyle.Fill;
            tp.Controls.Add(page);
            pages.Add(page); tabs[page] = tp;
            page.Show();
            return page;
        }

        public UIPage GetPage(int pageIndex) => pages.FirstOrDefault(p => p.PageIndex == pageIndex);

        public bool SelectPage(int pageIndex)
        {
            UIPage p = GetPage(pageIndex);
            if (p == null) return false;
            MainTabControl.SelectedTab = tabs[p];
            return true;
        }

        public void ShowSuccessTip(string text, int delay = 1000, bool floating = true) => Tip.Show(this, text, delay, Color.FromArgb(110, 190, 40));
        public void ShowWarningTip(string text, int delay = 1000, bool floating = true) => Tip.Show(this, text, delay, Color.FromArgb(220, 155, 40));
        public void ShowErrorTip(string text, int delay = 1000, bool floating = true) => Tip.Show(this, text, delay, Color.FromArgb(230, 80, 80));

        // Title-bar boxes from the right: close, minimise, extend menu.
        Rectangle Box(int i) => new Rectangle(Width - titleHeight * (i + 1), 0, titleHeight, titleHeight);
        int MinBox => MinimizeBox ? 1 : 0;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            if (showTitle && titleHeight > 0)
            {
                using (var b = new SolidBrush(TitleColor)) g.FillRectangle(b, 0, 0, Width, titleHeight);
                var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine |
                    (TextAlignment == StringAlignment.Center ? TextFormatFlags.HorizontalCenter : TextAlignment == StringAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left);
                TextRenderer.DrawText(g, Text, TitleFont ?? Font, new Rectangle(8, 0, Width - 16 - titleHeight * 3, titleHeight), TitleForeColor, flags);
                var cf = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
                TextRenderer.DrawText(g, "×", Font, Box(0), ControlBoxForeColor, cf);
                if (MinimizeBox) TextRenderer.DrawText(g, "–", Font, Box(1), ControlBoxForeColor, cf);
                // ExtendSymbol, ExtendSymbolOffset and ExtendSymbolSize are ignored here and a
                // fixed "▾" is drawn, where SunnyUI draws the chosen symbol icon at that offset
                // and size.
                if (ExtendBox) TextRenderer.DrawText(g, "▾", Font, Box(1 + MinBox), ControlBoxForeColor, cf);
            }
            using (var p = new Pen(RectColor)) g.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!showTitle || e.Button != MouseButtons.Left || e.Y >= titleHeight) return;
            if (Box(0).Contains(e.Location)) Close();
            else if (MinimizeBox && Box(1).Contains(e.Location)) WindowState = FormWindowState.Minimized;
            else if (ExtendBox && ExtendMenu != null && Box(1 + MinBox).Contains(e.Location)) ExtendMenu.Show(this, new Point(Box(1 + MinBox).Left, titleHeight));
            else { dragging = true; drag = e.Location; }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging) Location = new Point(Left + e.X - drag.X, Top + e.Y - drag.Y);
        }

        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); dragging = false; }
    }

    /// <summary>A page: a non-top-level Form hosted in a TabPage; raises Initialize when shown.</summary>
    public class UIPage : Form
    {
        internal bool loaded, justLoaded;

        public UIPage()
        {
            TopLevel = false;
            FormBorderStyle = FormBorderStyle.None;
        }

        public int PageIndex { get; set; }
        public Color RectColor { get; set; }
        public int ExtendSymbolSize { get; set; }
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }

        public event EventHandler Initialize;

        public virtual void Init() => Initialize?.Invoke(this, EventArgs.Empty);

        protected override void OnLoad(EventArgs e)
        {
            if (loaded) return; // Mono raises Load again for each new window (NewWindow below)
            base.OnLoad(e);
            loaded = justLoaded = true;
            Init();
        }

        public void ShowSuccessTip(string text, int delay = 1000, bool floating = true) => Tip.Show(this, text, delay, Color.FromArgb(110, 190, 40));
        public void ShowWarningTip(string text, int delay = 1000, bool floating = true) => Tip.Show(this, text, delay, Color.FromArgb(220, 155, 40));
        public void ShowErrorTip(string text, int delay = 1000, bool floating = true) => Tip.Show(this, text, delay, Color.FromArgb(230, 80, 80));

        // Mono keeps the window of a page made TopLevel (Parent null) under its hidden parent, where Windows restyles it in
        // place: a new window is made then, same bounds. Mono's TopLevel = false hides a form: put back, the page shows again.
        bool topWindow;
        protected override void OnStyleChanged(EventArgs e) { base.OnStyleChanged(e); if (TopLevel && Parent == null && !topWindow) NewWindow(); }
        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); if (Parent != null && topWindow) { topWindow = false; Visible = true; } }
        void NewWindow() { topWindow = true; Rectangle b = Bounds; if (IsHandleCreated) RecreateHandle(); Bounds = b; }
    }

    /// <summary>The page container; TabVisible=false hides the tab strip. Reselecting a tab re-runs the page's Init.</summary>
    public class UITabControl : TabControl
    {
        bool tabVisible = true;

        public UIForm Frame { get; set; }
        public string MainPage { get; set; }
        public UIStyle Style { get; set; }
        public Font TipsFont { get; set; }

        public bool TabVisible
        {
            get => tabVisible;
            set
            {
                tabVisible = value;
                if (!value) { SizeMode = TabSizeMode.Fixed; ItemSize = new Size(0, 1); Appearance = TabAppearance.Buttons; }
                PerformLayout();
            }
        }

        public override Rectangle DisplayRectangle => tabVisible ? base.DisplayRectangle : ClientRectangle;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // A page that has just loaded (and so run Init from its Load) is not initialised twice.
            if (SelectedTab?.Controls.OfType<UIPage>().FirstOrDefault() is UIPage p && p.loaded && !p.justLoaded) p.Init();
            foreach (TabPage t in TabPages) foreach (UIPage q in t.Controls.OfType<UIPage>()) q.justLoaded = false;
        }
    }

    /// <summary>Modal message box.</summary>
    public static class UIMessageBox
    {
        /// <summary>
        /// showMask and topMost are ignored, and a plain Windows Forms MessageBox is shown, unlike
        /// SunnyUI, which shows its own styled dialog and dims its owner behind a mask when
        /// showMask is true.
        /// </summary>
        public static void Show(string text, bool showMask = true, bool topMost = true) => MessageBox.Show(text);
    }

    /// <summary>Short-lived, non-modal message centred over its owner; closes itself after delay ms.</summary>
    internal class Tip : Form
    {
        protected override bool ShowWithoutActivation => true;

        internal static void Show(Control owner, string text, int delay, Color back)
        {
            if (owner.InvokeRequired && owner.IsHandleCreated) { owner.BeginInvoke(new Action(() => Show(owner, text, delay, back))); return; }
            var f = new Tip { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, TopMost = true, StartPosition = FormStartPosition.Manual, BackColor = back, Text = text };
            var l = new Label { Text = text, AutoSize = true, ForeColor = Color.White, Padding = new Padding(16, 10, 16, 10), Font = owner.Font };
            f.Controls.Add(l);
            f.ClientSize = l.PreferredSize;
            Rectangle r = owner.IsHandleCreated && owner.Visible ? owner.RectangleToScreen(owner.ClientRectangle) : Screen.PrimaryScreen.WorkingArea;
            f.Location = new Point(r.X + (r.Width - f.Width) / 2, r.Y + (r.Height - f.Height) / 2);
            var t = new Timer { Interval = Math.Max(delay, 1) };
            t.Tick += (s, e) => { t.Dispose(); f.Dispose(); };
            f.Show();
            t.Start();
        }
    }
}
