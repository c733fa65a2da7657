using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal static class Iset
    {
        /// <summary>Gives the fetched files their local paths.</summary>
        internal static void Cq(Avfy pm, Cts cts)
        {
            var db = new DuDa();
            var list = db.GetList<D20>();
            Dwz.A(ref list, Gpc.H, Tem.Avdr, p => Obe.Cte(p.ContentType), pm, cts);
            db.Upserts(list);
        }
    }
}
