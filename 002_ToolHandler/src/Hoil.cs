using System.Collections.Generic;
using System.Linq;
using ValmeRel;
using Tool.Models;
using Tool.Common;

namespace Tool.Handler
{
    internal class Hoil
    {
        private static readonly DuDa DaUrl = new DuDa();

        /// <summary>
        /// Merges the per-page scan results into one set and a list of page records, then stores
        /// both. An empty input still stores an empty page list and calls the final step in D.
        /// </summary>
        internal static void C(List<KeyValue<D60, D1>> rs, Dictionary<string, string> pages)
        {
            var rq = new D1();
            var pgs = new List<D21>();
            foreach (var item in rs)
            {
                var v = item.Value;
                rq.A7.AddRange(v.A7);
                rq.A8.AddRange(v.A8);

                // Resources whose URL is already a key in pages are dropped, since they are stored
                // as page records. Entries with a null URL are also dropped rather than passed to
                // ContainsKey, which would throw on null.
                var r1 = v.A1.Where(p => p.LinkUrl != null && !pages.ContainsKey(p.LinkUrl)).ToList();
                rq.A1.AddRange(r1);

                var r2 = v.A2.Where(p => p.ScriptUrl != null && !pages.ContainsKey(p.ScriptUrl)).ToList();
                rq.A2.AddRange(r2);
                rq.A3.AddRange(v.A3);
                rq.A5.AddRange(v.A5);
                rq.A6.AddRange(v.A6);
                rq.A16.AddRange(v.A16);

                var r9 = v.A9.Where(p => p.ObjectUrl != null && !pages.ContainsKey(p.ObjectUrl)).ToList();
                rq.A9.AddRange(r9);

                var r10 = v.A10.Where(p => p.ObjectUrl != null && !pages.ContainsKey(p.ObjectUrl)).ToList();
                rq.A10.AddRange(r10);

                rq.A12.AddRange(v.A12);
                rq.A13.AddRange(v.A13);
                rq.A14.AddRange(v.A14);
                rq.A15.AddRange(v.A15);

                // Two resource lists are kept only for pages whose key passes this check; for
                // other pages they are discarded.
                if (Irxlc.Dlp(item.Key.A1))
                {
                    rq.A4.AddRange(v.A4);
                    rq.A11.AddRange(v.A11);
                }
                pgs.Add(new D21 { _id = item.Key._id, PageGuid = item.Key.PageGuid });
            }
            D(rq, pgs);
        }

        /// <summary>
        /// When the target is Mssql, only some lists are written, and A1, A3, A9 and A12 only when
        /// G17 is set. Every other target writes all of them. Page records are always written last,
        /// followed by Nwbs.B.
        /// </summary>
        static void D(D1 model, List<D21> page)
        {
            if (E.G9 == De.Mssql)
            {
                if (E.G17)
                {
                    Pciw.Aa1(model.A1);
                    Pciw.Aa3(model.A3);
                }
                Pciw.Aa4(model.A4);
            }
            else
            {
                Pciw.Aa1(model.A1);
                Pciw.Aa2(model.A2);
                Pciw.Aa3(model.A3);
                Pciw.Aa4(model.A4);
                Pciw.Aa5(model.A5);
                Pciw.Aa6(model.A6);
                Pciw.Aa16(model.A16);
            }
            if (E.G9 == De.Mssql)
            {
                if (E.G17)
                {
                    DaUrl.InsertBulk(model.A9);
                    DaUrl.InsertBulk(model.A12);
                }
                DaUrl.InsertBulk(model.A11);
            }
            else
            {
                DaUrl.InsertBulk(model.A9);
                DaUrl.InsertBulk(model.A10);
                DaUrl.InsertBulk(model.A12);
                DaUrl.InsertBulk(model.A11);
                DaUrl.InsertBulk(model.A13);
                DaUrl.InsertBulk(model.A14);
            }
            DaUrl.InsertBulk(page);
            Nwbs.B();
        }
    }
}
