using ValmeRel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    internal class ScriptDownloader : ResourceDownloader
    {
        #region 所有资源 具体调用的方法
        /// <summary>
        /// Loops until no stored D10 script row is left with IsDownload false. Each pass fetches
        /// the pending scripts, saves new D11 records, marks the D10 rows done and collects page
        /// links found in the scripts. It stops early when CancelCheck.IsCancelled reports the token.
        /// </summary>
        internal static async Task<List<Jdlm>> Run(UrlProgressSink dym,RunCancellation cts)
        {
            Obe.Msg(dym, string.Format(Ius.A, Wa.Reading, Qk.ScriptLabel));
            var resultPageLink = new List<Jdlm>();
            var i = 0;
            while (true)
            {
                // The list is reread on every pass because JsHandler inserts new D10 rows with
                // IsDownload false during the pass, and those become the next batch.
                var unhandledData = DaUrl.GetList<D10>().Where(p => !p.IsDownload).ToList();
                if (unhandledData.Count == 0) break;
                // ToDict keys by ScriptUrl (a null URL becomes an empty key), so one fetch is made
                // per distinct URL. Key case follows UrlComparers.ScJs.
                var objectData = unhandledData.ToDict(p => p.ScriptUrl ?? "", p => p, ignoreCase: true, equalityComparer: UrlComparers.ScJs).Select(p =>
                {
                    var url = p.Key;
                    return new D11
                    {
                        ScriptUrlGuid = Guid.NewGuid(),
                        ObjectUrl = url,
                        PageGuid = p.Value.PageGuid,
                        PageUrl = p.Value.PageUrl,
                        LinkFrom = p.Value.LinkFrom,
                        AcceptDiff = p.Value.AcceptDiff,
                        Qy= FetchHost.Of(url),
                        Ec=p.Value.Ec,
                    };
                }).ToList();
                Obe.Msg(dym, string.Format(Ius.A, Wa.Downloading, Qk.ScriptLabel));
                var list = await Start<D11>(objectData, ObjectKind.Js,dym, cts);
                // On cancellation the loop exits before this batch is marked downloaded, so those
                // rows are fetched again on the next run.
                if (CancelCheck.IsCancelled(cts)) break;
                var success = list.Where(p => p.HttpStatusCode == 200 && p.Ict()).ToList();
                var oldData = DaUrl.GetList<D11>();
                // Only status-200 results whose ObjectUrl is not already stored are inserted. The
                // URL match ignores case when UrlComparers.ScJs equals StringDefaults.Sc.
                await InsertData(
                    UrlComparers.ScJs == StringDefaults.Sc ? success.Except(oldData, p => p.ObjectUrl.ToLower(), p => p.ObjectUrl.ToLower()).ToList() : 
                    success.Except(oldData , p => p.ObjectUrl, p => p.ObjectUrl).ToList(), dym);
                // Every row in the batch is marked downloaded, failed fetches too, so a URL that
                // keeps failing cannot hold the loop open.
                unhandledData.ForEach(p => p.IsDownload = true);
                await UpdateData(unhandledData, dym);
                // The pass counter starts at 0, and Ej only follows script links while it is below
                // 2. This limits how deep script-to-script chains go.
                var p1 = await Ej(success, dym, cts, i++, new ScriptLinkOptions(false));
                // Ej returns null when no page links are kept or its checks fail. An empty list
                // also adds nothing.
                if (p1 != null)
                {
                    if (p1.Count> 0)
                    {
                        var old = DaUrl.GetList<Jdlm>();
                        // A record is saved when its (ScriptUrl, Link, ToUrl) combination is new.
                        // It is returned for crawling only when its ToUrl is new, so a known
                        // target reached from a new source is stored but not crawled again.
                        var savePageList = p1.Except(old, p => (p.ScriptUrl, p.Link, p.ToUrl), p => (p.ScriptUrl, p.Link, p.ToUrl)).ToList();
                        DaUrl.InsertBulk(savePageList);
                        var list1 = p1.Except(old, p => p.ToUrl, p => p.ToUrl).ToList();
                        resultPageLink.AddRange(list1);
                    }
                }
                
            }
            return resultPageLink;

        }

        /// <summary>
        /// Returns null without parsing anything unless both the Uei.B and key/hash comparisons
        /// below succeed.
        /// </summary>
        private static async Task<List<Jdlm>> Ej(List<D11> items, UrlProgressSink dym, RunCancellation cts, int num, ScriptLinkOptions kn)
        {
            if (Uei.B == Ns.I)
            {
                if (Lix.A15)
                    return null;
                var info = new Ckx();
                info.M = Yzu.Ff;
                info.T= Itsm.A11;
                var keys = Kvs.A8;
                var hash = (info.M).ToMd5().ToArray();
                if (keys[Ns.W + Ns.E].Substring(Ns.I, Ns.I) != hash[Ns.W + Ns.E + Ns.T].ToString())
                    return null;
            }
            else
            {
                return null;
            }

            var js = new ScriptLinks();
            foreach (var item in items)
            {
                var html = Obe.ReadScript(item);
                // Items whose content is empty or whitespace are skipped.
                if (html.IsWhiteSpace()) continue;
                var aModel = ScriptLinkReader.Read(html);
                if (num < 2)
                {
                    ScriptLinkReader.AddScripts(item, aModel.Js, ref js, kn);
                    ScriptLinkReader.AddScripts(item, aModel.Js1.Select(p => p.Resolved).ToList(), ref js, kn);
                }
                ScriptLinkReader.AddPictures(item, aModel.Picture, ref js, kn);
                ScriptLinkReader.AddStylesheets(item, aModel.Css, ref js, kn);
                ScriptLinkReader.AddPages(item, aModel.Page, ref js, kn);
                ScriptLinkReader.AddPages(item, aModel.Page1.Select(p => p.Resolved).ToList(), ref js, kn);
                ScriptLinkReader.AddFiles(item, aModel.File, ref js, kn);
            }
            // The order matters: everything is inserted before Wt runs, and StylesheetScan.RunAsync only runs
            // when CssHandler inserted a stylesheet batch.
            await JsHandler(js.Js, dym);
            await PicHandler(js.Picture, dym);
            await FileHandler(js.File, dym);
            var has = await CssHandler(js.Css, dym);
            var pageLink = PageHandler(js.Page);

            await Wt(dym);
            if (has) StylesheetScan.RunAsync(dym, cts);
            return pageLink;
        }

        static async Task JsHandler(List<Jdlm> rows, UrlProgressSink dym)
        {
            if (rows.Count == 0) return;

            var src = rows.Select(p => new D10()
            {
                ScriptGuid = Guid.NewGuid(),
                PageGuid = p.PageGuid,
                PageUrl = p.PageUrl,
                ScriptHref = p.Link,
                ScriptUrl = p.ToUrl,
                HtmlAttribute = null,
                LinkFrom = 4,
                IsDownload = false,
                Ec=null,
            }).ToList();
            // Duplicates are only checked against rows with LinkFrom 4, the same source these new
            // rows get. The same URL from another source is still inserted.
            var dis = DaUrl.GetList<D10>().Where(p => p.LinkFrom == 4).ToList();
            List<D10> resultList;
            //已经存在的忽略大小写再对比一次
            if (UrlComparers.ScJs == StringDefaults.Sc)
                resultList = src.Except(dis, p => p.ScriptUrl.ToLower(), p => p.ScriptUrl.ToLower()).ToList();
            else
                resultList = src.Except(dis, p => p.ScriptUrl, p => p.ScriptUrl).ToList();
            // When both flags are set, script URLs containing Tz.AnalyticsScript are dropped.
            if (Gv.A19 && RunState.C?.G2 == true)
            {
                resultList = resultList.Where(p => p.ScriptUrl.IsContains(Tz.AnalyticsScript).IsFalse()).ToList();
            }
            await InsertData(resultList, dym);
        }
        static async Task PicHandler(List<Jdlm> rows, UrlProgressSink dym)
        {
            if (rows.Count == 0) return;
            var src = rows.Select(p => new D12()
            {
                BgImgGuid = Guid.NewGuid(),
                PageGuid = p.PageGuid,
                PageUrl = p.PageUrl,
                BgImgHref = p.Link,
                BgImgUrl = p.ToUrl,
                LinkFrom = 4,
            }).ToList();
            var dis = DaUrl.GetList<D12>().Where(p => p.LinkFrom == 4).ToList();
            List<D12> resultList;
            //已经存在的忽略大小写再对比一次
            if (UrlComparers.ScBgImg == StringDefaults.Sc)
                resultList = src.Except(dis, p => p.BgImgUrl.ToLower(), p => p.BgImgUrl.ToLower()).ToList();
            else
                resultList = src.Except(dis, p => p.BgImgUrl, p => p.BgImgUrl).ToList();
            await InsertData(resultList, dym);
        }

        static async Task FileHandler(List<Jdlm> rows, UrlProgressSink dym)
        {
            if (rows.Count == 0) return;
            var src = rows.Select(p => new D20A()
            {
                FileGuid = Guid.NewGuid(),
                PageGuid = p.PageGuid,
                PageUrl = p.PageUrl,
                FileHref = p.Link,
                FileUrl = p.ToUrl,
                LinkFrom = 4,
            }).ToList();
            var dis = DaUrl.GetList<D20A>().Where(p => p.LinkFrom == 4).ToList();
            List<D20A> resultList;
            //已经存在的忽略大小写再对比一次
            if (UrlComparers.ScBgImg == StringDefaults.Sc)
                resultList = src.Except(dis, p => p.FileUrl.ToLower(), p => p.FileUrl.ToLower()).ToList();
            else
                resultList = src.Except(dis, p => p.FileUrl, p => p.FileUrl).ToList();
            await InsertData(resultList, dym);
        }
        static async Task<bool> CssHandler(List<Jdlm> rows, UrlProgressSink dym)
        {
            if (rows.Count == 0) return false;
            // Stylesheets found in scripts are stored with LinkFrom 5.
            var src = rows.Select(p => CssLinkRecords.Create(p.PageGuid, p.PageUrl, p.Link, p.ToUrl, 5, null)).ToList();
            var dis = DaUrl.GetList<D8>().Where(p => p.LinkFrom == 5).ToList();
            List<D8> resultList;
            //已经存在的忽略大小写再对比一次
            if (UrlComparers.ScCss == StringDefaults.Sc)
                resultList = src.Except(dis, p => p.LinkUrl.ToLower(), p => p.LinkUrl.ToLower()).ToList();
            else
                resultList = src.Except(dis, p => p.LinkUrl, p => p.LinkUrl).ToList();
            await InsertData(resultList, dym);
            return true;
        }
        static List<Jdlm> PageHandler(List<Jdlm> rows)
        {
            if (rows.Count == 0) return null;
            // Page links are kept only when RunSettings.G9 is state 1 or 3. Otherwise null is returned and
            // nothing is crawled.
            if (RunSettings.G9 != JobKind.Copy && RunSettings.G9 != JobKind.CopyMuch) return null;
            var src = rows.Where(p => Obe.IsPageUrl(p.ToUrl)).ToList();
            var src1 = src.Where(g => Ygh.Exi(g.ToUrl, true, true));
            return src1.ToList();
        }


        #endregion
    }
}
