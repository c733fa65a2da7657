using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Modo
    {
        internal static void A(AppConfig md)
        {
        }

        internal static string Ar(string s)
        {
            return s;
        }
    }
}
