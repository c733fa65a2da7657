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
    /// pictures, backgrounds, fonts, Flash and files, and stores them through Hoil.C. For the
    /// page-crawl kinds (1 and 3) the links to pages of the site's hosts are fetched in turn.
    /// </summary>
    internal class Pgs : Dlb
    {
        internal static async Task A(Dym dym, Cts cts, IEnumerable<string> urls)
        {
            var known = new HashSet<string>(DaUrl.GetList<D6>().Select(p => p.ObjectUrl), Scof.DictSc);
            DaUrl.InsertBulk(urls.Select(u => Bvrj.Abs(u, u)).Where(u => u != null && known.Add(u))
                .Select(u => new D6 { PageGuid = Guid.NewGuid(), ObjectUrl = u, LinkFrom = 1, Qy = Kahf.A(u) }).ToList());
            while (!Ucxt.Cc(cts))
            {
                var todo = DaUrl.GetList<D6>().Where(p => !p.IsDown).ToList();
                if (todo.Count == 0)
                {
                    return;
                }
                var got = await Start(todo, Tem.H, dym, cts);
                if (Ucxt.Cc(cts))
                {
                    return;
                }
                var recs = Rpis.A(dym);
                var rs = new List<KeyValue<D60, D1>>();
                var found = new List<D6>();
                foreach (var p in got.Where(p => p.HttpStatusCode == 200 && (p.ContentType == null || p.ContentType.IsContains("html"))))
                {
                    var doc = Obe.AsHtmlDocument(Obe.Rhs(p));
                    if (doc == null)
                    {
                        continue;
                    }
                    recs.TryGetValue(p.ObjectUrl, out D60 r);
                    rs.Add(new KeyValue<D60, D1>(new D60 { _id = r?._id ?? 0, ObjectUrl = p.ObjectUrl, PageGuid = p.PageGuid }, Sc(p, doc, known, found)));
                }
                Hoil.C(rs, known.ToDictionary(p => p, p => p, Scof.DictSc));
                DaUrl.InsertBulk(found);
                await UpdateData(got, dym);
                await Wt(dym);
            }
        }

        /// <summary>The links of one page; new pages of the site go to found.</summary>
        private static D1 Sc(D6 p, HtmlDocument doc, HashSet<string> known, List<D6> found)
        {
            var d = new D1();
            var g = p.PageGuid;
            var u = p.ObjectUrl;
            foreach (var (href, to) in Links(doc, u, "//link[@href][contains(translate(@rel,'STYLEHS','stylehs'),'stylesheet')]", "href"))
            {
                d.A1.Add(Fcd.Cm(g, u, href, to, 4, "href"));
            }
            foreach (var (href, to) in Links(doc, u, "//script[@src]", "src"))
            {
                d.A2.Add(new D10 { ScriptGuid = Guid.NewGuid(), PageGuid = g, PageUrl = u, ScriptHref = href, ScriptUrl = to, HtmlAttribute = "src", LinkFrom = 4 });
            }
            foreach (var (href, to) in Links(doc, u, "//img[@src]|//input[@src]|//link[@href][contains(@rel,'icon')]", "src", "href"))
            {
                d.A4.Add(new D16 { PictureGuid = Guid.NewGuid(), PageGuid = g, PageUrl = u, PictureHref = href, PictureUrl = to, HtmlAttribute = "src", LinkFrom = 4 });
            }
            foreach (var (href, to) in Links(doc, u, "//embed[@src]|//object[@data]", "src", "data"))
            {
                d.A6.Add(new D14 { PageGuid = g, PageUrl = u, FlashHref = href, FlashUrl = to, LinkFrom = 4 });
            }
            var styles = (doc.DocumentNode.SelectNodes("//style") ?? Enumerable.Empty<HtmlNode>()).Select(n => n.InnerHtml)
                .Concat((doc.DocumentNode.SelectNodes("//*[@style]") ?? Enumerable.Empty<HtmlNode>()).Select(n => n.GetAttributeValue("style", "")));
            foreach (var css in styles)
            {
                var c = Bvrj.Ps(css, u, g, 4);
                d.A1.AddRange(c.A1);
                d.A3.AddRange(c.A3);
                d.A5.AddRange(c.A5);
            }
            var crawl = E.G9 == De.Copy || E.G9 == De.CopyMuch;
            foreach (var (href, to) in Links(doc, u, "//a[@href]|//area[@href]", "href"))
            {
                var h = to.ToUri().Host;
                if (!Ind.Hts.Any(s => h.IsEquals(s) || h.IsEndsWith("." + s)))
                {
                    continue;
                }
                if (!Obe.Mht(to))
                {
                    d.A16.Add(new D20A { FileGuid = Guid.NewGuid(), PageGuid = g, PageUrl = u, FileHref = href, FileUrl = to, LinkFrom = 4 });
                }
                else if (crawl && Ygh.Exi(to, true, true) && known.Add(to))
                {
                    found.Add(new D6 { PageGuid = Guid.NewGuid(), ObjectUrl = to, PageUrl = u, LinkFrom = 4, Qy = Kahf.A(to) });
                }
            }
            return d;
        }

        private static IEnumerable<(string, string)> Links(HtmlDocument doc, string page, string xpath, params string[] attrs)
        {
            foreach (var n in doc.DocumentNode.SelectNodes(xpath) ?? Enumerable.Empty<HtmlNode>())
            {
                var href = attrs.Select(a => n.Attributes[a]?.DeEntitizeValue).FirstOrDefault(a => a != null);
                var to = Bvrj.Abs(page, href);
                if (to != null)
                {
                    yield return (href, to);
                }
            }
        }
    }
}
