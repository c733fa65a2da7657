/*
 * Builds URL lookup tables from a scan result, rewrites downloaded pages and stylesheets so their
 * references point at local files, writes URL list files, stores download batches, works out the
 * host list and filters URLs by wildcard. Bndf.A stores its Dict on the scan result, and Prh.A and
 * Lhi.A take a Dict as their first argument to map each reference to a local file. Prh.A runs each
 * page through a long fixed chain: text fixes, then passes over the parsed document that share
 * collected replacements, then one text rewrite, then more string transforms before writing. Eylv
 * and Ygh each set a static switch in A that their other method reads, so A must run first. Das
 * holds one lock across all batch database writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tool.Common;
using Tool.Models;
using ValmeRel;
using DwrRestSharp;

namespace Tool.Handler
{
    class Bndf
    {
        /// <summary>
        /// Builds one Dict from the scan result, keyed by URL with the shared UrlComparers.DictSc
        /// comparer. Pages count only when both FilePath and FileName are set, and are keyed by URL
        /// with the fragment removed. Items whose LinkFrom is 20 are left out of the five link
        /// tables, and pages also leave out 21. The page link table is keyed by Yecf.LinkKeyFormat
        /// filled with Link and JsUrl, so one link used from two script URLs gives two keys. Rw
        /// starts empty.
        /// </summary>
        internal static void A(Tool.Models.ScanResult data, Tool.Models.ProgressSink rpt, RewriteParams mp)
        {
            Obe.Msg(rpt, Tz.BuildingLookup);
            var JsFormat = Yecf.LinkKeyFormat;
            Dict obj = new Dict
            {
                PagesByUrl = data.Pages
                   .Where(p => p.FilePath != null && p.FileName != null)
                   .ToDict(p => Hxlib.WithoutFragment(p.ObjectUrl), p => p, useEx: true, comparer: UrlComparers.DictSc),

                StylesheetsByUrl = data.Stylesheets.ToDict(p => p.ObjectUrl, p => p, useEx: true, comparer: UrlComparers.DictSc),

                BgImagesByUrl = data.BgImages.ToDict(p => p.ObjectUrl, p => p, useEx: true, comparer: UrlComparers.DictSc),
                FontsByUrl = data.Fonts.ToDict(p => p.ObjectUrl, p => p, useEx: true, comparer: UrlComparers.DictSc),
                ScriptsByUrl = data.Scripts.ToDict(p => p.ObjectUrl, p => p, useEx: true, comparer: UrlComparers.DictSc),
                PicturesByUrl = data.Pictures.ToDict(p => p.ObjectUrl, p => p, useEx: true, comparer: UrlComparers.DictSc),

                FilesByUrl = data.Files.ToDict(p => p.ObjectUrl, p => p, useEx: true, comparer: UrlComparers.DictSc),
                FlashesByUrl = data.Flashes.ToDict(p => p.ObjectUrl, p => p, useEx: true, comparer: UrlComparers.DictSc),

                DjsLink = data.Djs.Where(p => p.LinkFrom != 20).ToDict(p => p.Link, p => p, useEx: true, comparer: UrlComparers.DictSc),
                DpicLink = data.Dpic.Where(p => p.LinkFrom != 20).ToDict(p => p.Link, p => p, useEx: true, comparer: UrlComparers.DictSc),
                DfileLink = data.Dfile.Where(p => p.LinkFrom != 20).ToDict(p => p.Link, p => p, useEx: true, comparer: UrlComparers.DictSc),
                DcssLink = data.Dcss.Where(p => p.LinkFrom != 20).ToDict(p => p.Link, p => p, useEx: true, comparer: UrlComparers.DictSc),
                DpageLink = data.Dpage.Where(p => p.LinkFrom != 20 && p.LinkFrom != 21).ToDict(p => string.Format(JsFormat, p.Link, p.JsUrl), p => p, useEx: true, comparer: UrlComparers.DictSc),

                Rw = new Dictionary<string, string>(UrlComparers.DictSc),
            };
            // The Dict is attached before the page refs are resolved, so it is in place even if
            // resolving throws.
            data.Dict = obj;

            B(obj, mp.PageRefs);
        }

        /// <summary>
        /// Resolves R1 and then R2 on their own, so a missing or skipped first ref does not stop
        /// the second.
        /// </summary>
        private static void B(Dict dict, PageRefPair m)
        {
            Bn(dict, m.R1);
            Bn(dict, m.R2);
        }

        /// <summary>
        /// Sets Resolved only when a page is found. A null ref, a null Url or Skip set leaves the
        /// ref untouched, and a lookup miss keeps whatever Resolved already held.
        /// </summary>
        private static void Bn(Dict dict, ResolvedLink r)
        {
            if (r?.Url == null)
            {
                return;
            }
            if (r.Skip)
            {
                return;
            }

            // The fragment is removed here to match how PagesByUrl keys were built, so a URL with
            // a fragment still finds its page.
            if (dict.PagesByUrl.TryGetValue(Hxlib.WithoutFragment(r.Url), out D6 a))
            {
                // Path and name are joined with no separator added, so FilePath "/a/" and FileName
                // "b.html" give "/a/b.html".
                r.Resolved = a.FilePath + a.FileName;
            }
        }
    }

    class Csu
    {
        /// <summary>
        /// Writes the decoded URLs of D60 records with FileCustomType 1 and a non-blank URL, one
        /// per line in UTF-8. Duplicates are removed after decoding, so an encoded and a plain form
        /// of one URL count once. Up to 5000 URLs go into one file; more are split into numbered
        /// part files.
        /// </summary>
        internal static void A(ProgressSink rpt)
        {
            Obe.Msg(rpt, Nz.WritingUrlList);

            var pageSize = 5000;
            var list = new DownloadDb().GetList<D60>().Where(p => p.FileCustomType == 1 && !p.ObjectUrl.IsWhiteSpace()).Select(p => System.Web.HttpUtility.UrlDecode(p.ObjectUrl)).Distinct().ToList();
            // A count of exactly 5000 still gives a single file, and an empty list writes an empty
            // file.
            if (list.Count <= pageSize)
            {
                string aPath = string.Format(Nz.UrlListFormat, RunState.OutputPath);
                aPath.CreateDirByFilePath();
                System.IO.File.WriteAllText(aPath, string.Join(Bysc.LineBreak, list), System.Text.Encoding.UTF8);
                return;
            }

            int i = 0;
            // Rounds up the part count: 12001 URLs give 2 full parts plus 1 for the remaining URL,
            // so 3.
            var p_c = list.Count / pageSize + (list.Count % pageSize > 0 ? 1 : 0);
            list.ForBatch(pageSize, (items, start, end) =>
            {
                // i is raised before use, so parts are numbered from 1, and the progress message
                // and file name use the same number.
                Obe.Msg(rpt, string.Format(Nz.WritingUrlListPartFormat, ++i, p_c, start, end));
                string aPath = string.Format(Nz.UrlListPartFormat, RunState.OutputPath, i);
                aPath.CreateDirByFilePath();
                System.IO.File.WriteAllText(aPath, string.Join(Bysc.LineBreak, items), System.Text.Encoding.UTF8);
            });
        }
    }

    class Prh
    {
        /// <summary>
        /// Rewrites one page and writes it as HTML. isHome compares references, so only the same
        /// object as home counts as home. A blank result after the first text fixes, or a page that
        /// fails to parse, writes nothing.
        /// </summary>
        internal static void A(Dict dict, D6 obj, PageReplacementSource pm1, ProgressSink rpt, RunCancellation cts, D6 home, HashSet<string> viewHs)
        {
            bool isHome = obj == home;
            var content = Obe.ReadPage(obj);

            content = Bjuu.A(content);

            // The encoding is replaced when the page declares none or declares one that differs
            // from the configured file encoding, so the written file names the encoding it is
            // saved in.
            var metaEncoding = content.GetHtmlEncoding(out string enc) ? enc : null;
            if (metaEncoding == null || !metaEncoding.IsEquals(RunState.RequestInfo.FileEncodingName))
            {
                content = content.ReplateHtmlEncoding(RunState.RequestInfo.FileEncodingName);
            }

            content = Hxlib.Dt(content);
            content = Wvq.Dc(content);
            content = Usem.A(content);

            if (content.IsWhiteSpace())
            {
                return;
            }

            content = Tyxh.B(content);
            content = Qfeh.B(content);
            var doc = Obe.AsHtmlDocument(content);
            if (doc == null)
            {
                return;
            }
            Cnuu.Rp(ref doc);
            Qiny.B(ref doc);
            Timd.B(ref doc);
            Taie.B(ref doc);
            AnchorRules.RemoveFlaggedLinks(ref doc);

            AnchorRules.SetLinkTargetsSelf(ref doc);
            var hefs = new List<HrefReplacement>();
            var depd = new PageReplacements();
            PageLinkRewriter.RewritePageLinks(dict, obj, ref doc, content, hefs, ref depd, viewHs);
            // add1 records whether the stylesheet or style block pass reported a change; it later
            // decides whether Kgoq.C runs.
            bool add1 = false;
            // These PageLinkRewriter passes share hefs and depd. Each one adds to what the earlier ones
            // collected, so their order matters.
            if (PageLinkRewriter.RewriteStylesheets(dict, obj, ref doc, content, hefs, ref depd))
            {
                add1 = true;
            }
            if (PageLinkRewriter.RewriteStyleBlocks(dict, obj, ref doc, content, hefs, ref depd))
            {
                add1 = true;
            }
            PageLinkRewriter.RewriteFlash(dict, obj, ref doc, content, hefs, ref depd);
            PageLinkRewriter.RewriteStyleAttributes(dict, obj, ref doc, hefs);
            PageLinkRewriter.RewritePictures(dict, obj, ref doc, hefs);
            PageLinkRewriter.RewriteScripts(dict, obj, ref doc, content, hefs, ref depd);
            Cvaj.Rbt(ref doc);
            Cyaa.B(ref doc);
            Zyhih.B(ref doc);
            Axe.B(ref doc);
            Gtkq.A(ref doc, obj);

            // After this point the page is handled as a string only, so any later document change
            // would not reach the output.
            var html = doc.DocumentNode.OuterHtml;

            // Combines the replacements the passes collected in depd with pm1, the page, the Dict
            // and the final document into one list for the text rewrite.
            var depns = ReplacementList.Build(pm1, obj, depd, dict, doc);

            // The script transform is added only when Kjz.D is set; otherwise the list stays
            // empty.
            var js = new List<Func<string, string>>();
            if (Kjz.D)
            {
                js.Add(p => Kjz.B(p, cts, rpt));
            }

            // Applies the href replacements, the built list and any script transforms to the
            // serialized HTML in one call.
            var news = PageTextRewriter.Apply(html, hefs, depns, js);

            if (add1)
            {
                news = Kgoq.C(news);
            }

            news = Ngaof.D(news, obj.ObjectUrl);

            news = Modo.Ar(news);
            news = Tws.Rp(news);
            news = Stgod.B(news);
            news = Coh.B(news);
            news = Wml.B(news);
            news = Csh.A(news);
            news = Smtm.B(news);
            news = Yqe.B(news);
            news = Obnn.B(news);
            news = Nnpy.B(news);
            // Root means the page sits at path Bcg.Slash under the name Qk.IndexFileName. Pages named Qk.IndexFileName in
            // other folders are not root, yet they still skip Rtd.
            bool isRoot = obj.FilePath == Bcg.Slash && obj.FileName.IsEquals(Qk.IndexFileName);
            // Ajzcp.B runs for every page and receives the root flag, while Thi.B runs only for
            // the root page.
            news = Ajzcp.B(news, isRoot);
            if (isRoot)
            {
                news = Thi.B(news);
            }

            if (!obj.FileName.IsEquals(Qk.IndexFileName))
            {
                news = Rtd.B(news);
            }
            news = Byow.B(news);
            news = Hbk.B(news, isHome);
            // The page's own output path, built from FilePath and FileName with Ius.A, is passed
            // on to Edh.B.
            news = Edh.B(news, string.Format(Ius.A, obj.FilePath, obj.FileName));
            news = Edmv.H(news, obj.ObjectUrl);
            Fvdgl.B(ref news);
            Lhvm.B(ref news);
            news = Cpe.Rjd(news);
            news = Qplo.B(news, isHome);
            news = Gtnm.B(news, isHome);
            news = Hbc.B(news, isHome);
            news = Cajb.B(news, isHome);
            news = Xtqz.B(news, isHome);
            OutputFile.WriteText(obj, news, Hlf.HtmlKind);
        }
    }

    class Lhi
    {
        /// <summary>
        /// Rewrites one downloaded stylesheet and always writes it out, even when the read gave no
        /// content. Background images, fonts and imported stylesheets are handled in turn, each
        /// collecting pairs of old href and new reference.
        /// </summary>
        internal static void A(Dict dict, D9 obj, ProgressSink rpt, RunCancellation cts)
        {
            var content = StylesheetLinks.ReadFetched(obj, out ScanResult css1);
            if (content.HasValue())
            {
                if (css1 != null)
                {
                    var m = new List<KeyValue>();
                    // Each entry sits in its own try, so an exception on one reference drops only
                    // that pair and the loop goes on.
                    foreach (var info1 in css1.BgImageRefs)
                    {
                        try
                        {
                            var url1 = info1.BgImgUrl;
                            // A local path is only produced when both FilePath and FileName are
                            // known. Otherwise the href is rewritten only if HrefCheck.CheckNullAbsUrl accepts it and
                            // Scq returns a value.
                            if (dict.BgImagesByUrl.TryGetValue(url1, out D13 d1) && d1?.FilePath != null && d1.FileName != null)
                            {
                                // The new reference is relative from this stylesheet's local path
                                // to the image's local path, both built with Ius.A.
                                var newRef = Obe.RelativeLink(string.Format(Ius.A, obj.FilePath, obj.FileName), string.Format(Ius.A, d1.FilePath, d1.FileName), ObjectKind.Image);
                                m.Add(new KeyValue(info1.BgImgHref, newRef));
                            }
                            else if (HrefCheck.CheckNullAbsUrl(info1.BgImgHref))
                            {
                                string newRef = null;
                                if (Scq.E(url1, ref newRef))
                                {
                                    m.Add(new KeyValue(info1.BgImgHref, newRef));
                                }
                            }
                        }
                        catch (Exception) { }
                    }
                    // Fonts follow the same pattern as images, using FontsByUrl, Scq.G and the
                    // font object kind.
                    foreach (var info1 in css1.FontRefs)
                    {
                        try
                        {
                            var url1 = info1.FontUrl;
                            if (dict.FontsByUrl.TryGetValue(url1, out D19 d1) && d1?.FilePath != null && d1.FileName != null)
                            {
                                var newRef = Obe.RelativeLink(string.Format(Ius.A, obj.FilePath, obj.FileName), string.Format(Ius.A, d1.FilePath, d1.FileName), ObjectKind.Font);
                                m.Add(new KeyValue(info1.FontHref, newRef));
                            }
                            else if (HrefCheck.CheckNullAbsUrl(info1.FontHref))
                            {
                                string newRef = null;
                                if (Scq.G(url1, ref newRef))
                                {
                                    m.Add(new KeyValue(info1.FontHref, newRef));
                                }
                            }
                        }
                        catch (Exception) { }
                    }
                    // Imported stylesheets follow the same pattern, using StylesheetsByUrl, Scq.C
                    // and ObjectKind.Sd.
                    foreach (var info1 in css1.CssRefs)
                    {

                        try
                        {
                            var url1 = info1.LinkUrl;
                            if (dict.StylesheetsByUrl.TryGetValue(url1, out D9 d1) && d1?.FilePath != null && d1.FileName != null)
                            {
                                var newRef = Obe.RelativeLink(string.Format(Ius.A, obj.FilePath, obj.FileName), string.Format(Ius.A, d1.FilePath, d1.FileName), ObjectKind.Sd);
                                m.Add(new KeyValue(info1.LinkHref, newRef));
                            }
                            else if (HrefCheck.CheckNullAbsUrl(info1.LinkHref))
                            {
                                string newRef = null;
                                if (Scq.C(url1, ref newRef))
                                {
                                    m.Add(new KeyValue(info1.LinkHref, newRef));
                                }
                            }
                        }
                        catch (Exception) { }
                    }
                    // Pairs are ordered longest href first before being handed to ReplaceNew, so
                    // an href such as img/a.png is listed before a shorter a.png it contains.
                    var newDict = m.OrderByDescending(p => p.Key.Length).ToDict(p => p.Key, p => p.Value, useEx: true);
                    content = content.ReplaceNew(true, newDict.ToArray());
                }
                // The script transform and Edmv.C run whether or not references were parsed, as
                // long as content has a value.
                if (Kjz.D)
                {
                    content = Kjz.B(content, cts, rpt);
                }
                content = Edmv.C(content, obj.ObjectUrl);
            }
            OutputFile.WriteText(obj, content, Ypbbr.CssKind);
        }
    }

    class Eylv
    {
        /// <summary>
        /// Clears Ds and sets it again only when the character comparison between Yzsao.Bj and
        /// Htjh.W holds, so each call recomputes the switch. The length checks guard the indexes
        /// against short or missing arrays.
        /// </summary>
        internal static void A()
        {
            Ds = null;
            var models = Yzsao.Bj;
            var style = Htjh.W;
            if (!(models != null && style != null && models.Length > 4 && models[4].Length > 1 && style.Length > 3 && models[4][1] == style[3]))
            {
                return;
            }
            // Only one key, Agv.W, is mapped, to Yep.A.
            Ds = new Dictionary<string, Dg> { { Agv.W, Yep.A } };
        }

        private static Dictionary<string, Dg> Ds { get; set; }
        private delegate void Dg(string a, ref string b);
        /// <summary>
        /// Looks up a handler by key a and lets it change b in place. If A left Ds null, a or b is
        /// blank, or the key is unknown, b is left as it was.
        /// </summary>
        internal static void B(string a, ref string b)
        {
            if (Ds == null)
            {
                return;
            }
            if (a.IsWhiteSpace() || b.IsWhiteSpace())
            {
                return;
            }

            if (Ds.TryGetValue(a, out Dg b1))
            {
                b1(a, ref b);
            }
        }
    }


    //.. 查找替换
    class Yep
    {

        /// <summary>
        /// Replaces keyword matches in b using a trie built from two keyword and replacement pairs.
        /// Each reported match is removed from the builder at its position and its replacement
        /// inserted there, and b is then reassigned with the result.
        /// </summary>
        internal static void A(string a, ref string b)
        {
            var aj = new ValmeRel.Agorithm.TrieTreeBiz<string>(new Dictionary<string, string> { { Yglc.B, Zxkhm.Np }, { Epj.Zx, Vsev.T } }, true);
            var l1 = aj.GetPosition(b);

            var sb = new System.Text.StringBuilder(b);
            foreach (var kvp in l1)
            {
                sb.Remove(kvp.Position, kvp.Keyword.Length);
                sb.Insert(kvp.Position, kvp.Obj);
            }
            b = sb.ToString();
        }

    }



    class Das
    {
        private static readonly object Obj = new object();
        /// <summary>
        /// Stores one download batch. The static lock lets only one batch write at a time within
        /// the process, so writes from concurrent callers do not interleave.
        /// </summary>
        internal static void A(DownloadBatch m)
        {
            lock (Obj)
            {
                // DownloadDb writes A, then B, then C, and ErrorDb then writes D and E. Nothing here groups
                // the five writes into one transaction.
                var dt = new DownloadDb();
                dt.InsertBulk(m.NewRecords);
                dt.Update(m.UpdatedRecords);
                dt.InsertBulk(m.C);
                var dm = new ErrorDb();
                dm.InsertBulk(m.Errors);
                dm.InsertBulk(m.E);
            }
        }
    }

    class Xawh
    {
        /// <summary>
        /// Configured hosts are used whenever that list has any row; only an empty configured list
        /// makes the hosts get computed from the URL.
        /// </summary>
        internal static void Hs(AppConfig md, string u, List<string> ipt, Action<ProgressMessage> rpt = null)
        {
            Obe.Msg(rpt, Mwk.FindingHosts);
            RunState.Hosts = Tool.Common.RunSettings.Hosts.HasRow()
                ? Tool.Common.RunSettings.Hosts : A(md, u);
        }

        /// <summary>
        /// A13 picks the rule: 1 takes the URL's host, 2 takes the host and possibly a second form
        /// from B, and any other value takes DomainHelper.GetDomain(u, true). The result is sorted
        /// with the default string ordering.
        /// </summary>
        internal static List<string> A(AppConfig md, string u)
        {
            var l = new List<string>();
            switch (md.A13)
            {
                case 1:
                    var s = u.ToUri().Host;
                    l.Add(s);
                    break;
                case 2:
                    var h = B(u);
                    l.AddRange(h);
                    break;
                default:
                    var t = DomainHelper.GetDomain(u, true);
                    l.Add(t);
                    break;
            }
            return l.OrderBy(p => p).ToList();
        }

        internal static List<string> B(string u)
        {
            string a = u.ToUri().Host;
            var ls = new List<string>() { a };
            // A host starting with Fkjf.WwwPrefix also adds a second entry without its first 4
            // characters. Any other host gives just one entry.
            if (!a.IsStartsWith(Fkjf.WwwPrefix))
            {
                return ls;
            }
            ls.Add(a.SubStr(4, a.Length - 4));
            return ls;
        }
    }

    class Ygh
    {
        private static bool M { get; set; } = false;
        /// <summary>
        /// Sets M from a character comparison between Vkfiq.T and Zdm.B, with length checks
        /// guarding the indexes. The result is always true whatever M becomes.
        /// </summary>
        internal static bool A()
        {
            M = false;
            var gdm = Vkfiq.T;
            var lin = Zdm.B;
            M = gdm != null && lin != null && gdm.Length > 2 && gdm[2].Length > 1 && lin.Length > 6 && gdm[2][1] == lin[6];
            return true;
        }

        /// <summary>
        /// Decides whether a URL passes. With M false every URL passes. Otherwise Jfki.B must
        /// accept it; with both ex and ic false it then passes. Else its path and query must not
        /// match any exclude wildcard when ex is set, and must match an include wildcard when ic is
        /// set and the include list has rows.
        /// </summary>
        internal static bool Exi(string url, bool ex, bool ic)
        {
            if (!M)
            {
                return true;
            }
            if (!Jfki.B(url))
            {
                return false;
            }
            if (!ex && !ic)
            {
                return true;
            }

            var u1 = url.ToUri();
            if (u1 == null)
            {
                // A URL that cannot be parsed fails here, but only when a wildcard check was
                // requested.
                return false;
            }
            var pq1 = Obe.PathAndQuery(u1);

            if (ex && Tool.Common.RunSettings.ExcludeWildcards.HasRow() && Tool.Common.RunSettings.ExcludeWildcards.Exists(p => pq1.IsMatchWildcard(p)))
            {
                return false;
            }

            // An empty include list lets every URL through this check rather than blocking all of
            // them.
            if (ic && Tool.Common.RunSettings.IncludeWildcards.HasRow() && !Tool.Common.RunSettings.IncludeWildcards.Exists(p => pq1.IsMatchWildcard(p)))
            {
                return false;
            }
            return true;
        }
    }
}
