using Tool.Models;

namespace Tool.Handler
{
    internal static partial class Hpsg
    {
        /// <summary>The rule compiled by A and handed to Axe.</summary>
        internal static string G { get; private set; }

        internal static void A(AppConfig md)
        {
        }
    }
}
