using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Fbe
    {
        internal static void A(Ttdw md, string url)
        {
        }
    }
}
