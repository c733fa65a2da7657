using System.Collections.Generic;
using ValmeRel;

namespace Tool.Models
{
    /// <summary>Gives the text replacements of a page: those its rewrite collected.</summary>
    public class Cmi
    {
        public virtual IEnumerable<KeyValue> Ml(D6 obj, Ml ml)
        {
            return ml?.L ?? new List<KeyValue>();
        }
    }
}
