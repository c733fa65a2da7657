using System;

namespace Main
{
    /// <summary>
    /// What a part dialog (Rmrg, Srg, Urg) edits and where it hands the result.
    /// </summary>
    internal class Tep
    {
        public Gvm Model { get; set; }
        public Action<Gvm> Action { get; set; }
        public Gvt Type { get; set; }
        public bool Akh { get; set; }
    }
}
