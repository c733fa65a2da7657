using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Pnkf
    {
        /// <summary>
        /// Has an empty body; md is left as it was.
        /// </summary>
        internal static void Zb(AppConfig md)
        {
        }
    }
}
