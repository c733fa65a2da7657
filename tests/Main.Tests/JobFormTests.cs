using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Tool.Common;
using Tool.Models;
using Xunit;

namespace Main.Tests
{
    /// <summary>
    /// The job screens, driven as a user drives them, against a small site on 127.0.0.1.
    /// </summary>
    public class JobFormTests : IDisposable
    {
        /// <summary>
        /// A fresh folder per instance, so tests never share output or saved values.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "job" + Guid.NewGuid().ToString("N"));
        private readonly HttpListener http = new HttpListener();
        private readonly string root;
        private readonly Form form = new Form();
        /// <summary>
        /// Milliseconds each request waits before its reply. It stays 0 unless a test slows the
        /// site down.
        /// </summary>
        private int delay;
        private readonly string d5 = RunSettings.D5;
        /// <summary>
        /// A concurrent bag, because the listener thread adds to it while the test thread reads it.
        /// </summary>
        private readonly System.Collections.Concurrent.ConcurrentBag<string> agents = new System.Collections.Concurrent.ConcurrentBag<string>();

        public JobFormTests()
        {
            // HttpListener prefixes must end in "/". root also serves as the default start URL.
            root = "http://127.0.0.1:" + new Random().Next(20000, 60000) + "/";
            http.Prefixes.Add(root);
            http.Start();
            new Thread(() =>
            {
                while (http.IsListening)
                {
                    HttpListenerContext c;
                    try { c = http.GetContext(); } catch (Exception) { return; }
                    // One listener thread answers requests one at a time, so each reply waits
                    // delay in turn.
                    Thread.Sleep(delay);
                    agents.Add(c.Request.UserAgent);
                    var p = c.Request.Url.AbsolutePath;
                    // Two pages and a picture. Any other path also gets "PNG" with status 200.
                    var body = Encoding.UTF8.GetBytes(p == "/" ? "<html><body><a href=\"/about.html\">About</a><img src=\"/logo.png\"></body></html>"
                        : p == "/about.html" ? "<html><body><a href=\"" + root + "\">Home</a></body></html>" : "PNG");
                    c.Response.ContentType = p == "/logo.png" ? "image/png" : "text/html; charset=utf-8";
                    c.Response.KeepAlive = false;
                    try { c.Response.OutputStream.Write(body, 0, body.Length); c.Response.Close(); } catch (Exception) { }
                }
            }) { IsBackground = true }.Start();
            RunSettings.D5 = Path.Combine(dir, "data") + "/";
            RunState.C = new AppConfig(true);
        }

