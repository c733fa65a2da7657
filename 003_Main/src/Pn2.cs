using System.Collections.Generic;

namespace Main
{
    /// <summary>
    /// Checked classes, custom characters and the negate flag.
    /// </summary>
    internal class Pn2
    {
        public List<Cnv> Cns { get; set; }
        public string Cs { get; set; }
        public bool Cr { get; set; }
    }
}
