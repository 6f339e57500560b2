using Sunny.UI;

namespace cylanex
{
    // Placeholder until its own issue: only the members its callers use.
    public class FRegister4K : UIForm
    {
        public static FRegister4K register;

        public FRegister4K()
        {
            register = this;
        }
    }
}
