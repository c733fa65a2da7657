using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal static class Mcby
    {
        /// <summary>Gives the fetched Flash their local paths.</summary>
        internal static void Jq(Avfy pm, Cts cts)
        {
            var db = new DuDa();
            var list = db.GetList<D15>();
            Dwz.A(ref list, Gpc.G, Tem.Avci, p => Obe.Cte(p.ContentType), pm, cts);
            db.Upserts(list);
        }
    }
}
