namespace Main
{
    /// <summary>
    /// Repetition part of an Rmrg entry: Rd 1 to 6, count or minimum N, maximum M, lazy flag.
    /// </summary>
    internal class Elong
    {
        public int Rd { get; set; }
        public int N { get; set; }
        public int M { get; set; }
        public bool Less { get; set; }
        public string Code { get; set; }
    }
}
