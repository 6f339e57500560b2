using Sunny.UI;

namespace cylanex
{
    // Placeholder until its own issue: only the members the main forms use.
    public class VoiceTran31 : UIPage
    {
        public VoiceTran31()
        {
            PageIndex = 31;
        }
    }
}
