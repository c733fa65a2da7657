using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValmeRel;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>
    /// Runs a site-copy job: the sequence that a job screen's IJobScreen.DoWork calls with its RunConfig.
    /// </summary>
    internal static class SiteCopyRunner
    {
        /// <summary>
        /// Copies the site of set.StartUrls (and of urls, e.g. a URL-list file) into set.OutputFolder, or into a
        /// folder named after the host. Messages go to rpt. False when nothing was to do, the
        /// start page could not be read, or the run was cancelled.
        /// </summary>
        internal static bool Run(RunConfig set, List<string> urls, ProgressSink rpt, RunCancellation cts)
        {
            // The lines of StartUrls and the entries of urls are merged. Entries that are not URLs
            // are dropped, and each kept URL is in the form IsUrl gives. Repeats are removed after
            // that, and the first URL becomes StartUrl.
            var us = (set.StartUrls ?? "").Split(new[] { '\r', '\n' }, StringDefaults.RemoveEmpty).Concat(urls ?? new List<string>())
                .Select(p => p.IsUrl(out string u) ? u : null).Where(p => p != null).Distinct().ToList();
            // Returns before any RunSettings value is touched.
            if (us.Count == 0)
            {
                return false;
            }
            // RunSettings is static, so each run overwrites the values of the run before.
            RunSettings.G9 = set.JobKind;
            // An empty FileEncoding falls back to Eb.PageEncodingOption.
            RunSettings.FileEncoding = set.FileEncoding.HasValue() ? set.FileEncoding : Eb.PageEncodingOption;
            RunSettings.Cookies = set.Cookies;
            RunSettings.UserAgent = set.UserAgent;
            // "a.com, b.com;c.com" gives three host entries.
            RunSettings.Hosts = (set.Hosts ?? "").Split(new[] { ',', ';', '|', ' ', '\r', '\n', '\t' }, StringDefaults.RemoveEmpty).ToList();
            RunSettings.SavePages = set.SavePages;
            RunSettings.SaveScripts = set.SaveScripts;
            RunSettings.SaveStylesheets = set.SaveStylesheets;
            RunSettings.SavePictures = set.SavePictures;
            RunSettings.SaveBackgrounds = set.SaveBackgrounds;
            RunSettings.SaveFonts = set.SaveFonts;
            RunSettings.SaveFlash = set.SaveFlash;
            RunSettings.SaveFiles = set.SaveFiles;
            var m = new SiteCopyRequest { StartUrl = us[0], Progress = rpt, Cancellation = cts, EnteredUrls = us, OutputFolder = set.OutputFolder };
            try
            {
                // When Init is false, RunAsync is never started. GetResult rethrows the task's own
                // exception rather than an AggregateException, so the cancel catch below sees it.
                return JobSetup.Init(m) && RunAsync(m).GetAwaiter().GetResult();
            }
            catch (OperationCanceledException)
            {
                return false;
            }
        }

        private static async Task<bool> RunAsync(SiteCopyRequest m)
        {
            var md = LiveConfig.Current;
            Ebql.FixTemp(md, m.EnteredUrls, m.StartUrl);
            Agzw.Transform(md);
            Dezxd.Transform(md);
            Djgy.Transform(md);
            Hfng.Transform(md);
            Lfkt.Transform(md);
            Pmsyj.Transform(md);
            Toul.Transform(md);
            Trqz.Transform(md);
            Fstn.ClearChars();

            var cts = m.Cancellation;
            var dym = new UrlProgressSink { Report = m.Progress?.Report, EnteredUrls = m.EnteredUrls };
            IEnumerable<string> pages = m.EnteredUrls;
            List<Jdlm> more;
            // Each pass reads the pages, then the stylesheets, then the scripts. The URLs found in
            // the scripts become the pages of the next pass, until a pass finds none or the run is
            // cancelled.
            do
            {
                await PageScan.RunAsync(dym, cts, pages);
                await StylesheetScan.RunAsync(dym, cts);
                more = await ResourceFetch.FetchScripts(dym, cts);
                // A null result is treated as no new pages.
                pages = (more ?? new List<Jdlm>()).Select(p => p.ToUrl);
            }
            while (more.HasRow() && !CancelCheck.IsCancelled(cts));
            // The other resources are fetched once, after the loop, so those found in every pass
            // are included.
            await ResourceFetch.FetchResources(dym, cts);
            if (CancelCheck.IsCancelled(cts))
            {
                return false;
            }

            // Paths are assigned before the lists are read, because only rows with a FileName are
            // saved below.
            LocalPathSteps.Run(dym, cts);
            var db = new UrlDb();
            var d1 = new ScanResult
            {
                Pages = db.GetList<D6>(),
                Stylesheets = db.GetList<D9>(),
                Scripts = db.GetList<D11>(),
                Pictures = db.GetList<D17>(),
                BgImages = db.GetList<D13>(),
                Fonts = db.GetList<D19>(),
                Flashes = db.GetList<D15>(),
                Files = db.GetList<D20>(),
            };
            Bndf.A(d1, dym, new RewriteParams { PageRefs = new PageRefPair() });
            // The page with LinkFrom 1; home is null if there is no such page.
            var home = d1.Pages.FirstOrDefault(p => p.LinkFrom == 1);
            // One set is shared by all pages of the run.
            var viewHs = new HashSet<string>();
            foreach (var page in d1.Pages.Where(p => p.FileName != null))
            {
                if (CancelCheck.IsCancelled(cts))
                {
                    return false;
                }
                // A failing page is logged and the next page is still saved.
                SaveLogged(page.ObjectUrl, () => Prh.A(d1.Dict, page, new PageReplacementSource(), dym, cts, home, viewHs));
            }
            foreach (var css in d1.Stylesheets.Where(p => p.FileName != null))
            {
                SaveLogged(css.ObjectUrl, () => Lhi.A(d1.Dict, css, dym, cts));
            }
            // Runs even if cancellation came during the stylesheet saves; the return value below
            // reports that.
            Csu.A(dym);
            return !CancelCheck.IsCancelled(cts);
        }

        /// <summary>Saves one file; a failure is logged and the others go on.</summary>
        private static void SaveLogged(string url, Action save)
        {
            // OperationCanceledException is not caught here, so it reaches Run's catch and the run
            // returns false.
            try
            {
                save();
            }
            catch (Exception ex) when (!(ex is OperationCanceledException))
            {
                Logger.Log(url, ex);
            }
        }
    }
}
