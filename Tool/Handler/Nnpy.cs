using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Nnpy
    {
        internal static void A(AppConfig md)
        {
        }

        internal static string B(string s)
        {
            return s;
        }
    }
}
