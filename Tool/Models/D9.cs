using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>stylesheet object to download</summary>
    public class D9 : DownloadItem, IUrlRow
    {
        /// <summary>
        /// [BsonId] makes _id the LiteDB document key of this row.
        /// </summary>
        [BsonId] public int _id { get; set; }
        public Guid CssUrlGuid { get; set; }
        public string AsValue { get; set; }
        public string Qy { get; set; }
    }
}
