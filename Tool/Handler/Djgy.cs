/*
 * Runs six stages in a fixed order on the same AppConfig, each seeing the changes of the earlier
 * ones, then returns true.
 */
using Tool.Common;
using Tool.Models;


namespace Tool.Handler
{
    internal class Djgy
    {
        internal static bool Transform(AppConfig md)
        {
            Idcf.A(md);

            Jireu.A(md);

            Kgoq.A(md);

            Qfeh.A(md);

            Wml.A(md);

            Qiny.A(md);

            return true;
        }
    }
}
