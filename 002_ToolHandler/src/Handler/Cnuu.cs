using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Cnuu
    {
        internal static void A(Ttdw md)
        {
        }

        internal static void Rp(ref HtmlDocument doc)
        {
        }
    }
}
