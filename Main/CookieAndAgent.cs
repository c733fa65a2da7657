namespace Main
{
    /// <summary>A cookie string and a user agent.</summary>
    internal class CookieAndAgent
    {
        internal string Cookie { get; set; }
        internal string UserAgent { get; set; }
    }
}
