using Sunny.UI;

namespace cylanex
{
    // Placeholder until its own issue: only the members the main forms use.
    public class PTFY13 : UIPage
    {
        public static PTFY13 pTFY13;
        public UIButton uiButton1;
        public UIPanel uiPanel1;
        public UIFlowLayoutPanel uiFlowLayoutPanel1;

        public PTFY13()
        {
            PageIndex = 13;
            pTFY13 = this;
            uiButton1 = new UIButton();
            uiPanel1 = new UIPanel();
            uiFlowLayoutPanel1 = new UIFlowLayoutPanel();
        }
    }
}
