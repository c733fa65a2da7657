using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal static class Xddm
    {
        /// <summary>Gives the fetched stylesheets their local paths.</summary>
        internal static void Ia(Avfy pm, Cts cts)
        {
            var db = new DuDa();
            var list = db.GetList<D9>();
            Dwz.A(ref list, Gpc.B, Tem.Avtm, p => Obe.Cte(p.ContentType), pm, cts);
            db.Upserts(list);
            // Any fetched stylesheet still without a path gets another pass.
            Itq.HandleErrorAPi(pm, cts);
        }
    }
}
