using Sunny.UI;

namespace cylanex
{
    // Placeholder until its own issue: only the members the main forms use.
    public class FExport16 : UIPage
    {
        public FExport16()
        {
            PageIndex = 16;
        }
    }
}
