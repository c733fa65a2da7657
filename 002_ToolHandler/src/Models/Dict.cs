using System.Collections.Generic;

namespace Tool.Models
{
    /// <summary>The lookups used to rewrite pages and stylesheets, by URL or by link text.</summary>
    public class Dict
    {
        public Dictionary<string, D6> A8ObjectUrl { get; set; }
        public Dictionary<string, D9> A9ObjectUrl { get; set; }
        public Dictionary<string, D11> A10ObjectUrl { get; set; }
        public Dictionary<string, D17> A11ObjectUrl { get; set; }
        public Dictionary<string, D13> A12ObjectUrl { get; set; }
        public Dictionary<string, D19> A13ObjectUrl { get; set; }
        public Dictionary<string, D15> A14ObjectUrl { get; set; }
        public Dictionary<string, D20> A15ObjectUrl { get; set; }
        public Dictionary<string, Jdlm> DjsLink { get; set; }
        public Dictionary<string, Jdlm> DpicLink { get; set; }
        public Dictionary<string, Jdlm> DfileLink { get; set; }
        public Dictionary<string, Jdlm> DcssLink { get; set; }
        public Dictionary<string, Jdlm> DpageLink { get; set; }
        public Dictionary<string, string> Rw { get; set; }
    }
}
