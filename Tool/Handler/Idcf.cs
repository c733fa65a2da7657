using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Idcf
    {
        internal static void A(AppConfig md)
        {
        }
    }
}
