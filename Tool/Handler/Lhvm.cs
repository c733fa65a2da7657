using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Lhvm
    {
        internal static void A(AppConfig md)
        {
        }

        internal static void B(ref string s)
        {
        }
    }
}
