using Sunny.UI;

namespace cylanex
{
    // Placeholder until its own issue: only the members the main forms use.
    public class MSGJFY : UIPage
    {
        public static MSGJFY mSGJFY;
        public UIPanel uiPanel1;
        public UIFlowLayoutPanel uiFlowLayoutPanel1;
        public UIPanel uiPanel3;
        public UIPanel uiPanel4;

        public MSGJFY()
        {
            PageIndex = 81;
            mSGJFY = this;
            uiPanel1 = new UIPanel();
            uiFlowLayoutPanel1 = new UIFlowLayoutPanel();
            uiPanel3 = new UIPanel();
            uiPanel4 = new UIPanel();
        }

        public void ShowMsgjfy() { }
    }
}
