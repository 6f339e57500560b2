using Sunny.UI;

namespace cylanex
{
    // Placeholder until its own issue: only the members the main forms use.
    public class VoiceTranDetail32 : UIPage
    {
        public static VoiceTranDetail32 voiceTranDetail32;

        public VoiceTranDetail32()
        {
            PageIndex = 32;
            voiceTranDetail32 = this;
        }

        public void StatsTime() { }
    }
}
