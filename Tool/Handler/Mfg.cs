using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Mfg
    {
        internal static void A(AppConfig md)
        {
        }
    }
}
