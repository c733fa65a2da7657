using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Edmv
    {
        internal static void A(AppConfig md)
        {
        }

        internal static string C(string s, string url)
        {
            return s;
        }

        internal static string H(string s, string url)
        {
            return s;
        }
    }
}
