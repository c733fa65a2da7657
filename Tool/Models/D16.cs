using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>picture reference</summary>
    public class D16 : IUrlRow
    {
        /// <summary>
        /// [BsonId] makes _id the LiteDB document key; this row holds two separate Guids,
        /// PictureGuid and PageGuid.
        /// </summary>
        [BsonId] public int _id { get; set; }
        public Guid PictureGuid { get; set; }
        public Guid PageGuid { get; set; }
        public string PageUrl { get; set; }
        public string PictureHref { get; set; }
        public string PictureUrl { get; set; }
        public string HtmlAttribute { get; set; }
        public int LinkFrom { get; set; }
    }
}
