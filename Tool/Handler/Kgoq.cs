using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Kgoq
    {
        internal static void A(AppConfig md)
        {
        }

        internal static string C(string s)
        {
            return s;
        }
    }
}
