namespace Main
{
    internal class UrlUnescape
    {
        /// <summary>The address with its escapes decoded.</summary>
        internal static string Unescape(string url)
        {
            return url == null ? null : System.Uri.UnescapeDataString(url);
        }
    }
}
