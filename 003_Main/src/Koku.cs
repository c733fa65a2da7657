namespace Main
{
    internal class Koku
    {
        /// <summary>The page key of an address: the address without its fragment.</summary>
        internal static string A(string url)
        {
            var i = url?.IndexOf('#') ?? -1;
            return i > -1 ? url.Substring(0, i) : url;
        }
    }
}
