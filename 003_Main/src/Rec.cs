namespace Main
{
    /// <summary>
    /// A pattern with its flags: G global, I ignore case, M multiline, S single line.
    /// </summary>
    internal class Rec
    {
        public string Regex { get; set; }
        public bool G { get; set; }
        public bool I { get; set; }
        public bool M { get; set; }
        public bool S { get; set; }
    }
}
