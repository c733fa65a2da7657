namespace Main
{
    /// <summary>A browser's Tag: the queue entry of the loaded page, and whether the page was captured as HTML.</summary>
    internal class Iojc
    {
        internal Mrxb A { get; set; }
        internal bool B { get; set; }
    }
}
