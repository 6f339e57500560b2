using Sunny.UI;

namespace cylanex
{
    // Placeholder until its own issue: the version check FMain/FMain4k start with.
    public static class CheckVersion
    {
        public static void GetCheVer(UILabel label) { }
    }
}
