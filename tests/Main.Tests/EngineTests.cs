using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Tool.Common;
using Tool.Handler;
using Tool.Models;
using Xunit;

namespace Main.Tests
{
    /// <summary>
    /// Each test gets its own temp folder and local HTTP site, because xUnit builds a new instance
    /// for every test. Dispose puts back the static settings that all tests share.
    /// </summary>
    public class EngineTests : IDisposable
    {
        /// <summary>
        /// A fresh folder per instance, so output left behind by another test is not read as this
        /// one's.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "eng" + Guid.NewGuid().ToString("N"));
        private readonly HttpListener http = new HttpListener();
        private readonly string root;
        private Action<string> onRequest;
        /// <summary>Files a test adds to the site, or puts in place of its own.</summary>
        private readonly Dictionary<string, (string, object)> site = new Dictionary<string, (string, object)>();
        private readonly string d5 = RunSettings.D5;

        public EngineTests()
        {
            // The port is between 20000 and 59999, since the upper bound of Next is exclusive. If
            // the port is already taken, Start throws and the test fails.
            var port = new Random().Next(20000, 60000);
            root = "http://127.0.0.1:" + port;
            http.Prefixes.Add(root + "/");
            http.Start();
            // A background thread, so the listener loop does not keep the test process alive.
            new Thread(Serve) { IsBackground = true }.Start();
            // D5 points under dir, so whatever the run keeps there is removed by Dispose.
            RunSettings.D5 = Path.Combine(dir, "data") + "/";
            RunState.C = new AppConfig(true);
        }

