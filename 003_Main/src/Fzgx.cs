namespace Main
{
    internal class Fzgx
    {
        /// <summary>The address with its escapes decoded.</summary>
        internal static string A(string url)
        {
            return url == null ? null : System.Uri.UnescapeDataString(url);
        }
    }
}
