using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Epe
    {
        internal static void A(AppConfig md)
        {
        }
    }
}
