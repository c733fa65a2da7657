using HtmlAgilityPack;

namespace Tool.Handler
{
    internal static partial class Axe
    {
        internal static void A(string g)
        {
        }

        internal static void B(ref HtmlDocument doc)
        {
        }
    }
}
