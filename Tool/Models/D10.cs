using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>script reference found in a page</summary>
    public class D10 : IUrlRow
    {
        /// <summary>
        /// The LiteDB key. A row inserted with 0 gets its id from LiteDB.
        /// </summary>
        [BsonId] public int _id { get; set; }
        public Guid ScriptGuid { get; set; }
        public Guid PageGuid { get; set; }
        public string PageUrl { get; set; }
        public string ScriptHref { get; set; }
        public string ScriptUrl { get; set; }
        public string HtmlAttribute { get; set; }
        public string Ec { get; set; }
        /// <summary>
        /// Copied from the page scan; tells which kind of source the reference came from.
        /// </summary>
        public int LinkFrom { get; set; }
        public bool IsDownload { get; set; }
        public bool AcceptDiff { get; set; }
    }
}
