using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>file (attachment) object to download</summary>
    public class D20 : DownloadItem, IUrlRow
    {
        /// <summary>
        /// [BsonId] makes _id the LiteDB document key; unlike the other download rows, this one has
        /// no Guid field.
        /// </summary>
        [BsonId] public int _id { get; set; }
        public string FileExtensionName { get; set; }
        public string Md5Value { get; set; }
        public string ResUrl { get; set; }
        public string FileHeaderName { get; set; }
        public int FileCustomType { get; set; }
        public int A1 { get; set; }
    }
}
