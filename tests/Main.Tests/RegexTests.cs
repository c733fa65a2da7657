using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Main;
using Tool.Common;
using Xunit;

namespace Main.Tests
{
    /// <summary>
    /// The regex module Grx and its part dialogs, driven through their controls.
    /// </summary>
    public class RegexTests
    {
        /// <summary>
        /// Keeps the highlight worker's reports on the test thread: Mono posts WinForms callbacks to
        /// the first thread that used WinForms, which may be another test's.
        /// </summary>
        class Ctx : SynchronizationContext
        {
            internal readonly ConcurrentQueue<Action> Q = new ConcurrentQueue<Action>();
            public override void Post(SendOrPostCallback d, object state) => Q.Enqueue(() => d(state));
        }

        static void Pump(Func<bool> done, int ms = 3000)
        {
            var sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < ms)
            {
                while ((SynchronizationContext.Current as Ctx)?.Q.TryDequeue(out var a) == true) a();
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        static Grx Module(out Form host)
        {
            host = new Form { Size = new Size(1100, 750) };
            var g = new Grx { Dock = DockStyle.Fill };
            host.Controls.Add(g);
            host.Show();
            return g;
        }

        /// <summary>Clicks a button and returns the dialog it opened.</summary>
        static T Open<T>(Button b) where T : Form
        {
            var old = Application.OpenForms.OfType<T>().ToList();
            b.PerformClick();
            Pump(() => Application.OpenForms.OfType<T>().Except(old).Any(), 1000);
            return Application.OpenForms.OfType<T>().Except(old).Single();
        }

        static void Click(DataGridView b, int row, string column)
        {
            var m = typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic);
            m.Invoke(b, new object[] { new DataGridViewCellEventArgs(b.Columns[column].Index, row) });
        }

        [Fact]
        public void TestsPatternListsAndHighlightsMatches()
        {
            var g = Module(out var host);
            try
            {
                var old = SynchronizationContext.Current;
                SynchronizationContext.SetSynchronizationContext(new Ctx());
                g.q.Text = "a1 b22 c333";
                g.a.Text = @"\d+";
                Assert.Equal("1) 1\r\n2) 22\r\n3) 333", g.w.Text);
                Assert.Equal(string.Format(Nz.Wa, 3), g.w.Title);
                var orange = Color.FromArgb(255, 87, 34);
                g.r.b.Select(4, 2);
                Pump(() => { g.r.b.Select(4, 2); return g.r.b.SelectionBackColor.ToArgb() == orange.ToArgb(); });
                // Under Mono the back colour is not painted, so the text itself must show the match.
                if (Type.GetType("Mono.Runtime") != null) Assert.Equal(orange.ToArgb(), g.r.b.SelectionColor.ToArgb());
                else Assert.Equal(orange.ToArgb(), g.r.b.SelectionBackColor.ToArgb());
                SynchronizationContext.SetSynchronizationContext(old);

                g.d.Checked = true;
                g.a.Text = "B";
                Assert.Equal("1) b", g.w.Text);

                g.a.Text = "(";
                Assert.Equal(Nz.Lg, g.r.Text);
                g.a.Text = "";
                Assert.Equal(Nz.Id, g.r.Text);

                g.a.Text = "x/y";
                var rcd = Open<Rcd>(g.p);
                Assert.Contains(@"/x\/y/i", rcd.a.Text);
                rcd.Close();
            }
            finally { host.Close(); }
        }

