using Sunny.UI;

namespace cylanex
{
    // Placeholder until its own issue: only the members the main forms use.
    public class YYSB15 : UIPage
    {
        public static YYSB15 yYSB15;
        public UIButton uiButton1;
        public UIPanel uiPanel1;
        public UIFlowLayoutPanel uiFlowLayoutPanel1;

        public YYSB15()
        {
            PageIndex = 15;
            yYSB15 = this;
            uiButton1 = new UIButton();
            uiPanel1 = new UIPanel();
            uiFlowLayoutPanel1 = new UIFlowLayoutPanel();
        }
    }
}
