using System;
using System.Collections.Generic;
using LiteDB;

namespace Tool.Models
{
    /// <summary>a link found in a page or script</summary>
    public class Jdlm : IUrlRow
    {
        [BsonId] public int _id { get; set; }
        public Guid PageGuid { get; set; }
        public string ScriptUrl { get; set; }
        public string Link { get; set; }
        public string ToUrl { get; set; }
        public string PageUrl { get; set; }
        public int LinkFrom { get; set; }
        /// <summary>The script the link was found in, for links read from scripts.</summary>
        public string JsUrl { get; set; }
    }
}
