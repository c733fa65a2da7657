using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Qxyt
    {
        /// <summary>
        /// Has an empty body; md is left as it was.
        /// </summary>
        internal static void I1(AppConfig md)
        {
        }
    }
}
