using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Gtkq
    {
        internal static void A(ref HtmlDocument doc, D6 obj)
        {
        }
    }
}
