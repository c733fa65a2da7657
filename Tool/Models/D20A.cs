using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>file reference</summary>
    public class D20A : IUrlRow
    {
        /// <summary>
        /// [BsonId] makes _id the LiteDB document key; FileGuid and PageGuid are separate fields.
        /// </summary>
        [BsonId] public int _id { get; set; }
        public Guid FileGuid { get; set; }
        public Guid PageGuid { get; set; }
        public string PageUrl { get; set; }
        public string FileHref { get; set; }
        public string FileUrl { get; set; }
        public int LinkFrom { get; set; }
    }
}
