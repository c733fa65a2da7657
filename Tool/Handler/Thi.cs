using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Thi
    {
        /// <summary>
        /// Has an empty body; md and url are not read.
        /// </summary>
        internal static void A(AppConfig md, string url)
        {
        }

        /// <summary>
        /// Returns s exactly as given, with no change.
        /// </summary>
        internal static string B(string s)
        {
            return s;
        }
    }
}
