using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Ntbsf
    {
        internal static void A(AppConfig md)
        {
        }
    }
}
