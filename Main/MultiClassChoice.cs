using System.Collections.Generic;

namespace Main
{
    /// <summary>
    /// Checked classes, custom characters and the negate flag.
    /// </summary>
    internal class MultiClassChoice
    {
        public List<PresetCharClass> Classes { get; set; }
        public string CustomChars { get; set; }
        public bool Negate { get; set; }
    }
}
