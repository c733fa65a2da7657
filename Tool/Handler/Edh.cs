using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Edh
    {
        internal static void A(AppConfig md, string url)
        {
        }

        internal static string B(string s, string url)
        {
            return s;
        }
    }
}
