using HtmlAgilityPack;

namespace Tool.Handler
{
    internal static partial class Cvaj
    {
        internal static void Rbt(ref HtmlDocument doc)
        {
        }
    }
}
