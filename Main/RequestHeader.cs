namespace Main
{
    /// <summary>A request header.</summary>
    internal class RequestHeader
    {
        internal string name { get; set; }
        internal string value { get; set; }
    }
}
