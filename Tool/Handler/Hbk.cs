using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Hbk
    {
        internal static void A(AppConfig md, string url)
        {
        }

        internal static string B(string s, bool b)
        {
            return s;
        }
    }
}
