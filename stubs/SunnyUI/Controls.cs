// Stand-in for SunnyUI (Sunny.UI): the controls cylanex uses, on Windows Forms bases.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIStyleManager : Component
    {
        public UIStyleManager() { }
        public UIStyleManager(IContainer container) { container?.Add(this); }
        /// <summary>
        /// Stored only; unlike SunnyUI, where it turns on DPI scaling of controls, nothing here
        /// rescales.
        /// </summary>
        public bool DPIScale { get; set; }
    }

    public class UIContextMenuStrip : ContextMenuStrip
    {
        public UIContextMenuStrip() { }
        public UIContextMenuStrip(IContainer container) : base(container) { }
        public bool IsScaled { get; set; }
        /// <summary>
        /// Style and StyleCustomMode are stored only, here and on every control below that has
        /// them; in SunnyUI, setting Style recolours the control.
        /// </summary>
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
    }

    /// <summary>Owner-drawn tooltip: Font, colours and a RectColor border.</summary>
    public class UIToolTip : ToolTip
    {
        public UIToolTip() { Hook(); }
        public UIToolTip(IContainer container) : base(container) { Hook(); }
        public bool AutoSize { get; set; }
        public Font Font { get; set; } = Control.DefaultFont;
        public Color RectColor { get; set; } = Color.FromArgb(80, 160, 255);
        public Size Size { get; set; }

        void Hook()
        {
            Popup += (s, e) =>
            {
                Size z = TextRenderer.MeasureText(GetToolTip(e.AssociatedControl), Font);
                e.ToolTipSize = new Size(z.Width + 12, z.Height + 8);
            };
            Draw += (s, e) =>
            {
                using (var b = new SolidBrush(BackColor)) e.Graphics.FillRectangle(b, e.Bounds);
                using (var p = new Pen(RectColor)) e.Graphics.DrawRectangle(p, 0, 0, e.Bounds.Width - 1, e.Bounds.Height - 1);
                TextRenderer.DrawText(e.Graphics, e.ToolTipText, Font, e.Bounds, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            };
        }
    }

    /// <summary>Panel with FillColor as background, a RectColor border on RectSides and its Text drawn.</summary>
    public class UIPanel : Panel
    {
        Color rectColor = Color.FromArgb(80, 160, 255);
        ToolStripStatusLabelBorderSides sides = ToolStripStatusLabelBorderSides.All;

        public UIPanel() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true); }

        public Color FillColor { get => BackColor; set => BackColor = value; }
        public Color RectColor { get => rectColor; set { rectColor = value; Invalidate(); } }
        public ToolStripStatusLabelBorderSides RectSides { get => sides; set { sides = value; Invalidate(); } }
        /// <summary>
        /// Radius and RadiusSides are stored only, so corners stay square, unlike SunnyUI, which
        /// rounds them by Radius.
        /// </summary>
        public int Radius { get; set; }
        public UICornerRadiusSides RadiusSides { get; set; }
        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!string.IsNullOrEmpty(Text))
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, Align.Flags(TextAlignment));
            using (var p = new Pen(rectColor))
            {
                int w = Width - 1, h = Height - 1;
                if ((sides & ToolStripStatusLabelBorderSides.Left) != 0) e.Graphics.DrawLine(p, 0, 0, 0, h);
                if ((sides & ToolStripStatusLabelBorderSides.Top) != 0) e.Graphics.DrawLine(p, 0, 0, w, 0);
                if ((sides & ToolStripStatusLabelBorderSides.Right) != 0) e.Graphics.DrawLine(p, w, 0, w, h);
                if ((sides & ToolStripStatusLabelBorderSides.Bottom) != 0) e.Graphics.DrawLine(p, 0, h, w, h);
            }
        }
    }

    /// <summary>UIPanel wrapping a scrolling FlowLayoutPanel, exposed as Panel.</summary>
    public class UIFlowLayoutPanel : UIPanel
    {
        public UIFlowLayoutPanel()
        {
            Panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Transparent };
            Controls.Add(Panel);
        }

        public FlowLayoutPanel Panel { get; }
        /// <summary>
        /// FillColor2, the disable colours and the scrollbar colours are stored only; the inner
        /// panel shows standard Windows scrollbars, unlike SunnyUI's own coloured one.
        /// </summary>
        public Color FillColor2 { get; set; }
        public Color FillDisableColor { get; set; }
        public Color RectDisableColor { get; set; }
        public Color ScrollBarColor { get; set; }
        public Color ScrollBarBackColor { get; set; }
        public bool ShowText { get; set; }
        /// <summary>
        /// Empty, as are the other SetDPIScale methods below; SunnyUI rescales the control's font
        /// and size for the current DPI.
        /// </summary>
        public void SetDPIScale() { }

        public void Add(Control c) => Panel.Controls.Add(c);

        public void Clear()
        {
            foreach (Control c in Panel.Controls.Cast<Control>().ToList()) c.Dispose();
            Panel.Controls.Clear();
        }
    }

    public class UILabel : Label
    {
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public void SetDPIScale() { }
    }

    public class UISymbolLabel : Label
    {
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        /// <summary>
        /// Symbol and its colour and size are stored only; no icon is drawn, unlike SunnyUI, which
        /// paints the font icon.
        /// </summary>
        public int Symbol { get; set; }
        public Color SymbolColor { get; set; }
        public int SymbolSize { get; set; }
    }

    public class UILinkLabel : LinkLabel
    {
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
    }

    /// <summary>PictureBox that shows ImageSelected while Selected, with its Text drawn on top.</summary>
    public class UIImageButton : PictureBox
    {
        Image image, imageSelected; bool selected;
        ContentAlignment textAlign = ContentAlignment.MiddleCenter;

        public new Image Image { get => image; set { image = value; Upd(); } }
        public Image ImageSelected { get => imageSelected; set { imageSelected = value; Upd(); } }
        public bool Selected { get => selected; set { selected = value; Upd(); } }
        public ContentAlignment TextAlign { get => textAlign; set { textAlign = value; Invalidate(); } }
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }
        public override Font Font { get => base.Font; set { base.Font = value; Invalidate(); } }
        public override Color ForeColor { get => base.ForeColor; set { base.ForeColor = value; Invalidate(); } }

        void Upd() => base.Image = selected && imageSelected != null ? imageSelected : image;

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (!string.IsNullOrEmpty(Text))
                TextRenderer.DrawText(pe.Graphics, Text, Font, ClientRectangle, ForeColor, Align.Flags(textAlign));
        }
    }

    /// <summary>Flat button whose colours follow Fill*/Fore*/Rect* and Selected.</summary>
    public class UIButton : Button
    {
        Color fill = Color.FromArgb(80, 160, 255), fillSel = Color.FromArgb(64, 128, 204), fore = Color.White, foreSel = Color.White,
            rect = Color.FromArgb(80, 160, 255), rectSel = Color.FromArgb(64, 128, 204), fillHover = Color.FromArgb(115, 179, 255), fillPress = Color.FromArgb(64, 128, 204);
        bool selected;

        public UIButton()
        {
            FlatStyle = FlatStyle.Flat;
            Apply();
        }

        void Apply()
        {
            base.BackColor = selected ? fillSel : fill;
            base.ForeColor = selected ? foreSel : fore;
            FlatAppearance.BorderColor = selected ? rectSel : rect;
            FlatAppearance.MouseOverBackColor = fillHover;
            FlatAppearance.MouseDownBackColor = fillPress;
        }

        // Selecting a button unselects its sibling buttons (the callers only ever set the new one).
        public bool Selected
        {
            get => selected;
            set
            {
                if (value && Parent != null) foreach (var b in Parent.Controls.OfType<UIButton>()) if (b != this && b.selected) { b.selected = false; b.Apply(); }
                selected = value; Apply();
            }
        }
        public Color FillColor { get => fill; set { fill = value; Apply(); } }
        public Color FillSelectedColor { get => fillSel; set { fillSel = value; Apply(); } }
        public Color FillHoverColor { get => fillHover; set { fillHover = value; Apply(); } }
        public Color FillPressColor { get => fillPress; set { fillPress = value; Apply(); } }
        public override Color ForeColor { get => base.ForeColor; set { fore = value; Apply(); } } // as shown: ForeSelectedColor while Selected
        public Color ForeSelectedColor { get => foreSel; set { foreSel = value; Apply(); } }
        public Color RectColor { get => rect; set { rect = value; Apply(); } }
        public Color RectSelectedColor { get => rectSel; set { rectSel = value; Apply(); } }
        /// <summary>
        /// FillColor2, RectHoverColor, RectPressColor and Radius are stored only: hover and press
        /// change just the background and corners stay square, unlike SunnyUI, which rounds corners
        /// by Radius.
        /// </summary>
        public Color FillColor2 { get; set; }
        public Color RectHoverColor { get; set; }
        public Color RectPressColor { get; set; }
        public int Radius { get; set; }
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public bool ShowTips { get; set; }
        public string TipsText { get; set; }
        public Font TipsFont { get; set; }
        public Color TipsForeColor { get; set; }
        public void SetDPIScale() { }
    }

    public class UISymbolButton : UIButton
    {
        public Color ForeHoverColor { get; set; }
        public Color ForePressColor { get; set; }
        public int ImageInterval { get; set; }
        /// <summary>
        /// None of these change the drawing; no symbol is shown, unlike SunnyUI's UISymbolButton,
        /// which paints its font icon beside the text.
        /// </summary>
        public int Symbol { get; set; }
        public int SymbolSize { get; set; }
        public Point SymbolOffset { get; set; }
        public Color SymbolColor { get; set; }
        public Color SymbolHoverColor { get; set; }
        public Color SymbolPressColor { get; set; }
        public Color SymbolSelectedColor { get; set; }
    }

    /// <summary>A horizontal line through the middle, in LineColor.</summary>
    public class UILine : Control
    {
        Color line = Color.FromArgb(80, 160, 255);

        public UILine() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true); }
        public Color FillColor { get => BackColor; set => BackColor = value; }
        public Color LineColor { get => line; set { line = value; Invalidate(); } }
        public Color LineColor2 { get; set; }
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Only a horizontal line and no Text, unlike SunnyUI's UILine, which can run
            // vertically and writes its Text on the line.
            using (var p = new Pen(line)) e.Graphics.DrawLine(p, 0, Height / 2, Width, Height / 2);
        }
    }

    /// <summary>On/off switch: a click toggles Active, which raises ValueChanged.</summary>
    public class UISwitch : Control
    {
        public delegate void OnValueChanged(object sender, bool value);
        public event OnValueChanged ValueChanged;
        bool active;

        public UISwitch() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true); Size = new Size(75, 29); }

        public bool Active
        {
            get => active;
            set { if (active == value) return; active = value; Invalidate(); ValueChanged?.Invoke(this, value); }
        }
        public string InActiveText { get; set; } = "Off";
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }

        protected override void OnClick(EventArgs e) { base.OnClick(e); Active = !Active; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
            using (var b = new SolidBrush(active ? Color.FromArgb(80, 160, 255) : Color.Gray)) e.Graphics.FillRectangle(b, r);
            int k = Height - 4;
            e.Graphics.FillRectangle(Brushes.White, active ? Width - k - 2 : 2, 2, k, k);
            if (!active) TextRenderer.DrawText(e.Graphics, InActiveText, Font, new Rectangle(k + 2, 0, Width - k - 2, Height), Color.White, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>Radio button grouped by parent and GroupIndex (not by WinForms auto-grouping).</summary>
    public class UIRadioButton : Control
    {
        bool isChecked;
        public event EventHandler CheckedChanged;

        public UIRadioButton() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true); Size = new Size(150, 29); Cursor = Cursors.Hand; }

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value && Parent != null)
                    foreach (UIRadioButton r in Parent.Controls.OfType<UIRadioButton>().Where(r => r != this && r.GroupIndex == GroupIndex)) r.Checked = false;
                Invalidate();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public int GroupIndex { get; set; }
        public int ImageSize { get; set; } = 16;
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }

        protected override void OnClick(EventArgs e) { base.OnClick(e); if (Enabled) Checked = true; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int s = Math.Min(ImageSize, Height - 1), y = (Height - s) / 2;
            Color c = Enabled ? Color.FromArgb(80, 160, 255) : Color.Gray;
            using (var p = new Pen(c)) e.Graphics.DrawEllipse(p, 0, y, s, s);
            if (isChecked) using (var b = new SolidBrush(c)) e.Graphics.FillEllipse(b, s / 4, y + s / 4, s - s / 2 + 1, s - s / 2 + 1);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(s + 4, 0, Width - s - 4, Height), Enabled ? ForeColor : Color.Gray, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
    }

    public class UICheckBox : CheckBox
    {
        public Color CheckBoxColor { get; set; }
        public int ImageInterval { get; set; }
        public int ImageSize { get; set; }
        public UIStyle Style { get; set; }
    }

    public class UIProcessBar : ProgressBar
    {
        /// <summary>
        /// FillColor, RectColor and Radius are stored only; the standard Windows bar is drawn,
        /// unlike SunnyUI's self-painted one.
        /// </summary>
        public Color FillColor { get; set; }
        public Color RectColor { get; set; }
        public int Radius { get; set; }
        public new UIStyle Style { get; set; }
    }

    /// <summary>ComboBox; SelectedText is the shown text of the selected item.</summary>
    public class UIComboBox : ComboBox
    {
        public new UIDropDownStyle DropDownStyle
        {
            get => base.DropDownStyle == ComboBoxStyle.DropDownList ? UIDropDownStyle.DropDownList : UIDropDownStyle.DropDown;
            set => base.DropDownStyle = value == UIDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }
        public new string SelectedText => SelectedIndex < 0 ? Text : GetItemText(SelectedItem);
        public Color FillColor { get => BackColor; set => BackColor = value; }
        /// <summary>
        /// RectColor, Radius, Watermark and TextAlignment are stored only; the box shows no hint
        /// text, unlike SunnyUI, which draws Watermark while empty.
        /// </summary>
        public Color RectColor { get; set; }
        public int Radius { get; set; }
        public string Watermark { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
        public void SetDPIScale() { }

        public void Clear()
        {
            if (DataSource != null) DataSource = null;
            Items.Clear();
        }
    }

    /// <summary>TextBox with the numeric helpers the callers use.</summary>
    public class UITextBox : TextBox
    {
        public enum UIEditType { String, Integer }

        /// <summary>
        /// Type only affects how DoubleValue writes Text; typing is not limited to digits, unlike
        /// SunnyUI's Integer type.
        /// </summary>
        public UIEditType Type { get; set; }
        public int IntValue { get => int.TryParse(Text, out int v) ? v : 0; set => Text = value.ToString(); }
        public double DoubleValue { get => double.TryParse(Text, out double v) ? v : 0; set => Text = Type == UIEditType.Integer ? ((int)value).ToString() : value.ToString(); }
        public double Minimum { get; set; }
        string watermark;
        /// <summary>Grey hint drawn over the box while it is empty.</summary>
        public string Watermark { get => watermark; set { watermark = value; Invalidate(); } }
        public bool ShowText { get; set; }
        public ContentAlignment TextAlignment
        {
            // Reads back MiddleLeft whatever was set, unlike SunnyUI, which returns the stored
            // value; the setter maps only the horizontal part onto TextAlign, e.g. BottomRight
            // gives Right and the getter still says MiddleLeft.
            get => ContentAlignment.MiddleLeft;
            set => TextAlign = Align.Horizontal(value);
        }
        public Color FillColor { get => BackColor; set => BackColor = value; }
        public Color RectColor { get; set; }
        public int Radius { get; set; }
        public int Symbol { get; set; }
        public int SymbolSize { get; set; }
        public Color SymbolColor { get; set; }
        public Point SymbolOffset { get; set; }
        public Point ButtonSymbolOffset { get; set; }
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x000F && TextLength == 0 && !string.IsNullOrEmpty(watermark)) // WM_PAINT
                using (Graphics g = CreateGraphics()) TextRenderer.DrawText(g, watermark, Font, ClientRectangle, Color.Gray, BackColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }

    public class UIRichTextBox : RichTextBox { }

    public class UIDataGridView : DataGridView
    {
        public Color ScrollBarRectColor { get; set; }
        public Color StripeOddColor { get => AlternatingRowsDefaultCellStyle.BackColor; set => AlternatingRowsDefaultCellStyle.BackColor = value; }
        public int SelectedIndex
        {
            get => CurrentRow?.Index ?? -1;
            set { ClearSelection(); if (value >= 0 && value < Rows.Count) Rows[value].Selected = true; }
        }
        public UIStyle Style { get; set; }
        public bool StyleCustomMode { get; set; }
    }

    static class Align
    {
        internal static TextFormatFlags Flags(ContentAlignment a)
        {
            int v = (int)a;
            return TextFormatFlags.WordBreak
                | ((v & 0x007) != 0 ? TextFormatFlags.Top : (v & 0x070) != 0 ? TextFormatFlags.VerticalCenter : TextFormatFlags.Bottom)
                | ((v & 0x111) != 0 ? TextFormatFlags.Left : (v & 0x222) != 0 ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Right);
        }
        internal static HorizontalAlignment Horizontal(ContentAlignment a) =>
            ((int)a & 0x111) != 0 ? HorizontalAlignment.Left : ((int)a & 0x222) != 0 ? HorizontalAlignment.Center : HorizontalAlignment.Right;
    }
}
