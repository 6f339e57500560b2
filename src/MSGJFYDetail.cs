using Sunny.UI;

namespace cylanex
{
    // Placeholder until its own issue: only the members the main forms use.
    public class MSGJFYDetail : UIPage
    {
        public MSGJFYDetail()
        {
            PageIndex = 82;
        }
    }
}
