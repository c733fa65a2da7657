using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Lfi
    {
        internal static void A(AppConfig md)
        {
        }
    }
}
