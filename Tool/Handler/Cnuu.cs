using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Cnuu
    {
        internal static void A(AppConfig md)
        {
        }

        internal static void Rp(ref HtmlDocument doc)
        {
        }
    }
}
