using System.IO;
using Tool.Common;

namespace Tool.Handler
{
    internal static partial class Wzjh
    {
        /// <summary>True when the previous run's fetched files stay: its records are there to use them.</summary>
        internal static bool G()
        {
            return File.Exists(Path.Combine(E.D5, Ind.B ?? "", "url.db"));
        }
    }
}
