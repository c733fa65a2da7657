using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Bbtr
    {
        internal static void E(AppConfig md)
        {
        }
    }
}
