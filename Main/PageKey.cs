namespace Main
{
    internal class PageKey
    {
        /// <summary>The page key of an address: the address without its fragment.</summary>
        internal static string Of(string url)
        {
            var i = url?.IndexOf('#') ?? -1;
            return i > -1 ? url.Substring(0, i) : url;
        }
    }
}
