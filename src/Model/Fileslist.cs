/*
 * Wraps a list of path strings under one path property.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace cylanex.Model
{
    public class Fileslist
    {
        public List<string> path { get; set; }
    }
}
