/*
 * A paging bar: a previous button, up to PagerCount numbered buttons around the active page, and a
 * next button, all rebuilt by LayoutButtons whenever the active page, total count, page size or
 * pager count changes. Only setting ActivePage, directly or through a button click, raises
 * PageChanged with the clamped page and the page size. Changing the other properties raises it
 * only when the active page ends up past the last page and the control's handle exists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Trans.Ctrls
{
    /// <summary>
    /// 4K分页控件: 上一页、页码按钮(最多PagerCount个)、下一页; 设置ActivePage时触发PageChanged
    /// </summary>
    public class UIPage4K : UserControl
    {
        public delegate void OnPageChangeEventHandler(object sender, object pagingSource, int pageIndex, int count);

        public event OnPageChangeEventHandler PageChanged;

        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
        private int activePage = 1;
        private int totalCount;
        private int pageSize = 20;
        private int pagerCount = 7;

        public UIPage4K()
        {
            Controls.Add(buttons);
            LayoutButtons();
        }

        /// <summary>
        /// Ceiling division with a floor of 1: 41 items of 20 give (41+19)/20 = 3 pages, and 0
        /// items give 0, which becomes 1.
        /// </summary>
        public int PageCount => Math.Max(1, (totalCount + pageSize - 1) / pageSize);

        public int ActivePage
        {
            get { return activePage; }
            set
            {
                // Clamps into 1..PageCount, so 0 becomes 1 and 9 with 3 pages becomes 3; the event
                // fires even when the page is unchanged.
                activePage = Math.Max(1, Math.Min(value, PageCount));
                LayoutButtons();
                PageChanged?.Invoke(this, null, activePage, pageSize);
            }
        }

        public int TotalCount { get { return totalCount; } set { totalCount = Math.Max(0, value); LayoutButtons(); } }

        public int PageSize { get { return pageSize; } set { pageSize = Math.Max(1, value); LayoutButtons(); } }

        public int PagerCount { get { return pagerCount; } set { pagerCount = Math.Max(1, value); LayoutButtons(); } }

        public Color FillColor { get { return BackColor; } set { BackColor = value; } }

        public UICornerRadiusSides RadiusSides { get; set; }

        public ToolStripStatusLabelBorderSides RectSides { get; set; }

        public bool ShowText { get; set; }

        public UIStyle Style { get; set; }

        public bool StyleCustomMode { get; set; }

        public ContentAlignment TextAlignment { get; set; }

        private void LayoutButtons()
        {
            if (activePage > PageCount)
            {
                // Loads the last page once the caller's own load has ended, as a change of ActivePage does.
                activePage = PageCount;
                // Without a handle, the page is clamped silently and no PageChanged is raised.
                if (IsHandleCreated) BeginInvoke(new Action(() => ActivePage = activePage));
            }
            buttons.SuspendLayout();
            buttons.Controls.Clear();
            // Centres the window on the active page but keeps it inside 1..PageCount: page 5 of 10
            // with 7 buttons gives min(2, 4) = 2, so buttons 2 to 8; page 9 gives min(6, 4) = 4,
            // so buttons 4 to 10; with 3 pages the result is max(1, -3) = 1.
            int first = Math.Max(1, Math.Min(activePage - pagerCount / 2, PageCount - pagerCount + 1));
            AddButton("<", activePage - 1, activePage > 1);
            for (int i = first; i < first + pagerCount && i <= PageCount; i++)
            {
                // The active page's button is disabled, so clicking the current page never raises
                // the event.
                AddButton(i.ToString(), i, i != activePage);
            }
            AddButton(">", activePage + 1, activePage < PageCount);
            buttons.ResumeLayout();
        }

        private void AddButton(string text, int page, bool enabled)
        {
            Button button = new Button { Text = text, Width = 32, Height = 28, Enabled = enabled, FlatStyle = FlatStyle.Flat };
            // The lambda keeps this button's own page; previous and next are disabled at the ends,
            // and the setter clamps any value anyway.
            button.Click += (s, e) => ActivePage = page;
            buttons.Controls.Add(button);
        }
    }
}
