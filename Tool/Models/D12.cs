using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>background-image reference</summary>
    public class D12 : IUrlRow
    {
        [BsonId] public int _id { get; set; }
        /// <summary>
        /// StylesheetLinks gives each background reference a new Guid, even when two share a URL.
        /// </summary>
        public Guid BgImgGuid { get; set; }
        public Guid PageGuid { get; set; }
        public string PageUrl { get; set; }
        public string BgImgHref { get; set; }
        public string BgImgUrl { get; set; }
        /// <summary>
        /// Is 5 for rows read from a fetched stylesheet.
        /// </summary>
        public int LinkFrom { get; set; }
    }
}
