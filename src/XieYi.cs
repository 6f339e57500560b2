using Sunny.UI;

namespace cylanex
{
    // Placeholder until its own issue: callers only construct and show it.
    public class XieYi : UIForm
    {
    }
}