        [Fact]
        public void ClassPartBuildsLazyRangeAndRejectsBadCount()
        {
            Gvm got = null;
            var f = new Rmrg(new Tep { Action = v => got = v, Akh = true });
            f.Show();
            f.nn.Checked = true;
            f.ee.Checked = true;
            f.t.Checked = true;
            f.i.Text = "3";
            f.q.Text = "2";
            f.a.PerformClick();
            Assert.Null(got);
            Assert.False(f.IsDisposed);

            f.i.Text = "2";
            f.q.Text = "3";
            f.l.Checked = true;
            Assert.Equal("[a-z]", f.f.Text);
            Assert.Equal("{2,3}?", f.e.Text);
            f.a.PerformClick();
            Assert.Equal("[a-z]{2,3}?", got.Code);
            Assert.Equal(Gvt.Ux, got.Type);
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void ClassPartEscapesOwnCharactersAndSwitchesPanels()
        {
            var f = new Rmrg(new Tep { Action = v => { }, Akh = true });
            f.Show();
            f.hh.Checked = true;
            Assert.Equal(@"\d", f.f.Text);
            f.nn.Checked = true;
            Assert.True(f.x.Visible);
            Assert.False(f.ff.Visible);
            Assert.True(f.hh.Checked);
            f.aa.Text = "]-a";
            f.dd.Checked = true;
            Assert.Equal(@"[^\]\-a]", f.f.Text);
            f.oo.Checked = true;
            Assert.True(f.ff.Visible);
            Assert.False(f.x.Visible);
            f.Close();
        }

        [Fact]
        public void MinimumKeepsFocusWhileTyped()
        {
            var f = new Rmrg(new Tep { Action = v => { }, Akh = true });
            f.Show();
            f.Activate();
            f.t.Checked = true;
            f.i.Focus();
            Pump(() => f.i.Focused, 500);
            f.i.Text = "1";
            Assert.True(f.i.Focused);
            f.q.Text = "3";
            f.i.Text = "25";
            Assert.True(f.i.Focused);
            f.Close();
        }

        [Fact]
        public void RulePartConvertsTextAndRejectsEmptyOrBadList()
        {
            Gvm got = null;
            var f = new Srg(new Tep { Type = Gvt.Ux, Action = v => got = v });
            f.Show();
            f.d.PerformClick();
            Assert.Null(got);

            f.l.Checked = false;
            f.tbxRegexs.Text = "(";
            f.d.PerformClick();
            Assert.Null(got);
            // Lines typed under Mono end in "\n" alone.
            f.tbxRegexs.Text = "\\d+\nEUR";
            Assert.Equal(@"(?:\d+|EUR)", f.g.Text);

            f.l.Checked = true;
            f.tbxRegexs.Text = "a.b\r\nc+";
            Assert.Equal(@"(?:a\.b|c\+)", f.g.Text);
            f.tbxRegexs.Text = "a.b";
            f.d.PerformClick();
            Assert.Equal(@"a\.b", got.Code);
            Assert.True(got.Estr.Conv);

            // A code picked through Rmrg becomes a line, known with its description.
            f = new Srg(new Tep { Type = Gvt.Ux, Action = v => got = v });
            f.Show();
            var pick = Open<Rmrg>(f.n);
            pick.nn.Checked = true;
            pick.cc.Checked = true;
            pick.a.PerformClick();
            Assert.Equal("[A-Z]", f.tbxRegexs.Text);
            Assert.False(f.l.Checked);
            Assert.Equal("[A-Z]", f.g.Text);
            Assert.Contains(Rdd.Get("[A-Z]").Char, f.e.Text);
            f.Close();
        }

        [Fact]
        public void QuoteButtonOpensRuleWithItsHintAndAddsThePart()
        {
            var g = Module(out var host);
            try
            {
                var quote = Open<Srg>(g.h);
                Assert.Equal(string.Format(Nz.Be, Nz.Im), quote.m.Text);
                quote.tbxRegexs.Text = "\"\r\n'";
                quote.d.PerformClick();
                Assert.Equal("(?:\"|')", g.b.Rows[0].Cells[0].Value);
                Assert.Equal("(?:\"|')", g.a.Text);
            }
            finally { host.Close(); }
        }

        [Fact]
        public void ComposesPartsWithAnchorsAndDeletesThem()
        {
            var g = Module(out var host);
            try
            {
                g.q.Text = "xx ab-c abc";
                var start = Open<Srg>(g.f);
                start.tbxRegexs.Text = "ab";
                start.d.PerformClick();
                Assert.False(g.f.Enabled);

                var cls = Open<Rmrg>(g.c);
                cls.nn.Checked = true;
                cls.aa.Text = "-";
                cls.a.PerformClick();

                var end = Open<Srg>(g.g);
                end.tbxRegexs.Text = "c";
                end.d.PerformClick();

                Assert.Equal("ab[\\-]c", g.a.Text);
                g.m.SelectedValue = 3;
                Assert.Equal("^ab[\\-]c$", g.a.Text);
                g.m.SelectedValue = 0;
                Assert.Equal("1) ab-c", g.w.Text);

                Click(g.b, 0, Drr.T6);
                Assert.Equal("[\\-]c", g.a.Text);
                Assert.True(g.f.Enabled);

                // Deleting with no row selected.
                g.b.ClearSelection();
                Click(g.b, 0, Drr.T6);
                Assert.Equal("c", g.a.Text);
            }
            finally { host.Close(); }
        }
    }
}
