using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal static class Ixvc
    {
        /// <summary>Gives the fetched pages their local paths.</summary>
        internal static void X(Avfy pm, Cts cts)
        {
            var db = new DuDa();
            var list = db.GetList<D6>();
            Dwz.A(ref list, Gpc.A, Tem.Ed, p => Obe.Cte(p.ContentType), pm, cts);
            db.Upserts(list);
        }
    }
}
