using Sunny.UI;

namespace cylanex
{
    // Placeholder until its own issue: only the members the main forms use.
    public class FileTranDetail22 : UIPage
    {
        public static FileTranDetail22 fileTranDetail22;

        public FileTranDetail22()
        {
            PageIndex = 22;
            fileTranDetail22 = this;
        }

        public void StatsTime() { }
    }
}
