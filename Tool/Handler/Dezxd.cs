/*
 * Runs six stages in a fixed order on the same AppConfig, each seeing the changes of the earlier
 * ones, then returns true.
 */
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Dezxd
    {
        internal static bool Transform(AppConfig md)
        {
            Nnpy.A(md);

            Cyaa.A(md);

            Xtqz.A(md);

            Zyhih.A(md);

            Ajzcp.A(md);

            Rtd.A(md);

            return true;
        }
    }
}
