using ValmeRel;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    class FlashDownloader : ResourceDownloader
    {
        internal static async Task Run(UrlProgressSink dym, RunCancellation cts)
        {
            Obe.Msg(dym, string.Format(Ius.A, Wa.Reading, Qk.FlashLabel));

            // Groups rows by flash URL using the UrlComparers.ScFlash comparer, so each address is
            // processed once. A null URL becomes the empty string.
            List<D15> l = DaUrl.GetList<D14>().ToDict(p => p.FlashUrl ?? "", p => p, true, UrlComparers.ScFlash)
                .Select(p =>
                {
                    string c = p.Key;
                    return new D15
                    {
                        FlashUrlGuid = System.Guid.NewGuid(),
                        ObjectUrl = c,
                        PageUrl = p.Value.PageUrl,
                        LinkFrom = p.Value.LinkFrom,
                        Qy = FetchHost.Of(c)
                    };
                })
                .ToList();

            Obe.Msg(dym, string.Format(Ius.A, Wa.Downloading, Qk.FlashLabel));

            // New rows are only inserted when the run was not cancelled.
            List<D15> a = await Start(l, ObjectKind.G, dym, cts);
            if (CancelCheck.IsCancelled(cts))
            {
                return;
            }

            List<D15> b = DaUrl.GetList<D15>();
            // The existing-row check ignores case only when UrlComparers.ScFlash is the same instance as
            // StringDefaults.Sc.
            await InsertData(ReferenceEquals(UrlComparers.ScFlash, StringDefaults.Sc)
                ? a.Except(b, p => p.ObjectUrl.ToLower(), p => p.ObjectUrl.ToLower()).ToList()
                : a.Except(b, p => p.ObjectUrl, p => p.ObjectUrl).ToList(), dym);
        }
    }
}
