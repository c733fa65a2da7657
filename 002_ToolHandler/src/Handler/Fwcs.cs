using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValmeRel;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>Fetches the linked stylesheets and stores the links they hold, until none is new.</summary>
    internal class Fwcs : Dlb
    {
        internal static async Task Grl(Dym dym, Cts cts)
        {
            while (!Ucxt.Cc(cts))
            {
                Obe.Msg(dym, string.Format(Ius.A, Wa.Vx, Obe.Ttn(Tem.Sd)));
                var known = new HashSet<string>(DaUrl.GetList<D9>().Select(p => p.ObjectUrl), Scof.ScCss);
                var l = DaUrl.GetList<D8>().Where(p => p.LinkUrl != null && known.Add(p.LinkUrl))
                    .Select(p => new D9 { CssUrlGuid = System.Guid.NewGuid(), ObjectUrl = p.LinkUrl, PageUrl = p.PageUrl, LinkFrom = p.LinkFrom, Qy = Kahf.A(p.LinkUrl) })
                    .ToList();
                if (l.Count == 0)
                {
                    return;
                }
                var a = await Start(l, Tem.Sd, dym, cts);
                if (Ucxt.Cc(cts))
                {
                    return;
                }
                await InsertData(a, dym);
                await Wt(dym);
                var found = new D1();
                foreach (var css in a.Where(p => p.HttpStatusCode == 200))
                {
                    Bvrj.Inc(css, out D1 d);
                    if (d != null)
                    {
                        found.A1.AddRange(d.A1);
                        found.A3.AddRange(d.A3);
                        found.A5.AddRange(d.A5);
                    }
                }
                Pciw.Aa1(found.A1);
                Pciw.Aa3(found.A3);
                Pciw.Aa5(found.A5);
            }
        }
    }
}
