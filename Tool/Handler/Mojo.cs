using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Mojo
    {
        internal static void A(AppConfig md)
        {
        }
    }
}
