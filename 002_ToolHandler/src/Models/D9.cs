using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>stylesheet object to download</summary>
    public class D9 : IOb, IDu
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
        public Guid CssUrlGuid { get; set; }
        public string AsValue { get; set; }
        public string Qy { get; set; }
    }
}
