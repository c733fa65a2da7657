/*
 * Applies seven stages in a fixed order to one shared AppConfig instance, then returns true once
 * all have run.
 */
using Tool.Common;
using Tool.Models;


namespace Tool.Handler
{
    internal class Agzw
    {
        internal static bool Transform(AppConfig md)
        {

            Edmv.A(md);

            Fvdgl.A(md);

            Lhvm.A(md);

            Timd.A(md);

            Taie.A(md);

            Mojo.A(md);

            Bmbcy.A(md);

            return true;
        }


    }


}
