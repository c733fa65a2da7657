using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal static class Xetj
    {
        /// <summary>Gives the fetched background images their local paths.</summary>
        internal static void J(Avfy pm, Cts cts)
        {
            var db = new DuDa();
            var list = db.GetList<D13>();
            Dwz.A(ref list, Gpc.E, Tem.Avbh, p => Obe.Cte(p.ContentType), pm, cts);
            db.Upserts(list);
        }
    }
}
