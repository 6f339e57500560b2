using Sunny.UI;

namespace cylanex
{
    // Placeholder until its own issue: only the members the main forms use.
    public class DSCZ42 : UIPage
    {
        public DSCZ42()
        {
            PageIndex = 71;
        }
    }
}
