using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>background-image object to download</summary>
    public class D13 : DownloadItem, IUrlRow
    {
        /// <summary>
        /// [BsonId] makes _id the LiteDB document key of this row.
        /// </summary>
        [BsonId] public int _id { get; set; }
        public Guid BgImgUrlGuid { get; set; }
        public string Qy { get; set; }
    }
}
