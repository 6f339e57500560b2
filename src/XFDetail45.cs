using Sunny.UI;

namespace cylanex
{
    // Placeholder until its own issue: only the members the main forms use.
    public class XFDetail45 : UIPage
    {
        public XFDetail45()
        {
            PageIndex = 42;
        }
    }
}
