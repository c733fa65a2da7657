using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Ajzcp
    {
        internal static void A(AppConfig md)
        {
        }

        internal static string B(string s, bool b)
        {
            return s;
        }
    }
}
