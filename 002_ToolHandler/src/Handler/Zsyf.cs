using System.IO;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal static class Zsyf
    {
        /// <summary>1 when an earlier run of this site left its records (an incremental run), else 0.</summary>
        internal static int Lw(Vpeba m)
        {
            return File.Exists(Path.Combine(E.D5, Ind.B ?? "", "url.db")) ? 1 : 0;
        }
    }
}
