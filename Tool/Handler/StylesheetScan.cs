using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValmeRel;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>Fetches the linked stylesheets and stores the links they hold, until none is new.</summary>
    internal class StylesheetScan : ResourceDownloader
    {
        internal static async Task RunAsync(UrlProgressSink dym, RunCancellation cts)
        {
            while (!CancelCheck.IsCancelled(cts))
            {
                Obe.Msg(dym, string.Format(Ius.A, Wa.Reading, Obe.KindName(ObjectKind.Sd)));
                // Holds the stylesheets already fetched. Add also drops repeats in D8, so each URL
                // is fetched once across all passes.
                var known = new HashSet<string>(DaUrl.GetList<D9>().Select(p => p.ObjectUrl), UrlComparers.ScCss);
                var l = DaUrl.GetList<D8>().Where(p => p.LinkUrl != null && known.Add(p.LinkUrl))
                    .Select(p => new D9 { CssUrlGuid = System.Guid.NewGuid(), ObjectUrl = p.LinkUrl, PageUrl = p.PageUrl, LinkFrom = p.LinkFrom, Qy = FetchHost.Of(p.LinkUrl) })
                    .ToList();
                // The usual way out: this pass has no new stylesheet to fetch.
                if (l.Count == 0)
                {
                    return;
                }
                var a = await Start(l, ObjectKind.Sd, dym, cts);
                // A cancelled pass returns without storing what it fetched.
                if (CancelCheck.IsCancelled(cts))
                {
                    return;
                }
                await InsertData(a, dym);
                await Wt(dym);
                var found = new ScanResult();
                // Only 200 responses are read for links; other responses are stored, but their
                // links are not followed.
                foreach (var css in a.Where(p => p.HttpStatusCode == 200))
                {
                    StylesheetLinks.ReadFetched(css, out ScanResult d);
                    if (d != null)
                    {
                        found.CssRefs.AddRange(d.CssRefs);
                        found.BgImageRefs.AddRange(d.BgImageRefs);
                        found.FontRefs.AddRange(d.FontRefs);
                    }
                }
                // New @import rows go into D8, which is how the next pass finds more stylesheets.
                ReferenceStore.StoreCssLinks(found.CssRefs);
                ReferenceStore.StoreBackgrounds(found.BgImageRefs);
                ReferenceStore.StoreFonts(found.FontRefs);
            }
        }
    }
}
