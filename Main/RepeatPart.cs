namespace Main
{
    /// <summary>
    /// Repetition part of an CharacterPartForm entry: Rd 1 to 6, count or minimum N, maximum M, lazy flag.
    /// </summary>
    internal class RepeatPart
    {
        public int Rd { get; set; }
        public int N { get; set; }
        public int M { get; set; }
        public bool Lazy { get; set; }
        public string Code { get; set; }
    }
}
