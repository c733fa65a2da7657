using System;
using LiteDB;

namespace Tool.Models
{
    /// <summary>script object to download</summary>
    public class D11 : IOb, IDu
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
        public Guid ScriptUrlGuid { get; set; }
        public Guid PageGuid { get; set; }
        public bool AcceptDiff { get; set; }
        public string Ec { get; set; }
        public string Qy { get; set; }

        /// <summary>True when the fetched content is a script, not a page sent in its place.</summary>
        public bool Ict()
        {
            return ContentType == null || ContentType.IndexOf("html", StringComparison.OrdinalIgnoreCase) < 0;
        }
    }
}
