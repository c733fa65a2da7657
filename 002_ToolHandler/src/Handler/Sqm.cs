using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal static class Sqm
    {
        /// <summary>Gives the fetched scripts their local paths.</summary>
        internal static void Xl(Avfy pm, Cts cts)
        {
            var db = new DuDa();
            var list = db.GetList<D11>();
            Dwz.A(ref list, Gpc.C, Tem.Avgr, p => Obe.Cte(p.ContentType), pm, cts);
            db.Upserts(list);
        }
    }
}
