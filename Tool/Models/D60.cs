using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>download record: one fetched URL, its temp file and its local path</summary>
    public class D60 : DownloadItem
    {
        [BsonId] public int _id { get; set; }
        public Guid PageGuid { get; set; }
        public string FileExtensionName { get; set; }
        public string Md5Value { get; set; }
        public string ResUrl { get; set; }
        public string FileHeaderName { get; set; }
        public int FileCustomType { get; set; }
        public int A1 { get; set; }
    }
}
