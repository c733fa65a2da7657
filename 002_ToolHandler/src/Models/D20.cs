using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>file (attachment) object to download</summary>
    public class D20 : IOb, IDu
    {
        public string ObjectUrl { get; set; }
        public string PageUrl { get; set; }
        public string TempFilePath { get; set; }
        public string TempFileName { get; set; }
        public string ContentType { get; set; }
        public string FilePath { get; set; }
        public string FileName { get; set; }
        public bool IsDown { get; set; }
        public int HttpStatusCode { get; set; }
        public int LinkFrom { get; set; }
        [BsonId] public int _id { get; set; }
        public string FileExtensionName { get; set; }
        public string Md5Value { get; set; }
        public string ResUrl { get; set; }
        public string FileHeaderName { get; set; }
        public int FileCustomType { get; set; }
        public int A1 { get; set; }
    }
}
