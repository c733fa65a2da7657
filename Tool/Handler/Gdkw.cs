using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Gdkw
    {
        internal static void A(AppConfig md)
        {
        }
    }
}
