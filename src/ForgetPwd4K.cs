using Sunny.UI;

namespace cylanex
{
    // Placeholder until its own issue: only the members its callers use.
    public class ForgetPwd4K : UIForm
    {
        public static ForgetPwd4K rgetPwd;

        public ForgetPwd4K()
        {
            rgetPwd = this;
        }
    }
}
