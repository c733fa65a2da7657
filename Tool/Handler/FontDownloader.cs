using ValmeRel;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    class FontDownloader : ResourceDownloader
    {
        internal static async Task Run(UrlProgressSink dym, RunCancellation cts)
        {
            Obe.Msg(dym, string.Format(Ius.A, Wa.Reading, Qk.FontLabel));
            // Groups rows by font URL using the UrlComparers.ScFont comparer, so each address is processed
            // once. A null URL becomes the empty string.
            List<D19> l = DaUrl.GetList<D18>().ToDict(p => p.FontUrl ?? "", p => p, true, UrlComparers.ScFont)
                .Select(p =>
                {
                    string c = p.Key;
                    return new D19
                    {
                        FontUrlGuid = System.Guid.NewGuid(),
                        ObjectUrl = c,
                        PageUrl = p.Value?.PageUrl,
                        LinkFrom = p.Value?.LinkFrom ?? default,
                        Qy = FetchHost.Of(c)
                    };
                })
                .ToList();

            Obe.Msg(dym, string.Format(Ius.A, Wa.Downloading, Qk.FontLabel));

            List<D19> a = await Start(l, ObjectKind.F, dym, cts);
            if (CancelCheck.IsCancelled(cts))
            {
                return;
            }

            List<D19> b = DaUrl.GetList<D19>();
            // ObjectUrl may be null here, so the case-folding keys use null-conditional calls.
            await InsertData(ReferenceEquals(UrlComparers.ScFont, StringDefaults.Sc)
                ? a.Except(b, p => p.ObjectUrl?.ToLower(), p => p.ObjectUrl?.ToLower()).ToList()
                : a.Except(b, p => p.ObjectUrl, p => p.ObjectUrl).ToList(), dym);
        }
    }
}
