namespace Main
{
    /// <summary>A GET request seen by the browser: the page key it came from, and whether it was answered.</summary>
    internal class Ptp
    {
        internal string F { get; set; }
        internal bool A { get; set; }
    }
}
