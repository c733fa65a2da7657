using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Gdiip
    {
        internal static void C(AppConfig md)
        {
        }
    }
}
