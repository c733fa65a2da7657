using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Jfki
    {
        internal static void A(AppConfig md)
        {
        }

        internal static bool B(string url)
        {
            return true;
        }
    }
}
