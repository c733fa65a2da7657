using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Aypi
    {
        internal static void A(AppConfig md)
        {
        }
    }
}
