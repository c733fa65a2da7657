using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>the two page references of a run</summary>
    public class PageRefPair
    {
        public ResolvedLink R1 { get; set; }
        public ResolvedLink R2 { get; set; }
    }
}
