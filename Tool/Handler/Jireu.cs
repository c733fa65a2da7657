using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Jireu
    {
        internal static void A(AppConfig md)
        {
        }

        internal static bool C()
        {
            return false;
        }
    }
}
