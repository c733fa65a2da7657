using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal static class Hfp
    {
        /// <summary>Gives the fetched pictures their local paths.</summary>
        internal static void V(Avfy pm, Cts cts)
        {
            var db = new DuDa();
            var list = db.GetList<D17>();
            Dwz.A(ref list, Gpc.D, Tem.Avql, p => Obe.Cte(p.ContentType), pm, cts);
            db.Upserts(list);
        }
    }
}
