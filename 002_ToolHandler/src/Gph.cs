using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class Gph
    {
        /// <summary>
        /// Builds one shared parameter object for this report and passes it, together with cts, to
        /// each step in order. The Mssql target runs fewer steps, and Xetj runs only when G17 is
        /// set.
        /// </summary>
        internal static void A(Rpt rpt, Cts cts)
        {
            var rs = Rpis.A(rpt);
            var pm = new Avfy { Rpt = rpt, Rs = rs };

            if (E.G9 == De.Mssql)
            {
                Xfqf.Z(pm, cts);
                Vjqp.J(pm, cts);

                if (E.G17)
                {
                    Xetj.J(pm, cts);
                }
            }
            else
            {
                Ixvc.X(pm, cts);
                Xddm.Ia(pm, cts);
                Sqm.Xl(pm, cts);
                Hfp.V(pm, cts);
                Kmk.E(pm, cts);
                Bugq.Da(pm, cts);
                Mcby.Jq(pm, cts);
                Iset.Cq(pm, cts);
                Mlbi.A(rpt);
            }
        }
    }
}
