using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Xokk
    {
        /// <summary>
        /// Has an empty body; md is left as it was.
        /// </summary>
        internal static void A(AppConfig md)
        {
        }
    }
}
