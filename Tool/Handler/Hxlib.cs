using Tool.Models;

namespace Tool.Handler
{
    internal static class Hxlib
    {
        internal static void A(AppConfig md, bool incremental)
        {
        }

        /// <summary>The key of a page URL: without its fragment.</summary>
        internal static string WithoutFragment(string url)
        {
            // Null stays null, "a/b#c" gives "a/b", and "#c" gives an empty string.
            var i = url?.IndexOf('#') ?? -1;
            return i < 0 ? url : url.Substring(0, i);
        }

        internal static string Dt(string s)
        {
            return s;
        }
    }
}
