using System.Collections.Generic;

namespace Tool.Models
{
    /// <summary>The scan result of one page, or of the whole site once merged.</summary>
    public class ScanResult
    {
        /// <summary>
        /// All lists start empty, so one page's results can be added without null checks.
        /// </summary>
        public List<D8> CssRefs { get; set; } = new List<D8>();
        public List<D10> ScriptRefs { get; set; } = new List<D10>();
        public List<D12> BgImageRefs { get; set; } = new List<D12>();
        public List<D16> PictureRefs { get; set; } = new List<D16>();
        public List<D18> FontRefs { get; set; } = new List<D18>();
        public List<D14> FlashRefs { get; set; } = new List<D14>();
        public List<Jdlm> A7 { get; set; } = new List<Jdlm>();
        public List<D6> Pages { get; set; } = new List<D6>();
        public List<D9> Stylesheets { get; set; } = new List<D9>();
        public List<D11> Scripts { get; set; } = new List<D11>();
        public List<D17> Pictures { get; set; } = new List<D17>();
        public List<D13> BgImages { get; set; } = new List<D13>();
        public List<D19> Fonts { get; set; } = new List<D19>();
        public List<D15> Flashes { get; set; } = new List<D15>();
        public List<D20> Files { get; set; } = new List<D20>();
        public List<D20A> FileRefs { get; set; } = new List<D20A>();
        public List<Jdlm> Djs { get; set; } = new List<Jdlm>();
        public List<Jdlm> Dpic { get; set; } = new List<Jdlm>();
        public List<Jdlm> Dfile { get; set; } = new List<Jdlm>();
        public List<Jdlm> Dcss { get; set; } = new List<Jdlm>();
        public List<Jdlm> Dpage { get; set; } = new List<Jdlm>();
        /// <summary>
        /// Dict has no initializer and stays null until the merged lookups are assigned.
        /// </summary>
        public Dict Dict { get; set; }
    }
}
