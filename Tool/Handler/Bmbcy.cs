using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Bmbcy
    {
        internal static void A(AppConfig md)
        {
        }
    }
}
