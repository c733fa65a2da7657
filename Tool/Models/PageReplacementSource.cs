using System.Collections.Generic;
using ValmeRel;

namespace Tool.Models
{
    /// <summary>Gives the text replacements of a page: those its rewrite collected.</summary>
    public class PageReplacementSource
    {
        public virtual IEnumerable<KeyValue> GetReplacements(D6 obj, PageReplacements ml)
        {
            return ml?.Items ?? new List<KeyValue>();
        }
    }
}
