using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Ngaof
    {
        internal static void A(AppConfig md)
        {
        }

        internal static string D(string s, string url)
        {
            return s;
        }
    }
}
