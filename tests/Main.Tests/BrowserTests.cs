using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Main;
using Microsoft.Web.WebView2.WinForms;
using Tool.Common;
using ValmeRel;
using Xunit;

namespace Main.Tests
{
    /// <summary>The browser window (Uoi) on the WebView2 stand-in, against a small site on 127.0.0.1.</summary>
    public class BrowserTests : IDisposable
    {
        private readonly HttpListener site = new HttpListener();
        private readonly string root;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "bt" + Guid.NewGuid().ToString("N"));
        private Uoi f;
        private Fpph closed;
        private readonly string d5 = RunSettings.D5;

        // A handler's exception would otherwise open Mono's modal error box and stop the run.
        private static readonly System.Collections.Generic.List<Exception> Errors = new System.Collections.Generic.List<Exception>();

        static BrowserTests()
        {
            Application.ThreadException += (s, e) => Errors.Add(e.Exception);
        }

        public BrowserTests()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            root = "http://127.0.0.1:" + port + "/";
            site.Prefixes.Add(root);
            site.Prefixes.Add("http://localhost:" + port + "/");
            site.Start();
            new Thread(Serve) { IsBackground = true }.Start();
            RunSettings.D5 = dir + "/";
            Gv.Dr.CreateDir();
        }

        /// <summary>Opens the window on the site. Its async handlers resume on its own message loop, which Until
        /// pumps, rather than on the test's context.</summary>
        private void Open()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            f = new Uoi(new Atpvo { U = root, B = new Uri(root), A = h => closed = h });
            Nav(f.Show);
        }

        private void Serve()
        {
            while (site.IsListening)
            {
                HttpListenerContext c;
                try { c = site.GetContext(); } catch (Exception) { return; }
                var body = new StreamReader(c.Request.InputStream).ReadToEnd();
                var path = c.Request.Url.AbsolutePath;
                var html = "<html><head><title>" + path + "</title></head><body><a href=\"/a\">a</a>" + body + "</body></html>";
                c.Response.AppendCookie(new Cookie("s", path.Trim('/') + "x", "/"));
                c.Response.ContentType = "text/html; charset=utf-8";
                var b = Encoding.UTF8.GetBytes(html);
                c.Response.OutputStream.Write(b, 0, b.Length);
                c.Response.Close();
            }
        }

        public void Dispose()
        {
            if (f != null && !f.IsDisposed)
                f.Dispose();
            site.Close();
            RunSettings.D5 = d5;
            try { Directory.Delete(dir, true); } catch (Exception) { }
            Assert.Empty(Errors);
        }

        private static void Until(Func<bool> ok, int ms = 10000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!ok())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private WebView2 V => (WebView2)f.tc.TabPages[0].Controls[0];

        /// <summary>Runs act and waits until the browser has finished the navigation it starts and the address box,
        /// which the window fills after it has read the page's cookies (an answer that comes later), shows it.</summary>
        private void Nav(Action act)
        {
            var done = false;
            EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs> h = (s, e) => done = true;
            V.NavigationCompleted += h;
            act();
            Until(() => done && f.a.Text == V.Source.ToString());
            V.NavigationCompleted -= h;
        }

        private void Go(string text) => Nav(() =>
        {
            f.a.Text = text;
            f.b.PerformClick();
        });

        private void Record()
        {
            f.b1.PerformClick();
            Until(() => f.b2.Enabled && new VdDa(Gv.Dr).GetList().Any(p => p.Url == f.a.Text));
        }

        /// <summary>Answers yes to the confirmation the window shows with text msg.</summary>
        private void Yes(string msg)
        {
            Form c = null;
            Until(() => (c = f.OwnedForms.FirstOrDefault(p => p.Text == msg)) != null);
            c.Controls.OfType<Button>().First(p => p.DialogResult == DialogResult.Yes).PerformClick();
        }

        private string[] Files() => Directory.Exists(Gv.Dr + "sk") ? Directory.GetFiles(Gv.Dr + "sk") : new string[0];

        [Fact]
        public void Opens_on_the_start_address_and_creates_its_settings()
        {
            Open();
            Assert.Equal(new Uri(root), V.Source);
            Assert.Contains(f.OwnedForms, p => p.Text == Oelaf.Ry);
            var h = new VcDa(Gv.Dr).GetList().Single();
            Assert.False(h.C2);
            Assert.Equal(new[] { "127.0.0.1" }, h.B1);
        }

        [Fact]
        public void Navigates_back_forward_and_home()
        {
            Open();
            Go(root.Substring("http://".Length) + "a");
            Assert.Equal(root + "a", f.a.Text);
            Nav(f.l.PerformClick);
            Assert.Equal(root, f.a.Text);
            Nav(f.m.PerformClick);
            Assert.Equal(root + "a", f.a.Text);
            Nav(f.o.PerformClick);
            Assert.Equal(root, f.a.Text);
        }

        [Fact]
        public void Records_a_get_and_a_form_post_then_resets()
        {
            Open();
            f.p.PerformClick();
            Go(root + "a");
            Assert.Empty(Files());
            Record();
            Until(() => new VdDa(Gv.Dr).GetList().Any(p => p.Url == root + "a"));
            var env = V.CoreWebView2.Environment;
            V.CoreWebView2.NavigateWithWebResourceRequest(env.CreateWebResourceRequest(root + "form", "POST",
                new MemoryStream(Encoding.UTF8.GetBytes("q=1&p=2")), "Content-Type: application/x-www-form-urlencoded"));
            Until(() => new VdDa(Gv.Dr).GetList().Any(p => p.Payload == "p=2&q=1"));
            var rows = new VdDa(Gv.Dr).GetList();
            Assert.Equal(1, rows.Single(p => p.Url == root + "a").FileType);
            Assert.Equal(rows.Count, Files().Length);
            Assert.Contains("p=2", File.ReadAllText(Files().Single(p => p.EndsWith(rows.Last().FileMd5Len))));
            Assert.Equal(string.Format(Cpx.L, rows.Count), f.b3.Text);
            Assert.Contains(new HostDb(Gv.Dr).GetList(), p => p.B == "127.0.0.1");

            f.b5.PerformClick();
            Yes(Wsvw.Tt);
            Until(() => f.b4.Text == Osil.F, 15000);
            Assert.Empty(new VdDa(Gv.Dr).GetList());
            Assert.Empty(Files());
            Assert.Equal(string.Format(Cpx.L, 0), f.b3.Text);
        }

        [Fact]
        public void A_redirect_without_a_body_is_recorded_as_an_empty_file()
        {
            Open();
            Record();
            // The stand-in follows a site's redirects itself, so the page answers this one.
            V.CoreWebView2.WebResourceRequested += (s, e) =>
            {
                if (e.Request.Uri == root + "r")
                    e.Response = V.CoreWebView2.Environment.CreateWebResourceResponse(null, 302, "Found", "Location: /a");
            };
            Go(root + "r");
            Until(() => new VdDa(Gv.Dr).GetList().Any(p => p.Url == root + "r"));
            var r = new VdDa(Gv.Dr).GetList().Single(p => p.Url == root + "r");
            Assert.Equal(0, new FileInfo(Files().Single(p => p.EndsWith(r.FileMd5Len))).Length);
        }

        [Fact]
        public void A_navigation_outside_the_rules_gives_its_message()
        {
            Open();
            Record();
            Go(root + "a");
            Assert.DoesNotContain(f.OwnedForms, p => p.Text == Sjbr.I);
            Go(root.Replace("127.0.0.1", "localhost") + "a");
            Assert.Contains(f.OwnedForms, p => p.Text == Sjbr.I);
        }

        private static T Find<T>(Control c) where T : Control =>
            c as T ?? c.Controls.Cast<Control>().Select(Find<T>).FirstOrDefault(p => p != null);

        /// <summary>Opens the settings dialog, lets set fill its pages and saves.</summary>
        private void Settings(Action<Form> set)
        {
            f.d1.PerformClick();
            Form z = null;
            Until(() => (z = f.OwnedForms.FirstOrDefault(p => p is Zdg<Fpph>)) != null);
            set(z);
            z.Controls.Cast<Control>().Select(Find<Button>).First(p => p != null && p.Text == "保存").PerformClick();
        }

        [Fact]
        public void Settings_dialog_saves_its_page()
        {
            Open();
            Settings(z => Find<CheckBox>(Find<Coox>(z)).Checked = true);
            Assert.True(new VcDa(Gv.Dr).GetList().Single().Is_Free);
        }

        [Fact]
        public void General_page_turns_on_auto_visit_replay_and_a_denied_path_and_a_response_is_recorded_once()
        {
            Open();
            Record();
            Settings(z =>
            {
                var g = Find<Cgsz>(z);
                g.C.Checked = g.R.Checked = true;
                g.I.Value = 1;
                g.P.Text = "/b";
            });
            Go(root + "a");
            Until(() => f.c2.Text == "队列中的链接已空");
            Go(root + "a");
            var rows = new VdDa(Gv.Dr).GetList();
            Assert.Single(rows, p => p.Url == root + "a");
            Assert.Equal(string.Format(Cpx.L, rows.Count), f.b3.Text);
            Go(root + "b");
            Assert.Contains(f.OwnedForms, p => p.Text == Sjbr.I);
        }

        [Fact]
        public void Page_editor_fills_the_jobs_cookie_and_user_agent()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var uc = new UserControl();
            var job = new Form();
            job.Controls.Add(uc);
            job.Show();
            var url = new TextBox { Text = root };
            TextBox ck = new TextBox(), ua = new TextBox { Text = "UA/1" };
            var acted = false;
            Saae.A(uc, url, ck, ua, () => acted = true);
            Form t = null;
            Until(() => (t = job.OwnedForms.FirstOrDefault(p => p is Tld)) != null);
            var v = Find<WebView2>(t);
            Until(() => v.Source != null && Find<TextBox>(t).Text == "s=x");
            Assert.Equal("UA/1", v.CoreWebView2.Settings.UserAgent);
            t.Controls.Cast<Control>().Select(Find<Button>).First(p => p != null && p.Text == "确定").PerformClick();
            Assert.True(acted);
            Assert.Equal("s=x", ck.Text);
            Assert.Equal("UA/1", ua.Text);
            job.Dispose();
        }

        [Fact]
        public void Auto_visit_counts_down_and_finds_the_queue_empty_without_a_script_engine()
        {
            new VcDa(Gv.Dr).Add(new Fpph { C2 = true, D1 = true, D2 = 3, D3 = 100, D4 = 1 });
            Open();
            Until(() => f.c2.Text == "队列中的链接已空");
            Assert.Equal("页面自动访问：1/1秒", f.c3.Text);
            Assert.True(new VuDa(Gv.Dr).GetList().Single(p => p.A == root).C);
        }

        [Fact]
        public void Close_hands_over_and_keeps_the_cookies_and_settings()
        {
            Open();
            Go(root + "a");
            f.d2.PerformClick();
            Until(() => closed != null);
            Assert.Equal("s=ax", closed.A1);
            Assert.Equal("s=ax", new VcDa(Gv.Dr).GetList().Single().A1);
        }
    }
}
