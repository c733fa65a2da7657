using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Tws
    {
        /// <summary>
        /// Has an empty body; md is left as it was.
        /// </summary>
        internal static void A(AppConfig md)
        {
        }

        /// <summary>
        /// Returns s exactly as given, with no change.
        /// </summary>
        internal static string Rp(string s)
        {
            return s;
        }
    }
}
