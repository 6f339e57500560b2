using Sunny.UI;

namespace cylanex
{
    // Placeholder until its own issue: only the static TranSlationUitils.ExitLogin clears.
    public class FWXLoginCode : UIForm
    {
        public static FWXLoginCode fWXLoginCode;
    }
}
