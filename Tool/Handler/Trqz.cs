/*
 * Runs seven stages on one shared model in a fixed order and always returns true; Axe.A gets
 * Hpsg.G rather than the model.
 */
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Trqz
    {
        internal static bool Transform(AppConfig md)
        {
            // Axe.A reads Hpsg.G, so Hpsg.A must run first.
            Hpsg.A(md);
            Axe.A(Hpsg.G);

            Epe.A(md);

            Modo.A(md);

            Stgod.A(md);

            Coh.A(md);

            Aypi.A(md);

            Ntbsf.A(md);

            return true;
        }
    }
}
