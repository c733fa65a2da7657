using System.Linq;
using Tool.Models;
using Tool.Common;
using ValmeRel;
using RestSharp;
using RestSharp.Serializers;

namespace Tool.Handler
{
    internal class Itq
    {
        /// <summary>
        /// Reloads the stored D9 records, keeps those Ufyr.Ict accepts, reprocesses them through
        /// Dwz.A and writes them back; returns true even when none match.
        /// </summary>
        internal static bool HandleErrorAPi(Avfy pm, Cts cts)
        {
            DuDa vc = new DuDa();

            var rs = vc.GetList<D9>().Where(p => Ufyr.Ict(p)).ToList();
            if (rs.Count == 0)
            {
                return true;
            }

            var pa = rs.Where(p => Ufyr.Ict(p)).ToList();


            // Dwz.A takes the list by ref, so the upsert below stores whatever list it leaves
            // behind.
            Dwz.A<D9>(ref pa, Gpc.B, Tem.Sd, p => Ck.Uy, pm, cts);

            Obe.Msg(pm.Rpt, Bp.Gf);

            vc.Upserts<D9>(pa);

            return true;
        }

    }
}
