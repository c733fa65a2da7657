using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Gojzv
    {
        internal static void A(AppConfig md)
        {
        }
    }
}
