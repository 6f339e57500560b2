using Sunny.UI;

namespace cylanex
{
    // Placeholder until its own issue: callers only construct and show it.
    public class FRequestCode4K : UIForm
    {
    }
}
