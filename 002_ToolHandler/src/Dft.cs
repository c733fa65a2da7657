using ValmeRel;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    class Dft : Dlb
    {
        internal static async Task A(Dym dym, Cts cts)
        {
            Obe.Msg(dym, string.Format(Ius.A, Wa.Vx, Qk.Yh));
            // Groups rows by font URL using the Scof.ScFont comparer, so each address is processed
            // once. A null URL becomes the empty string.
            List<D19> l = DaUrl.GetList<D18>().ToDict(p => p.FontUrl ?? "", p => p, true, Scof.ScFont)
                .Select(p =>
                {
                    string c = p.Key;
                    return new D19
                    {
                        FontUrlGuid = System.Guid.NewGuid(),
                        ObjectUrl = c,
                        PageUrl = p.Value?.PageUrl,
                        LinkFrom = p.Value?.LinkFrom ?? default,
                        Qy = Kahf.A(c)
                    };
                })
                .ToList();

            Obe.Msg(dym, string.Format(Ius.A, Wa.Aa, Qk.Yh));

            List<D19> a = await Start(l, Tem.F, dym, cts);
            if (Ucxt.Cc(cts))
            {
                return;
            }

            List<D19> b = DaUrl.GetList<D19>();
            // ObjectUrl may be null here, so the case-folding keys use null-conditional calls.
            await InsertData(ReferenceEquals(Scof.ScFont, Co.Sc)
                ? a.Except(b, p => p.ObjectUrl?.ToLower(), p => p.ObjectUrl?.ToLower()).ToList()
                : a.Except(b, p => p.ObjectUrl, p => p.ObjectUrl).ToList(), dym);
        }
    }
}
