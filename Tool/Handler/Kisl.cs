using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Kisl
    {
        internal static void X(AppConfig md)
        {
        }
    }
}
