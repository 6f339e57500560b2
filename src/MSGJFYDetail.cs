namespace cylanex
{
    /// <summary>
    /// AI面试的历史记录：aifilelog 下的会话（S2.txt 字幕、S2.wav 录音）及其回答（S2ai.txt），列法同字幕导出 FExport16
    /// </summary>
    public class MSGJFYDetail : FExport16
    {
        public MSGJFYDetail()
        {
            PageIndex = 82;
            fileType = "2";
        }
    }
}
