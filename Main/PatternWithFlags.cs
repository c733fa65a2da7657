namespace Main
{
    /// <summary>
    /// A pattern with its flags: G global, I ignore case, M multiline, S single line.
    /// </summary>
    internal class PatternWithFlags
    {
        public string Regex { get; set; }
        public bool Global { get; set; }
        public bool IgnoreCase { get; set; }
        public bool Multiline { get; set; }
        public bool Singleline { get; set; }
    }
}
