using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>page object (a page of the site to save)</summary>
    public class D6 : IOb, IDu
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
        public Guid PageGuid { get; set; }
        public string Qy { get; set; }
    }
}
