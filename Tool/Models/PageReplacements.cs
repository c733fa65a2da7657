using System.Collections.Generic;
using ValmeRel;

namespace Tool.Models
{
    /// <summary>The text replacements a page collects while its links are rewritten.</summary>
    public class PageReplacements
    {
        public List<KeyValue> Items { get; set; } = new List<KeyValue>();
    }
}
