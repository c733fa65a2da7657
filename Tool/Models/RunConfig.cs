using System.Collections.Generic;

namespace Tool.Models
{
    /// <summary>The configuration of one run, made from the form's values by Gram.GetEcho.</summary>
    public class RunConfig
    {
        /// <summary>
        /// The start URLs and hosts are held as one string each.
        /// </summary>
        public string StartUrls { get; set; }
        public string Hosts { get; set; }
        public string A3 { get; set; }
        public string FileEncoding { get; set; }
        public string Cookies { get; set; }
        public string UserAgent { get; set; }
        public int A9 { get; set; }
        public string A10 { get; set; }
        public int A11 { get; set; }
        /// <summary>
        /// The four selector lists start empty rather than null, so they can be enumerated without
        /// a check.
        /// </summary>
        public List<SelectorAttribute> A12 { get; set; } = new List<SelectorAttribute>();
        public List<SelectorAttribute> A13 { get; set; } = new List<SelectorAttribute>();
        public List<SelectorAttribute> A14 { get; set; } = new List<SelectorAttribute>();
        public List<SelectorAttribute> A15 { get; set; } = new List<SelectorAttribute>();
        public bool A16 { get; set; }
        public bool A17A { get; set; }
        public int A17B { get; set; }
        public string OutputFolder { get; set; }
        /// <summary>
        /// If JobKind is never assigned, it holds the enum's zero value. Unassigned ints are 0,
        /// bools false and strings null.
        /// </summary>
        public JobKind JobKind { get; set; }
        public Tms A31 { get; set; }
        public string A34 { get; set; }
        public int A36 { get; set; }
        public int A37 { get; set; }
        public int A38 { get; set; }
        public int A39 { get; set; }
        public int A40 { get; set; }
        public int A41 { get; set; }
        public bool A42 { get; set; }
        public bool SavePages { get; set; }
        public bool SaveScripts { get; set; }
        public bool SaveStylesheets { get; set; }
        public bool SavePictures { get; set; }
        public bool SaveBackgrounds { get; set; }
        public bool SaveFonts { get; set; }
        public bool SaveFlash { get; set; }
        public bool SaveFiles { get; set; }
        public bool A51 { get; set; }
    }
}
