using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Oubo
    {
        internal static void A(AppConfig md)
        {
        }
    }
}
