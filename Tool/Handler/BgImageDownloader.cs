using ValmeRel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    class BgImageDownloader : ResourceDownloader
    {
        internal static async Task Run(UrlProgressSink dym, RunCancellation cts)
        {
            Obe.Msg(dym, string.Format(Ius.A, Wa.Reading, Qk.BgImageLabel));

            // Groups rows by background image URL using the UrlComparers.ScBgImg comparer, so each address
            // is downloaded once. A null URL is grouped under the empty string.
            List<D13> l = DaUrl.GetList<D12>().ToDict(p => p.BgImgUrl ?? "", p => p, true, UrlComparers.ScBgImg)
                .Select(p =>
                {
                    string c = p.Key;
                    return new D13
                    {
                        BgImgUrlGuid = Guid.NewGuid(),
                        ObjectUrl = c,
                        PageUrl = p.Value.PageUrl,
                        LinkFrom = p.Value.LinkFrom,
                        Qy = FetchHost.Of(c)
                    };
                })
                .ToList();

            Obe.Msg(dym, string.Format(Ius.A, Wa.Downloading, Qk.BgImageLabel));

            // Nothing is inserted after cancellation, which keeps partially processed results out
            // of the database.
            List<D13> a = await Start(l, ObjectKind.T, dym, cts);
            if (CancelCheck.IsCancelled(cts))
            {
                return;
            }

            List<D13> b = DaUrl.GetList<D13>();
            // The existing-row check ignores case only when the configured comparer is the same
            // instance as StringDefaults.Sc. Otherwise URLs must match exactly.
            await InsertData(ReferenceEquals(UrlComparers.ScBgImg, StringDefaults.Sc)
                ? a.Except(b, p => p.ObjectUrl.ToLower(), p => p.ObjectUrl.ToLower()).ToList()
                : a.Except(b, p => p.ObjectUrl, p => p.ObjectUrl).ToList(), dym);
        }
    }
}
