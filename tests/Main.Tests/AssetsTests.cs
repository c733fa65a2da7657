using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Main;
using Xunit;

namespace Main.Tests
{
    public class AssetsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own empty folder, and
        /// Dispose deletes it again.
        /// </summary>
        readonly string _root = Path.Combine(Path.GetTempPath(), "assets-" + Guid.NewGuid().ToString("N"));

        public AssetsTests() => Directory.CreateDirectory(_root);

        public void Dispose() => Directory.Delete(_root, true);

        string P(string rel) => Path.Combine(_root, rel);

        void Put(string rel, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(P(rel)));
            File.WriteAllText(P(rel), text);
        }

        List<string> Run()
        {
            var msgs = new List<string>();
            // The lock keeps the list whole if Check reports from more than one thread.
            AssetOrganizer.Check(_root, m => { lock (msgs) msgs.Add(m); }, Encoding.UTF8);
            return msgs;
        }

        // The mapping file and the two config files the code reads from the folder.
        void Configs(string map = "{}", string load = "[]", string extend = "{}")
        {
            Put("map.json", map);
            Put("load.json", load);
            Put("extend.json", extend);
        }

        [Fact]
        public void Check_moves_assets_rewrites_references_and_prunes_configs()
        {
            foreach (var f in new[] { "a.png", "b.js", "c.css", "d.js" }) Put(f, "x");
            Put("index.html", "<link href=\"c.css\"><script src=\"b.js\"></script><script src=\"lib/d.js\"></script><img src=\"a.png\">");
            Put("style/site.css", "body{background:url(../a.png)} @import \"../c.css\"; /* ../b.js */");
            // In JSON "lib\/d.js" is "lib/d.js", so that reference maps to d.js and becomes
            // js/d.js. The d.js entries leave load.json and extend.json, and the e.js entries
            // stay.
            Configs("{ \"lib\\/d.js\": \"d.js\" }", "[\r\n  \"d.js\",\r\n  \"e.js\"\r\n]", "{\r\n  \"d\": \"d.js\",\r\n  \"e\": \"e.js\"\r\n}");

            var msgs = Run();

            foreach (var f in new[] { "img/a.png", "js/b.js", "css/c.css", "js/d.js" }) Assert.True(File.Exists(P(f)), f);
            Assert.False(File.Exists(P("a.png")));
            Assert.Equal("<link href=\"css/c.css\"><script src=\"js/b.js\"></script><script src=\"js/d.js\"></script><img src=\"img/a.png\">",
                File.ReadAllText(P("index.html")));
            // References in CSS keep their "../" prefix. Even the one inside a comment is
            // rewritten.
            Assert.Equal("body{background:url(../img/a.png)} @import \"../css/c.css\"; /* ../js/b.js */", File.ReadAllText(P("style/site.css")));
            Assert.DoesNotContain("\"d.js\"", File.ReadAllText(P("load.json")));
            Assert.Contains("\"e.js\"", File.ReadAllText(P("load.json")));
            Assert.DoesNotContain("\"d.js\"", File.ReadAllText(P("extend.json")));
            Assert.Contains("\"e\": \"e.js\"", File.ReadAllText(P("extend.json")));
            Assert.Contains(UpdatingConfigMsg.Text, msgs);
        }

        [Fact]
        public void Check_on_empty_folder_only_reports_the_search()
        {
            // With no config files present, Check only reports the search and creates nothing.
            Assert.Equal(new[] { FindingAssetsMsg.Text }, Run());
            Assert.Empty(Directory.GetFileSystemEntries(_root));
        }

        [Fact]
        public void Check_skips_keywords_failing_boundaries_or_with_20_hits()
        {
            foreach (var f in new[] { "a.png", "b.js", "c.css" }) Put(f, "x");
            Configs();
            // a.png: the second hit stands inside "xa.png", so LeftIsOk fails and neither hit is rewritten.
            Put("p1.html", "<img src=\"a.png\"><img src=\"xa.png\"><link href=\"c.css?v=1\">");
            // c.css: the query after a static asset passes RightIsOk; b.js: 20 hits are never rewritten.
            Put("p2.html", "<link href=\"c.css\">" + string.Concat(Enumerable.Repeat("<script src=\"b.js\"></script>", 20)));

            Run();

            Assert.True(File.Exists(P("a.png")));
            Assert.True(File.Exists(P("b.js")));
            Assert.True(File.Exists(P("css/c.css")));
            Assert.Equal("<img src=\"a.png\"><img src=\"xa.png\"><link href=\"css/c.css?v=1\">", File.ReadAllText(P("p1.html")));
            Assert.DoesNotContain("js/b.js", File.ReadAllText(P("p2.html")));
        }

        [Fact]
        public void Check_gives_clashing_names_a_guid()
        {
            Put("a.png", "new");
            Put("img/a.png", "old");
            Put("p.html", "<img src=\"a.png\">");
            Configs();

            Run();

            var html = File.ReadAllText(P("p.html"));
            // The text is <img src="…">. The 10 characters before the path and the 2 after it are
            // cut off, leaving only the new name.
            var name = html.Substring(10, html.Length - 12);
            Assert.Matches("^img/[0-9a-f]{32}\\.png$", name);
            // The moved asset keeps its content under the new name, and the existing img/a.png is
            // left untouched.
            Assert.Equal("new", File.ReadAllText(P(name)));
            Assert.Equal("old", File.ReadAllText(P("img/a.png")));
        }

        [Fact]
        public void Check_gives_two_assets_bound_for_one_name_two_names()
        {
            Put("e.js", "one");
            Put("a/e.js", "two");
            Put("p.html", "<script src=\"e.js\"></script><script src=\"x.js\"></script>");
            Configs("{ \"x.js\": \"a/e.js\" }");

            Run();

            // e.js and a/e.js (mapped from x.js) are both bound for js/e.js. Each reference must
            // still reach its own content, in page order.
            var refs = System.Text.RegularExpressions.Regex.Matches(File.ReadAllText(P("p.html")), "src=\"([^\"]+)\"")
                .Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value).ToList();
            Assert.Equal(new[] { "one", "two" }, refs.Select(r => File.ReadAllText(P(r))));
        }

        [Fact]
        public void Link_selector_shows_the_custom_box_for_value_2()
        {
            using (var form = new Form())
            {
                var cbx = new ComboBox();
                var tbx = new TextBox();
                var lbl = new Label();
                var tip = new Label();
                form.Controls.AddRange(new Control[] { cbx, tbx, lbl, tip });
                // Visible reads false for controls on a form that is not shown, so the asserts
                // need the form shown.
                form.Show();

                LinkSelectorUC_F.Bind(cbx, tbx, lbl, tip);
                Assert.False(tbx.Visible);
                Assert.True(tip.Visible);

                // Value 2 shows the text box and its label and hides the tip. Any other value
                // reverses that.
                cbx.SelectedValue = 2;
                Assert.True(tbx.Visible && lbl.Visible);
                Assert.False(tip.Visible);

                cbx.SelectedValue = 1;
                Assert.False(tbx.Visible);
                Assert.True(tip.Visible);
            }
        }
    }
}
