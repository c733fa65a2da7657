using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal static class Bugq
    {
        /// <summary>Gives the fetched fonts their local paths.</summary>
        internal static void Da(Avfy pm, Cts cts)
        {
            var db = new DuDa();
            var list = db.GetList<D19>();
            Dwz.A(ref list, Gpc.F, Tem.Avbz, p => Obe.Cte(p.ContentType), pm, cts);
            db.Upserts(list);
        }
    }
}
