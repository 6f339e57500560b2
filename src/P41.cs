using Sunny.UI;

namespace cylanex
{
    // Placeholder until its own issue: only the members the main forms use.
    public class P41 : UIPage
    {
        public P41()
        {
            PageIndex = 41;
        }
    }
}
