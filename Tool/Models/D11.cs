using System;
using LiteDB;

namespace Tool.Models
{
    /// <summary>script object to download</summary>
    public class D11 : DownloadItem, IUrlRow
    {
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
