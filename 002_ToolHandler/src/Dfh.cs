using ValmeRel;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    class Dfh : Dlb
    {
        internal static async Task A(Dym dym, Cts cts)
        {
            Obe.Msg(dym, string.Format(Ius.A, Wa.Vx, Qk.Ed));

            // Groups rows by flash URL using the Scof.ScFlash comparer, so each address is
            // processed once. A null URL becomes the empty string.
            List<D15> l = DaUrl.GetList<D14>().ToDict(p => p.FlashUrl ?? "", p => p, true, Scof.ScFlash)
                .Select(p =>
                {
                    string c = p.Key;
                    return new D15
                    {
                        FlashUrlGuid = System.Guid.NewGuid(),
                        ObjectUrl = c,
                        PageUrl = p.Value.PageUrl,
                        LinkFrom = p.Value.LinkFrom,
                        Qy = Kahf.A(c)
                    };
                })
                .ToList();

            Obe.Msg(dym, string.Format(Ius.A, Wa.Aa, Qk.Ed));

            // New rows are only inserted when the run was not cancelled.
            List<D15> a = await Start(l, Tem.G, dym, cts);
            if (Ucxt.Cc(cts))
            {
                return;
            }

            List<D15> b = DaUrl.GetList<D15>();
            // The existing-row check ignores case only when Scof.ScFlash is the same instance as
            // Co.Sc.
            await InsertData(ReferenceEquals(Scof.ScFlash, Co.Sc)
                ? a.Except(b, p => p.ObjectUrl.ToLower(), p => p.ObjectUrl.ToLower()).ToList()
                : a.Except(b, p => p.ObjectUrl, p => p.ObjectUrl).ToList(), dym);
        }
    }
}
