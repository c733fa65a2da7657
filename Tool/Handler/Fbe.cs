using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Fbe
    {
        internal static void A(AppConfig md, string url)
        {
        }
    }
}
