/*
 * Calls seven parameterless setup routines in a fixed order, ignoring any result they give, and
 * returns true.
 */
using Tool.Models;
using Tool.Common;

namespace Tool.Handler
{
    internal class Inx
    {
        internal static bool Init()
        {
            Tfpk.C();

            Yivv.Q();

            Sqls.C();

            Dniq.Z();

            Pmlq.Q();

            Iig.Q1();

            Nmro.U();

            return true;
        }
    }
}
