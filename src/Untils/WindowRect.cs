/*
 * Holds the four int edges of a rectangle, laid out sequentially in declaration order.
 */
namespace cylanex.Untils
{
    public struct WindowRect
    {
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;
    }
}
