using System.Collections.Generic;

namespace Tool.Models
{
    /// <summary>The lookups used to rewrite pages and stylesheets, by URL or by link text.</summary>
    public class Dict
    {
        /// <summary>
        /// None of these lookups has an initializer, so each stays null until the code that builds
        /// a Dict assigns it. Check for null before reading any of them.
        /// </summary>
        public Dictionary<string, D6> PagesByUrl { get; set; }
        public Dictionary<string, D9> StylesheetsByUrl { get; set; }
        public Dictionary<string, D11> ScriptsByUrl { get; set; }
        public Dictionary<string, D17> PicturesByUrl { get; set; }
        public Dictionary<string, D13> BgImagesByUrl { get; set; }
        public Dictionary<string, D19> FontsByUrl { get; set; }
        public Dictionary<string, D15> FlashesByUrl { get; set; }
        public Dictionary<string, D20> FilesByUrl { get; set; }
        public Dictionary<string, Jdlm> DjsLink { get; set; }
        public Dictionary<string, Jdlm> DpicLink { get; set; }
        public Dictionary<string, Jdlm> DfileLink { get; set; }
        public Dictionary<string, Jdlm> DcssLink { get; set; }
        public Dictionary<string, Jdlm> DpageLink { get; set; }
        public Dictionary<string, string> Rw { get; set; }
    }
}
