using System;

namespace Main
{
    /// <summary>
    /// One part of the composed pattern, as listed in the RegexModule grid.
    /// </summary>
    internal class RegexPart
    {
        public Guid Guid { get; set; }
        public RegexPartKind Type { get; set; }
        public string Code { get; set; }
        public string CharDesc { get; set; }
        public string LongDesc { get; set; }
        public string SimDesc { get; set; }
        public CharPart CharPart { get; set; }
        public RepeatPart RepeatPart { get; set; }
        public RulePart RulePart { get; set; }
        /// <summary>
        /// The pattern typed in CustomPatternDialog.
        /// </summary>
        public string Pattern { get; set; }
    }
}
