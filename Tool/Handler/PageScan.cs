using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using HtmlAgilityPack;
using ValmeRel;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>
    /// The page scan: fetches the pages not yet fetched, reads each one's stylesheets, scripts,
    /// pictures, backgrounds, fonts, Flash and files, and stores them through ScanResultStore.Store. For the
    /// page-crawl kinds (1 and 3) the links to pages of the site's hosts are fetched in turn.
    /// </summary>
    internal class PageScan : ResourceDownloader
    {
        internal static async Task RunAsync(UrlProgressSink dym, RunCancellation cts, IEnumerable<string> urls)
        {
            // These are the URLs already stored, compared case-sensitively. The set also stops
            // pages found during the scan from being queued twice.
            var known = new HashSet<string>(DaUrl.GetList<D6>().Select(p => p.ObjectUrl), UrlComparers.DictSc);
            // Start URLs are made absolute against themselves, and ones that do not resolve or are
            // already known are skipped.
            DaUrl.InsertBulk(urls.Select(u => StylesheetLinks.AbsoluteUrl(u, u)).Where(u => u != null && known.Add(u))
                .Select(u => new D6 { PageGuid = Guid.NewGuid(), ObjectUrl = u, LinkFrom = 1, Qy = FetchHost.Of(u) }).ToList());
            // The loop repeats until no page is left unfetched, so pages found in one pass are
            // fetched in the next.
            while (!CancelCheck.IsCancelled(cts))
            {
                // This is reread each pass to pick up the pages inserted at the end of the last
                // one.
                var todo = DaUrl.GetList<D6>().Where(p => !p.IsDown).ToList();
                if (todo.Count == 0)
                {
                    return;
                }
                var got = await Start(todo, ObjectKind.H, dym, cts);
                // A run cancelled during the fetch stores no scan results for this batch.
                if (CancelCheck.IsCancelled(cts))
                {
                    return;
                }
                var recs = DownloadRecords.ByUrl(dym);
                var rs = new List<KeyValue<D60, ScanResult>>();
                var found = new List<D6>();
                // Only 200 answers whose content type is missing or contains "html" are parsed.
                foreach (var p in got.Where(p => p.HttpStatusCode == 200 && (p.ContentType == null || p.ContentType.IsContains("html"))))
                {
                    var doc = Obe.AsHtmlDocument(Obe.ReadPage(p));
                    if (doc == null)
                    {
                        continue;
                    }
                    // A page without a download record gets id 0.
                    recs.TryGetValue(p.ObjectUrl, out D60 r);
                    rs.Add(new KeyValue<D60, ScanResult>(new D60 { _id = r?._id ?? 0, ObjectUrl = p.ObjectUrl, PageGuid = p.PageGuid }, ScanPage(p, doc, known, found)));
                }
                // Every known URL maps to itself under the case-sensitive comparer.
                ScanResultStore.Store(rs, known.ToDictionary(p => p, p => p, UrlComparers.DictSc));
                DaUrl.InsertBulk(found);
                await UpdateData(got, dym);
                await Wt(dym);
            }
        }

        /// <summary>The links of one page; new pages of the site go to found.</summary>
        private static ScanResult ScanPage(D6 p, HtmlDocument doc, HashSet<string> known, List<D6> found)
        {
            var d = new ScanResult();
            var g = p.PageGuid;
            var u = p.ObjectUrl;
            foreach (var (href, to) in Links(doc, u, "//link[@href][contains(translate(@rel,'STYLEHS','stylehs'),'stylesheet')]", "href"))
            {
                d.CssRefs.Add(CssLinkRecords.Create(g, u, href, to, 4, "href"));
            }
            foreach (var (href, to) in Links(doc, u, "//script[@src]", "src"))
            {
                d.ScriptRefs.Add(new D10 { ScriptGuid = Guid.NewGuid(), PageGuid = g, PageUrl = u, ScriptHref = href, ScriptUrl = to, HtmlAttribute = "src", LinkFrom = 4 });
            }
            // Icon links have no src, so href is taken for them.
            foreach (var (href, to) in Links(doc, u, "//img[@src]|//input[@src]|//link[@href][contains(@rel,'icon')]", "src", "href"))
            {
                d.PictureRefs.Add(new D16 { PictureGuid = Guid.NewGuid(), PageGuid = g, PageUrl = u, PictureHref = href, PictureUrl = to, HtmlAttribute = "src", LinkFrom = 4 });
            }
            foreach (var (href, to) in Links(doc, u, "//embed[@src]|//object[@data]", "src", "data"))
            {
                d.FlashRefs.Add(new D14 { PageGuid = g, PageUrl = u, FlashHref = href, FlashUrl = to, LinkFrom = 4 });
            }
            // Both style blocks and inline style attributes are read for url references.
            var styles = (doc.DocumentNode.SelectNodes("//style") ?? Enumerable.Empty<HtmlNode>()).Select(n => n.InnerHtml)
                .Concat((doc.DocumentNode.SelectNodes("//*[@style]") ?? Enumerable.Empty<HtmlNode>()).Select(n => n.GetAttributeValue("style", "")));
            foreach (var css in styles)
            {
                var c = StylesheetLinks.ReadLinks(css, u, g, 4);
                d.CssRefs.AddRange(c.CssRefs);
                d.BgImageRefs.AddRange(c.BgImageRefs);
                d.FontRefs.AddRange(c.FontRefs);
            }
            // Only Copy and CopyMuch follow links to new pages; file links are recorded for every
            // kind.
            var crawl = RunSettings.G9 == JobKind.Copy || RunSettings.G9 == JobKind.CopyMuch;
            foreach (var (href, to) in Links(doc, u, "//a[@href]|//area[@href]", "href"))
            {
                var h = to.ToUri().Host;
                // A link counts when its host is a site host or any subdomain of one, so
                // "cdn.a.com" matches "a.com". Links to other hosts are skipped entirely.
                if (!RunState.Hosts.Any(s => h.IsEquals(s) || h.IsEndsWith("." + s)))
                {
                    continue;
                }
                // Links to the site's hosts that are not pages become file records.
                if (!Obe.IsPageUrl(to))
                {
                    d.FileRefs.Add(new D20A { FileGuid = Guid.NewGuid(), PageGuid = g, PageUrl = u, FileHref = href, FileUrl = to, LinkFrom = 4 });
                }
                else if (crawl && Ygh.Exi(to, true, true) && known.Add(to))
                {
                    // known.Add is checked last, so a URL is claimed only after it passes the
                    // other checks. A URL repeated on one page or across pages is added once.
                    found.Add(new D6 { PageGuid = Guid.NewGuid(), ObjectUrl = to, PageUrl = u, LinkFrom = 4, Qy = FetchHost.Of(to) });
                }
            }
            return d;
        }

        private static IEnumerable<(string, string)> Links(HtmlDocument doc, string page, string xpath, params string[] attrs)
        {
            foreach (var n in doc.DocumentNode.SelectNodes(xpath) ?? Enumerable.Empty<HtmlNode>())
            {
                // The first attribute present wins, in the order the attribute names are passed.
                var href = attrs.Select(a => n.Attributes[a]?.DeEntitizeValue).FirstOrDefault(a => a != null);
                var to = StylesheetLinks.AbsoluteUrl(page, href);
                // Links that do not resolve to an absolute URL are skipped.
                if (to != null)
                {
                    yield return (href, to);
                }
            }
        }
    }
}
