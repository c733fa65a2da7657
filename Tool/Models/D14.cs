using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>Flash reference</summary>
    public class D14 : IUrlRow
    {
        /// <summary>
        /// [BsonId] makes _id the LiteDB document key of this reference row.
        /// </summary>
        [BsonId] public int _id { get; set; }
        public Guid PageGuid { get; set; }
        public string PageUrl { get; set; }
        public string FlashHref { get; set; }
        public string FlashUrl { get; set; }
        public int LinkFrom { get; set; }
    }
}
