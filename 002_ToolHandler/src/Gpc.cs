using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Gpc
    {
        /// <summary>
        /// Every handler here treats LinkFrom equal to 20 as the flag passed to Spn. Only H widens
        /// this to 20 and above.
        /// </summary>
        internal static void A(D6 item, Avfy pm)
        {
            bool clls = item.LinkFrom == 20;
            Obe.Spn(item, Common.E.F1, Tem.Ed, Fze.Nvh, null, clls, pm);

            // For the OracleAthena target, FilePath is replaced after Spn has run, so Spn still
            // sees the value it had before.
            if (Common.E.G9 == De.OracleAthena)
            {
                item.FilePath = Dbu.Gp(item.FilePath);
            }
        }

        internal static void B(D9 item, Avfy pm)
        {
            bool clls = item.LinkFrom == 20;
            Obe.Spn(item, Common.E.F3, Tem.Avtm, Fze.Nvh, item.AsValue, clls, pm);
        }

        internal static void C(D11 item, Avfy pm)
        {
            bool clls = item.LinkFrom == 20;
            Obe.Spn(item, Common.E.F2, Tem.Avgr, Fze.Nvh, null, clls, pm);
        }

        internal static void D(D17 item, Avfy pm)
        {
            bool clls = item.LinkFrom == 20;
            Obe.Spn(item, Common.E.F4, Tem.Avql, Fze.Nvh, null, clls, pm);
        }

        internal static void E(D13 item, Avfy pm)
        {
            bool clls = item.LinkFrom == 20;
            Obe.Spn(item, Common.E.F5, Tem.Avbh, Fze.Nvh, null, clls, pm);
        }

        internal static void F(D19 item, Avfy pm)
        {
            bool clls = item.LinkFrom == 20;
            Obe.Spn(item, Common.E.F6, Tem.Avbz, Fze.Nvh, null, clls, pm);
        }

        internal static void G(D15 item, Avfy pm)
        {
            bool clls = item.LinkFrom == 20;
            Obe.Spn(item, Common.E.F7, Tem.Avci, Fze.Nvh, null, clls, pm);
        }

        internal static void H(D20 item, Avfy pm)
        {
            bool clls = item.LinkFrom >= 20;
            // LinkFrom equal to 2 selects Cfu instead of Nvh.
            var rml = item.LinkFrom == 2 ? Fze.Cfu : Fze.Nvh;

            Obe.Spn(item, Common.E.F8, Tem.Avdr, rml, null, clls, pm);
        }
    }
}
