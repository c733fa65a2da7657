using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>a page reference resolved to its local path</summary>
    public class ResolvedLink
    {
        public string Url { get; set; }
        public string Resolved { get; set; }
        public bool Skip { get; set; }
    }
}
