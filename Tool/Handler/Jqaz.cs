using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Jqaz
    {
        internal static void A(AppConfig md)
        {
        }
    }
}
