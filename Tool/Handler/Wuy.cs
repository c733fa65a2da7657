using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Wuy
    {
        /// <summary>
        /// Has an empty body; md is left as it was.
        /// </summary>
        internal static void B9(AppConfig md)
        {
        }
    }
}
