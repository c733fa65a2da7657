namespace Main
{
    /// <summary>A browser's Tag: the queue entry of the loaded page, and whether the page was captured as HTML.</summary>
    internal class BrowserTag
    {
        internal Mrxb QueueEntry { get; set; }
        internal bool IsHtmlPage { get; set; }
    }
}
