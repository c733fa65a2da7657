using System.Collections.Generic;
using ValmeRel;

namespace Tool.Models
{
    /// <summary>The text replacements a page collects while its links are rewritten.</summary>
    public class Ml
    {
        public List<KeyValue> L { get; set; } = new List<KeyValue>();
    }
}
