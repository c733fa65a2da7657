namespace Main
{
    /// <summary>
    /// A known code with its descriptions.
    /// </summary>
    internal class KnownCode
    {
        public string Code { get; set; }
        public string Char { get; set; }
        public string Long { get; set; }
        public string Sim { get; set; }
    }
}
