using cylanex.Untils;

namespace cylanex
{
    /// <summary>
    /// 识别版 (modelType 5): the original only. The target combo is hidden but keeps its selection, which StartTran sends.
    /// </summary>
    public partial class YYSB15 : JDFY14
    {
        public static YYSB15 yYSB15;

        public YYSB15()
        {
            InitializeComponent();
            yYSB15 = this;
        }

        protected override void Detach()
        {
            if (GetScreedSize.GetSize()) FMain4k.fMain.YYSBShow(); else FMain.fMain.YYSBShow();
        }
    }
}
