namespace Main
{
    internal class UrlQuery
    {
        /// <summary>The query of an address, without '?' and fragment; empty when there is none.</summary>
        internal static string Of(string uri)
        {
            var u = PageKey.Of(uri) ?? string.Empty;
            var i = u.IndexOf('?');
            return i > -1 ? u.Substring(i + 1) : string.Empty;
        }
    }
}
