using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>rewrite parameters</summary>
    public class RewriteParams
    {
        /// <summary>
        /// PageRefs has no initializer, so it is null until assigned.
        /// </summary>
        public PageRefPair PageRefs { get; set; }
    }
}
