using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal static class Tfpl
    {
        /// <summary>The configuration the run uses: the live one.</summary>
        internal static Ttdw X => Ind.C ?? (Ind.C = new Ttdw(true));
    }
}
