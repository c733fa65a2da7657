using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Eiuq
    {
        internal static void X(AppConfig md)
        {
        }
    }
}
