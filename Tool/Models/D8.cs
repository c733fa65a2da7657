using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>stylesheet link found in a page or a stylesheet</summary>
    public class D8 : IUrlRow
    {
        /// <summary>
        /// [BsonId] makes _id the LiteDB document key of this link row.
        /// </summary>
        [BsonId] public int _id { get; set; }
        public Guid PageGuid { get; set; }
        public string PageUrl { get; set; }
        public string LinkHref { get; set; }
        public string LinkUrl { get; set; }
        public string HtmlAttribute { get; set; }
        public int LinkFrom { get; set; }
    }
}
