namespace Main
{
    /// <summary>A GET request seen by the browser: the page key it came from, and whether it was answered.</summary>
    internal class SeenRequest
    {
        internal string Page { get; set; }
        internal bool Answered { get; set; }
    }
}
