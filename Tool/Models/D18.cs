using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>font reference</summary>
    public class D18 : IUrlRow
    {
        /// <summary>
        /// [BsonId] makes _id the LiteDB document key of this reference row.
        /// </summary>
        [BsonId] public int _id { get; set; }
        public Guid PageGuid { get; set; }
        public string PageUrl { get; set; }
        public string FontHref { get; set; }
        public string FontUrl { get; set; }
        public int LinkFrom { get; set; }
    }
}