        public void Dispose()
        {
            form.Dispose();
            http.Close();
            // Puts back the shared settings that the constructor and the tests change.
            RunSettings.D5 = d5;
            RunSettings.G9 = default;
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        /// <summary>
        /// Reuses the one form and clears the previous screen, so a test can open a second screen
        /// and read the values it restores.
        /// </summary>
        private StuUC Open(JobKind k)
        {
            form.Controls.Clear();
            var uc = new StuUC(k);
            form.Controls.Add(uc);
            form.Show();
            return uc;
        }

        /// <summary>Starts a copy of the site into out and waits for its end.</summary>
        private void Copy(StuUC uc, string url = null)
        {
            // A null url means the local site's root.
            uc.startUrlBox.Text = url ?? root;
            uc.outputFolderBox.Text = Path.Combine(dir, "out");
            uc.startButton.PerformClick();
            // Checked right after the click. The run goes on in the background, so start stays
            // disabled and cancel enabled until it ends.
            Assert.False(uc.startButton.Enabled);
            Assert.True(uc.cancelButton.Enabled);
            // Pumps messages for up to 60 s until start is enabled again, which marks the end of
            // the run.
            Ui.Pump(60000, () => uc.startButton.Enabled);
        }

        /// <summary>
        /// A notice is found by its window title among the open forms.
        /// </summary>
        private static bool Notice(string text) => Application.OpenForms.Cast<Form>().Any(f => f.Text == text);

        [Fact]
        public void EachJobKindOpensItsScreenFromTheMenu()
        {
            using (var f = new MainForm())
            {
                ((ToolStripMenuItem)ModuleEntry.FindByName(f.mainMenu.Items, "job" + (int)JobKind.QrCode)).PerformClick();
                Assert.Equal(JobKind.QrCode, Assert.IsType<StuUC>(f.contentPanel.Controls[0]).Kind);
                // K has no menu item, so the lookup gives null.
                Assert.Null(ModuleEntry.FindByName(f.mainMenu.Items, "job" + (int)JobKind.K));
            }
        }

        [Fact]
        public void QrScreensOpenWithoutADefaultModel()
        {
            Assert.Equal(JobKind.QrWatermark, Open(JobKind.QrWatermark).Kind);
            Assert.Equal(JobKind.QrLaser, Open(JobKind.QrLaser).Kind);
        }

        [Fact]
        public void StartCopiesTheSiteAndShowsTheSummary()
        {
            var uc = Open(JobKind.Copy);
            var ran = false;
            // Records whether the running flag was ever set during a step change. Together with
            // the check after Copy, this shows the flag was set during the run and cleared at its
            // end.
            uc.stepLabel.TextChanged += (s, e) => ran |= TaskState.IsRunning;
            Copy(uc);
            Assert.True(ran);
            Assert.False(TaskState.IsRunning);
            Assert.Equal(100, uc.progressBar.Value);
            // The picture may be left out: the unregistered edition skips it now and then (Dp).
            Assert.Matches("^已保存 [34] 个文件到 " + Regex.Escape(Path.Combine(dir, "out")) + "$", uc.resultLabel.Text);
            var index = File.ReadAllText(Path.Combine(dir, "out", "index.html"));
            Assert.Contains("href=\"about.html\"", index);
            Assert.Contains("href=\"index.html\"", File.ReadAllText(Path.Combine(dir, "out", "about.html")));
        }

        [Fact]
        public void TheSiteSeesExactlyTheChosenAgent()
        {
            var uc = Open(JobKind.Copy);
            uc.userAgentBox.Text = "Agent/1.0 (test)";
            Copy(uc);
            // Every request, pages and picture alike, must carry the typed agent, so only one
            // distinct value may appear.
            Assert.Equal(new[] { "Agent/1.0 (test)" }, agents.Distinct());
        }

        [Fact]
        public void AnUnreachableStartUrlEndsWithTheReason()
        {
            // Stopped before the screen opens, so the start URL gets no answer.
            http.Stop();
            var uc = Open(JobKind.Copy);
            Copy(uc);
            Assert.Equal(Zz.StartPageNoResponse, uc.resultLabel.Text);
        }

        [Fact]
        public void CancelIsRefusedInThisEditionAndTheRunGoesOn()
        {
            // 300 ms per request keeps the run alive long enough to press cancel while it runs.
            delay = 300;
            var uc = Open(JobKind.CopyMuch);
            uc.startUrlBox.Text = root;
            uc.startButton.PerformClick();
            // Waits until the run has really started before cancel is pressed.
            Ui.Pump(2000, () => TaskState.IsRunning);
            uc.cancelButton.PerformClick();
            Assert.True(Notice(So.Bk));
            // Cancel stays enabled after the notice, because the run was not stopped.
            Assert.True(uc.cancelButton.Enabled);
            Ui.Pump(60000, () => uc.startButton.Enabled);
            Assert.False(uc.cancelButton.Enabled);
            Assert.Contains(" 个文件到 ", uc.resultLabel.Text);
        }

        [Fact]
        public void ANewScreenRestoresTheSavedValues()
        {
            var uc = Open(JobKind.Print);
            uc.domainBox.Text = "127.0.0.1";
            uc.cookieBox.Text = "a=1";
            uc.userAgentCombo.SelectedIndex = 1;
            uc.encodingCombo.SelectedIndex = 2;
            uc.saveImagesCheck.Checked = false;
            // The run saves the screen's values. The second Open below must read them back.
            Copy(uc);
            // The agent text in force after the run, kept to compare after reopening.
            var ua = uc.userAgentBox.Text;

            uc = Open(JobKind.Print);
            Assert.Equal("127.0.0.1", uc.domainBox.Text);
            Assert.Equal("a=1", uc.cookieBox.Text);
            Assert.Equal(ua, uc.userAgentBox.Text);
            Assert.Equal(1, uc.userAgentCombo.SelectedIndex);
            Assert.Equal(2, uc.encodingCombo.SelectedIndex);
            Assert.False(uc.saveImagesCheck.Checked);
            Assert.Equal(Path.Combine(dir, "out"), uc.outputFolderBox.Text);
            // The locked fields keep their fixed values whatever was saved.
            Assert.True(uc.a6.ReadOnly);
            Assert.Equal(Wa.DefaultText, uc.b9.Text);
            Assert.Equal(Wa.UnlimitedText, uc.c1.Text);
        }

        [Fact]
        public void UrlListFileIsRefusedInThisEdition()
        {
            var uc = Open(JobKind.Header);
            Assert.Equal(So.UrlListFileText, uc.urlListButton.Text);
            uc.urlListButton.PerformClick();
            Assert.Equal(Tz.Nk, uc.urlListButton.Text);
            Assert.False(uc.urlListButton.Enabled);
        }

        [Fact]
        public void HistoryOfTheUrlBoxPicksAndDeletes()
        {
            Copy(Open(JobKind.Image));
            var uc = Open(JobKind.Image);
            uc.startUrlBox.Text = "";
            var lbx = uc.groupBox.Controls.OfType<ListBox>().Single();
            // Clicking the empty URL box shows the history list.
            Click(uc.startUrlBox, 5, 5);
            Assert.True(lbx.Visible);
            Assert.Equal(new object[] { root }, lbx.Items.Cast<object>());
            lbx.SelectedIndex = 0;
            Assert.Equal(root, uc.startUrlBox.Text);
            Assert.False(lbx.Visible);

            // A click near the right end of an item deletes it. Once the list is empty, no history
            // file is left.
            var r = lbx.GetItemRectangle(0);
            Click(lbx, r.Right - 20, r.Top + 10);
            Assert.Empty(lbx.Items);
            Assert.False(File.Exists(string.Format(FieldHistoryPath.Format, RunSettings.D5, (int)JobKind.Image)));
        }

        private static void Click(Control c, int x, int y)
        {
            // OnMouseClick is protected, so it is called by reflection to raise MouseClick without
            // a real mouse.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        [Fact]
        public void TypingInTheUserAgentBoxKeepsEveryCharacterAndTheFocusWhileANoticeShows()
        {
            var uc = Open(JobKind.Print);
            uc.userAgentBox.Text = "";
            uc.userAgentBox.Focus();
            foreach (var c in "ABCDEFGHIJ")
            {
                // SelectedText inserts at the caret, as typing would. The pump lets the notice and
                // other queued messages run between keys.
                uc.userAgentBox.SelectedText = c.ToString();
                Ui.Pump(60);
            }

            Assert.True(Notice(Ss.UserAgentChanged));
            Assert.Equal("ABCDEFGHIJ", uc.userAgentBox.Text);
            Assert.True(uc.userAgentBox.Focused);
        }

        [Fact]
        public void EmptyUrlGivesTheMessageAndStartsNothing()
        {
            var uc = Open(JobKind.Blank);
            // A single space counts as an empty URL.
            uc.startUrlBox.Text = " ";
            uc.startButton.PerformClick();
            Assert.True(Notice(Nz.StartUrlHint));
            Assert.True(uc.startButton.Enabled);
            Assert.False(uc.cancelButton.Enabled);
        }
    }
}
