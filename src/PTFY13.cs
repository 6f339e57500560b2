using cylanex.Untils;

namespace cylanex
{
    /// <summary>
    /// 普通版 (modelType 7): the low price page's controls and handlers; its strip is the open main form's PTfyShow.
    /// </summary>
    public partial class PTFY13 : JDFY14
    {
        public static PTFY13 pTFY13;

        public PTFY13()
        {
            InitializeComponent();
            pTFY13 = this;
        }

        protected override void Detach()
        {
            if (GetScreedSize.GetSize()) FMain4k.fMain.PTfyShow(); else FMain.fMain.PTfyShow();
        }
    }
}
