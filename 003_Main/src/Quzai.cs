namespace Main
{
    /// <summary>A response being recorded: body, content type and disposition, status, folder, payload, final URL,
    /// request URL, kind and where the body came from (1 browser, 2 fetched again).</summary>
    internal class Quzai
    {
        internal byte[] A { get; set; }
        internal string B { get; set; }
        internal string C { get; set; }
        internal int D { get; set; }
        internal string E { get; set; }
        internal string F { get; set; }
        internal string G { get; set; }
        internal string H { get; set; }
        internal Mth I { get; set; }
        internal int J { get; set; }
    }
}
