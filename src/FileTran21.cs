using Sunny.UI;

namespace cylanex
{
    // Placeholder until its own issue: only the members the main forms use.
    public class FileTran21 : UIPage
    {
        public FileTran21()
        {
            PageIndex = 21;
        }
    }
}