        public void Dispose()
        {
            // Closing the listener makes GetContext throw, and that ends the Serve loop.
            http.Close();
            RunSettings.D5 = d5; // the settings are the program's, shared with the other tests
            // Reset because DownloadStepsFinishAndKeepTheLinkSource sets G9 to JobKind.Next.
            RunSettings.G9 = default;
            // The delete can fail while a file is still open. A leftover temp folder is accepted
            // rather than failing the test.
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        /// <summary>
        /// Answers from the test's own entries first, then from the built-in site. Any other path
        /// gets a 404 with the body "no".
        /// </summary>
        private void Serve()
        {
            // Absolute links to root, root-relative links, a fragment link and one missing page,
            // so the copy has every kind of link to rewrite.
            var own = new Dictionary<string, (string, object)>
            {
                ["/"] = ("text/html", "<html><head><link rel=\"stylesheet\" href=\"" + root + "/css/site.css\"><script src=\"/js/app.js\"></script></head>"
                    + "<body><a href=\"/about.html#team\">About</a> <a href=\"/missing.html\">Gone</a><img src=\"/img/logo.png\"></body></html>"),
                ["/about.html"] = ("text/html", "<html><body><a href=\"" + root + "/\">Home</a></body></html>"),
                ["/css/site.css"] = ("text/css", "body{background:url('/img/bg.png')}\n@font-face{font-family:f;src:url(\"" + root + "/fonts/f.woff\")}"),
                ["/js/app.js"] = ("application/javascript", "var a = 1;"),
                ["/img/logo.png"] = ("image/png", "PNG1"),
                ["/img/bg.png"] = ("image/png", "PNG2"),
                ["/fonts/f.woff"] = ("font/woff", "WOFF"),
            };
            while (http.IsListening)
            {
                HttpListenerContext c;
                try { c = http.GetContext(); } catch (Exception) { return; }
                // Runs before the response is written, so a test can act, for example cancel,
                // while that request is still pending.
                onRequest?.Invoke(c.Request.Url.AbsolutePath);
                // site is checked first, so a test can replace a built-in page such as "/".
                var found = site.TryGetValue(c.Request.Url.AbsolutePath, out var f) || own.TryGetValue(c.Request.Url.AbsolutePath, out f);
                // On a miss f is default and its Item2 is null, so the body falls back to "no".
                var body = f.Item2 as byte[] ?? Encoding.UTF8.GetBytes(found ? (string)f.Item2 : "no");
                c.Response.StatusCode = found ? 200 : 404;
                // A charset is added only to text types given as strings. A byte[] body gets none,
                // so the page's own meta tag names its encoding.
                c.Response.ContentType = found ? f.Item1 + (f.Item2 is string && f.Item1.StartsWith("text") ? "; charset=utf-8" : "") : "text/plain";
                try { c.Response.OutputStream.Write(body, 0, body.Length); c.Response.Close(); } catch (Exception) { }
            }
        }

        private bool Run(RunCancellation cts, List<string> msgs, Action<JobFormValues> more = null)
        {
            // Base options for every run. A test changes them through more before the settings are
            // built.
            var pv = new JobFormValues { A2 = root + "/", B8 = Path.Combine(dir, "out"), F1 = true, F2 = true, F3 = true, F5 = true, F6 = true, F8 = true };
            more?.Invoke(pv);
            var set = Gram.GetEcho(pv, JobKind.Copy);
            // On a pool thread, as the job screen's BackgroundWorker runs it: no test context to post back to.
            return Task.Run(() => SiteCopyRunner.Run(set, null, new ProgressSink { Report = s => { lock (msgs) msgs.Add(s); } }, cts)).Result;
        }

        private string Out(string p) => File.ReadAllText(Path.Combine(dir, "out", p));

        [Fact]
        public void CopiesTheSiteWithLocalLinks()
        {
            var msgs = new List<string>();
            Assert.True(Run(new RunCancellation(), msgs));

            var index = Out("index.html");
            Assert.Contains("href=\"about.html#team\"", index);
            Assert.Contains("href=\"css/site.css\"", index);
            Assert.Contains("src=\"js/app.js\"", index);
            Assert.Contains("src=\"/img/logo.png\"", index); // pictures (F4) are not saved
            Assert.False(File.Exists(Path.Combine(dir, "out", "img", "logo.png")));
            Assert.Contains("href=\"index.html\"", Out("about.html"));
            var css = Out("css/site.css");
            Assert.Contains("url('../img/bg.png')", css);
            Assert.Contains("url(\"../fonts/f.woff\")", css);
            Assert.Equal("PNG2", Out("img/bg.png"));
            Assert.Equal("WOFF", Out("fonts/f.woff"));
            Assert.Equal("var a = 1;", Out("js/app.js"));
            // The missing page is reported as "404 <url>", yet the run still returns true.
            Assert.Contains(msgs, p => p.StartsWith("404 " + root + "/missing.html"));
            Assert.Contains(root + "/about.html", Out("urls.txt"));
        }

        [Fact]
        public void CancelledRunStops()
        {
            var cts = new RunCancellation();
            // Cancels when the second page is requested, so the stop comes mid-crawl. The test
            // then expects that no index.html was written.
            onRequest = p => { if (p == "/about.html") cts.Source.Cancel(); };
            Assert.False(Run(cts, new List<string>()));
            Assert.False(File.Exists(Path.Combine(dir, "out", "index.html")));
        }

        [Fact]
        public void EveryLocalLinkOfThePagesAndStylesheetsOpensAFile()
        {
            // One file used as icon, picture, stylesheet background and file link.
            site["/"] = ("text/html", "<html><head><link rel=\"icon\" href=\"img/dot.gif\"><link rel=\"stylesheet\" href=\"css/s.css\"></head>"
                + "<body><a href=\"sub/p.html\">P</a> <a href=\"img/dot.gif\">D</a></body></html>");
            site["/sub/p.html"] = ("text/html", "<html><body><img src=\"../img/dot.gif\"></body></html>");
            site["/css/s.css"] = ("text/css", "body{background:url(../img/dot.gif)}");
            site["/img/dot.gif"] = ("image/gif", "GIF");
            Assert.True(Run(new RunCancellation(), new List<string>(), p => p.F4 = true));
            foreach (var f in new[] { "index.html", "sub/p.html", "css/s.css" })
            {
                // Takes every href or src value and every url(...) argument. The group of the
                // other form is empty, so joining both gives the single link.
                var links = Regex.Matches(Out(f), "(?:href|src)=\"([^\"]+)\"|url\\(([^)]+)\\)").Cast<Match>().ToList();
                // index.html holds two link elements and two anchors, which makes 4. Each other
                // file has one link.
                Assert.Equal(f == "index.html" ? 4 : 1, links.Count);
                // Each link is resolved from the folder of its own file. For example,
                // "../img/dot.gif" in sub/p.html must open img/dot.gif.
                Assert.All(links, m => Assert.True(File.Exists(Path.Combine(dir, "out", Path.GetDirectoryName(f), m.Groups[1].Value + m.Groups[2].Value)), f + ": " + m.Value));
            }
        }

        [Fact]
        public void EachPageIsReadInItsOwnEncoding()
        {
            // Sent as bytes, so Serve adds no charset and only the meta tag names gb2312.
            site["/gb.html"] = ("text/html", Encoding.GetEncoding("gb2312").GetBytes("<html><head><meta charset=\"gb2312\"></head><body>中文页</body></html>"));
            site["/"] = ("text/html", "<html><body><a href=\"gb.html\">中</a></body></html>");
            Assert.True(Run(new RunCancellation(), new List<string>()));
            Assert.Contains("中文页", Out("gb.html"));
            Assert.Contains("中", Out("index.html"));
        }

        [Fact]
        public void OnlyTheBomChoiceWritesAByteOrderMark()
        {
            // Every option writes into the same out folder in turn. Only the first byte is
            // checked, since 0xEF starts the UTF-8 byte order mark.
            foreach (var (ec, bom) in new[] { (Eb.PageEncodingOption, false), ("utf-8", false), (Srwx.Utf8BomOption, true) })
            {
                Assert.True(Run(new RunCancellation(), new List<string>(), p => p.A4 = ec));
                Assert.Equal(bom, File.ReadAllBytes(Path.Combine(dir, "out", "about.html"))[0] == 0xEF);
            }
        }

        [Fact]
        public void ASecondRunFetchesThePageThatFailed()
        {
            var msgs = new List<string>();
            Assert.True(Run(new RunCancellation(), msgs));
            Assert.Contains(msgs, p => p.StartsWith("404 " + root + "/missing.html"));
            // Added between the runs, so the page that gave a 404 now gives 200 and must be saved
            // and linked.
            site["/missing.html"] = ("text/html", "<html><body>back</body></html>");
            Assert.True(Run(new RunCancellation(), msgs));
            Assert.Contains("back", Out("missing.html"));
            Assert.Contains("href=\"missing.html\"", Out("index.html"));
        }

        [Fact]
        public void PageReferenceFindsThePageByItsKey()
        {
            RunState.WorkFolderName = "k";
            var r = new ResolvedLink { Url = "http://x/a.html#top" };
            var d1 = new ScanResult();
            // The page is stored without the fragment, so "#top" must not stop the match. Resolved
            // is FilePath plus FileName, which is "/a.html".
            d1.Pages.Add(new D6 { ObjectUrl = "http://x/a.html", FilePath = "/", FileName = "a.html" });
            Bndf.A(d1, new ProgressSink(), new RewriteParams { PageRefs = new PageRefPair { R1 = r } });
            Assert.Equal("/a.html", r.Resolved);
        }

        [Fact]
        public void DownloadStepsFinishAndKeepTheLinkSource()
        {
            RunState.WorkFolderName = "k";
            RunSettings.G9 = JobKind.Next;
            var db = new UrlDb();
            db.InsertBulk(new List<D12> { new D12 { BgImgUrl = root + "/img/bg.png", LinkFrom = 5 } });
            db.InsertBulk(new List<D14> { new D14 { FlashUrl = root + "/img/logo.png", LinkFrom = 20 } });
            var dym = new UrlProgressSink();
            Task.Run(() => ResourceFetch.FetchResources(dym, new RunCancellation())).Wait();
            Assert.Single(db.GetList<D13>()); // the Next steps are awaited
            Task.Run(() => FlashDownloader.Run(dym, new RunCancellation())).Wait();
            Task.Run(() => ResourceDownloader.Wt(dym)).Wait();
            // 20 comes from the D14 row, not the 5 of the D12 row. This shows the link source
            // followed the flash URL into D15.
            Assert.Equal(20, db.GetList<D15>().Single().LinkFrom);
        }
    }
}
