/*
 * Holds a list of translation entries, each with text and to strings.
 */
using System.Collections.Generic;

namespace cylanex.Untils
{
    public class Translate
    {
        public List<Text> translations { get; set; }
        public class Text
        {
            public string text { get; set; }
            public string to { get; set; }
        }
    }
}
