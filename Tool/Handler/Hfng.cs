/*
 * Runs six stages in a fixed order on the same AppConfig, each seeing the changes of the earlier
 * ones, then returns true.
 */
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Hfng
    {
        internal static bool Transform(AppConfig md)
        {
            Byow.A(md);

            Eiuq.X(md);

            Wqps.A(md);


            Tyxh.A(md);

            Kpe.A(md);

            Jfki.A(md);

            return true;
        }
    }
}
