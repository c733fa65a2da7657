using System.Collections.Generic;
using LiteDB;

namespace Main
{
    /// <summary>The browser's settings (store BrowserSettingsDb).</summary>
    public class Fpph
    {
        [BsonId(true)]
        public int _id { get; set; }
        /// <summary>Cookies "name=value" joined, and the user agent.</summary>
        public string A1 { get; set; }
        public string A2 { get; set; }
        /// <summary>Wildcard lists: hosts allowed, path and query allowed, path and query denied (empty: no rule).</summary>
        public List<string> B1 { get; set; } = new List<string>();
        public List<string> B2 { get; set; } = new List<string>();
        public List<string> B3 { get; set; } = new List<string>();
        /// <summary>Recording on.</summary>
        public bool C2 { get; set; }
        /// <summary>Auto-visit on, its maximum depth, queue size and seconds per page.</summary>
        public bool D1 { get; set; }
        public int D2 { get; set; }
        public int D3 { get; set; }
        public int D4 { get; set; }
        /// <summary>Replay requests through RestSharp; request headers to set; hosts not saved for auto-search responses.</summary>
        public bool E1 { get; set; }
        public Dictionary<string, string> E2 { get; set; } = new Dictionary<string, string>();
        public List<string> E3 { get; set; } = new List<string>();
        public bool Is_Free { get; set; }
    }
}
