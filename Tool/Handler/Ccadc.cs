using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Ccadc
    {
        internal static void Y(AppConfig md)
        {
        }
    }
}
