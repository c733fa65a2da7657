using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>page object (a page of the site to save)</summary>
    public class D6 : DownloadItem, IUrlRow
    {
        [BsonId] public int _id { get; set; }
        public Guid PageGuid { get; set; }
        public string Qy { get; set; }
    }
}
