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
    /// <summary>The browser window (BrowserForm) on the WebView2 stand-in, against a small site on 127.0.0.1.</summary>
    public class BrowserTests : IDisposable
    {
        private readonly HttpListener site = new HttpListener();
        private readonly string root;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "bt" + Guid.NewGuid().ToString("N"));
        private BrowserForm f;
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
            // Binding to port 0 lets the system choose a free port. It is released at once so
            // HttpListener can take it.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            root = "http://127.0.0.1:" + port + "/";
            site.Prefixes.Add(root);
            // The same site under "localhost" gives the tests a host that the rules leave out.
            site.Prefixes.Add("http://localhost:" + port + "/");
            site.Start();
            new Thread(Serve) { IsBackground = true }.Start();
            // The settings folder points into this test's temp folder. Dispose restores the value
            // saved in d5.
            RunSettings.D5 = dir + "/";
            Gv.Dr.CreateDir();
        }

        /// <summary>Opens the window on the site. Its async handlers resume on its own message loop, which Until
        /// pumps, rather than on the test's context.</summary>
        private void Open()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            f = new BrowserForm(new BrowserOpenArgs { StartUrl = root, HomeUri = new Uri(root), OnClosed = h => closed = h });
            Nav(f.Show);
        }

        private void Serve()
        {
            while (site.IsListening)
            {
                HttpListenerContext c;
                // GetContext throws once Dispose closes the listener, and that ends this thread.
                try { c = site.GetContext(); } catch (Exception) { return; }
                // The request body is echoed into the page, so a posted form shows up in the
                // recorded file.
                var body = new StreamReader(c.Request.InputStream).ReadToEnd();
                var path = c.Request.Url.AbsolutePath;
                var html = "<html><head><title>" + path + "</title></head><body><a href=\"/a\">a</a>" + body + "</body></html>";
                // The cookie value is the path without slashes plus "x": "/" gives "s=x" and "/a"
                // gives "s=ax".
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
            // A handler exception raised on the message loop fails the test here.
            Assert.Empty(Errors);
        }

        private static void Until(Func<bool> ok, int ms = 10000)
        {
            // Polls every 10 ms and pumps the message loop in between, so the window's async
            // handlers can finish. The default wait is 10 s.
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!ok())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// The first tab's first control is the WebView2.
        /// </summary>
        private WebView2 V => (WebView2)f.tabs.TabPages[0].Controls[0];

        /// <summary>Runs act and waits until the browser has finished the navigation it starts and the address box,
        /// which the window fills after it has read the page's cookies (an answer that comes later), shows it.</summary>
        private void Nav(Action act)
        {
            var done = false;
            EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs> h = (s, e) => done = true;
            V.NavigationCompleted += h;
            act();
            Until(() => done && f.addressTextBox.Text == V.Source.ToString());
            V.NavigationCompleted -= h;
        }

        private void Go(string text) => Nav(() =>
        {
            f.addressTextBox.Text = text;
            f.goButton.PerformClick();
        });

        private void Record()
        {
            f.recordButton.PerformClick();
            // Waits until recording has started and the current page is in the database.
            Until(() => f.stopButton.Enabled && new RecordedResponseDb(Gv.Dr).GetList().Any(p => p.Url == f.addressTextBox.Text));
        }

        /// <summary>Answers yes to the confirmation the window shows with text msg.</summary>
        private void Yes(string msg)
        {
            Form c = null;
            Until(() => (c = f.OwnedForms.FirstOrDefault(p => p.Text == msg)) != null);
            c.Controls.OfType<Button>().First(p => p.DialogResult == DialogResult.Yes).PerformClick();
        }

        /// <summary>
        /// The folder exists only once something has been recorded. Before that, this gives an
        /// empty array.
        /// </summary>
        private string[] Files() => Directory.Exists(Gv.Dr + "sk") ? Directory.GetFiles(Gv.Dr + "sk") : new string[0];

        [Fact]
        public void Opens_on_the_start_address_and_creates_its_settings()
        {
            Open();
            Assert.Equal(new Uri(root), V.Source);
            Assert.Contains(f.OwnedForms, p => p.Text == NotRecordingNotice.Value);
            var h = new BrowserSettingsDb(Gv.Dr).GetList().Single();
            Assert.False(h.C2);
            Assert.Equal(new[] { "127.0.0.1" }, h.B1);
        }

        [Fact]
        public void Navigates_back_forward_and_home()
        {
            Open();
            Go(root.Substring("http://".Length) + "a");
            Assert.Equal(root + "a", f.addressTextBox.Text);
            Nav(f.backButton.PerformClick);
            Assert.Equal(root, f.addressTextBox.Text);
            Nav(f.forwardButton.PerformClick);
            Assert.Equal(root + "a", f.addressTextBox.Text);
            Nav(f.homeButton.PerformClick);
            Assert.Equal(root, f.addressTextBox.Text);
        }

        [Fact]
        public void Records_a_get_and_a_form_post_then_resets()
        {
            Open();
            f.clearCookieButton.PerformClick();
            Go(root + "a");
            Assert.Empty(Files());
            Record();
            Until(() => new RecordedResponseDb(Gv.Dr).GetList().Any(p => p.Url == root + "a"));
            var env = V.CoreWebView2.Environment;
            V.CoreWebView2.NavigateWithWebResourceRequest(env.CreateWebResourceRequest(root + "form", "POST",
                new MemoryStream(Encoding.UTF8.GetBytes("q=1&p=2")), "Content-Type: application/x-www-form-urlencoded"));
            // The payload is stored with its fields sorted: "q=1&p=2" is recorded as "p=2&q=1".
            Until(() => new RecordedResponseDb(Gv.Dr).GetList().Any(p => p.Payload == "p=2&q=1"));
            var rows = new RecordedResponseDb(Gv.Dr).GetList();
            Assert.Equal(1, rows.Single(p => p.Url == root + "a").FileType);
            Assert.Equal(rows.Count, Files().Length);
            Assert.Contains("p=2", File.ReadAllText(Files().Single(p => p.EndsWith(rows.Last().FileMd5Len))));
            Assert.Equal(string.Format(RecordedCountText.Format, rows.Count), f.recordCountLabel.Text);
            Assert.Contains(new HostDb(Gv.Dr).GetList(), p => p.B == "127.0.0.1");

            f.resetButton.PerformClick();
            Yes(StopAndClearConfirm.Value);
            Until(() => f.recordStatusLabel.Text == ResetDoneText.Value, 15000);
            Assert.Empty(new RecordedResponseDb(Gv.Dr).GetList());
            Assert.Empty(Files());
            Assert.Equal(string.Format(RecordedCountText.Format, 0), f.recordCountLabel.Text);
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
            Until(() => new RecordedResponseDb(Gv.Dr).GetList().Any(p => p.Url == root + "r"));
            var r = new RecordedResponseDb(Gv.Dr).GetList().Single(p => p.Url == root + "r");
            Assert.Equal(0, new FileInfo(Files().Single(p => p.EndsWith(r.FileMd5Len))).Length);
        }

        [Fact]
        public void A_navigation_outside_the_rules_gives_its_message()
        {
            Open();
            Record();
            Go(root + "a");
            Assert.DoesNotContain(f.OwnedForms, p => p.Text == OutOfRulesNotice.Value);
            Go(root.Replace("127.0.0.1", "localhost") + "a");
            Assert.Contains(f.OwnedForms, p => p.Text == OutOfRulesNotice.Value);
        }

        /// <summary>
        /// Depth first, this returns c itself when it is a T.
        /// </summary>
        private static T Find<T>(Control c) where T : Control =>
            c as T ?? c.Controls.Cast<Control>().Select(Find<T>).FirstOrDefault(p => p != null);

        /// <summary>Opens the settings dialog, lets set fill its pages and saves.</summary>
        private void Settings(Action<Form> set)
        {
            f.settingsMenuItem.PerformClick();
            Form z = null;
            Until(() => (z = f.OwnedForms.FirstOrDefault(p => p is SettingsForm<Fpph>)) != null);
            set(z);
            // The dialog's save button has the caption "保存".
            z.Controls.Cast<Control>().Select(Find<Button>).First(p => p != null && p.Text == "保存").PerformClick();
        }

        [Fact]
        public void Settings_dialog_saves_its_page()
        {
            Open();
            Settings(z => Find<CheckBox>(Find<BrowserSpacesPage>(z)).Checked = true);
            Assert.True(new BrowserSettingsDb(Gv.Dr).GetList().Single().Is_Free);
        }

        [Fact]
        public void General_page_turns_on_auto_visit_replay_and_a_denied_path_and_a_response_is_recorded_once()
        {
            Open();
            Record();
            Settings(z =>
            {
                var g = Find<BrowserGeneralPage>(z);
                g.autoVisitCheckBox.Checked = g.replayCheckBox.Checked = true;
                g.secondsPerPageNumericUpDown.Value = 1;
                g.deniedPathsTextBox.Text = "/b";
            });
            Go(root + "a");
            // Waits for the message that the queue is empty before the second visit.
            Until(() => f.messageLabel.Text == "队列中的链接已空");
            Go(root + "a");
            var rows = new RecordedResponseDb(Gv.Dr).GetList();
            // Visiting /a again with replay on adds no second row.
            Assert.Single(rows, p => p.Url == root + "a");
            Assert.Equal(string.Format(RecordedCountText.Format, rows.Count), f.recordCountLabel.Text);
            Go(root + "b");
            Assert.Contains(f.OwnedForms, p => p.Text == OutOfRulesNotice.Value);
        }

        [Fact]
        public void Page_editor_fills_the_jobs_cookie_and_user_agent()
        {
            // As in Open, async continuations must run on the message loop that Until pumps.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var uc = new UserControl();
            var job = new Form();
            job.Controls.Add(uc);
            job.Show();
            var url = new TextBox { Text = root };
            TextBox ck = new TextBox(), ua = new TextBox { Text = "UA/1" };
            var acted = false;
            PageEditorOpener.Open(uc, url, ck, ua, () => acted = true);
            Form t = null;
            Until(() => (t = job.OwnedForms.FirstOrDefault(p => p is PageEditorForm)) != null);
            var v = Find<WebView2>(t);
            // "s=x" is the site's cookie for the root path.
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
            new BrowserSettingsDb(Gv.Dr).Add(new Fpph { C2 = true, D1 = true, D2 = 3, D3 = 100, D4 = 1 });
            Open();
            Until(() => f.messageLabel.Text == "队列中的链接已空");
            Assert.Equal("页面自动访问：1/1秒", f.autoVisitLabel.Text);
            Assert.True(new VisitQueueDb(Gv.Dr).GetList().Single(p => p.A == root).C);
        }

        [Fact]
        public void Close_hands_over_and_keeps_the_cookies_and_settings()
        {
            Open();
            Go(root + "a");
            f.closeMenuItem.PerformClick();
            Until(() => closed != null);
            // The cookies handed over are those of the last page, /a.
            Assert.Equal("s=ax", closed.A1);
            Assert.Equal("s=ax", new BrowserSettingsDb(Gv.Dr).GetList().Single().A1);
        }
    }
}
