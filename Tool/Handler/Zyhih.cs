using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Zyhih
    {
        /// <summary>
        /// Has an empty body; md is left as it was.
        /// </summary>
        internal static void A(AppConfig md)
        {
        }

        /// <summary>
        /// Has an empty body; doc is not touched.
        /// </summary>
        internal static void B(ref HtmlDocument doc)
        {
        }
    }
}
