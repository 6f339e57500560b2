using Sunny.UI;

namespace cylanex
{
    // Placeholder until its own issue: only the members its callers use.
    public class FLogin4K : UIForm
    {
        public static FLogin4K fLogin4k;

        public FLogin4K()
        {
            fLogin4k = this;
        }
    }
}
