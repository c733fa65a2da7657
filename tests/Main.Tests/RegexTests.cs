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
    /// The regex module RegexModule and its part dialogs, driven through their controls.
    /// </summary>
    public class RegexTests
    {
        /// <summary>
        /// Keeps the highlight worker's reports on the test thread: Mono posts WinForms callbacks to
        /// the first thread that used WinForms, which may be another test's.
        /// </summary>
        class Ctx : SynchronizationContext
        {
            /// <summary>
            /// Callbacks posted by the highlight worker wait here until Pump runs them on the test
            /// thread.
            /// </summary>
            internal readonly ConcurrentQueue<Action> Q = new ConcurrentQueue<Action>();
            /// <summary>
            /// Posting only queues the callback. Nothing runs until Pump drains the queue, so the
            /// worker's reports arrive only while a test is pumping.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state) => Q.Enqueue(() => d(state));
        }

        /// <summary>
        /// Runs queued callbacks and WinForms messages until done() holds or ms elapses. A timeout
        /// returns quietly, so the assertion after the call is what reports the failure.
        /// </summary>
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

        /// <summary>
        /// The host is shown so the module's controls get handles and receive events. The caller
        /// must close host, which every test does in a finally block.
        /// </summary>
        static RegexModule Module(out Form host)
        {
            host = new Form { Size = new Size(1100, 750) };
            var g = new RegexModule { Dock = DockStyle.Fill };
            host.Controls.Add(g);
            host.Show();
            return g;
        }

        /// <summary>Clicks a button and returns the dialog it opened.</summary>
        static T Open<T>(Button b) where T : Form
        {
            // Dialogs already open, possibly left by another test, are noted first so that only
            // the newly opened one is returned.
            var old = Application.OpenForms.OfType<T>().ToList();
            b.PerformClick();
            Pump(() => Application.OpenForms.OfType<T>().Except(old).Any(), 1000);
            // Single throws if no new dialog opened within the wait, or if more than one did.
            return Application.OpenForms.OfType<T>().Except(old).Single();
        }

        static void Click(DataGridView b, int row, string column)
        {
            // OnCellContentClick is protected. Invoking it raises CellContentClick for the given
            // cell as a click would, without mouse coordinates.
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
                // Set before the text changes so that the worker's reports are queued for Pump.
                SynchronizationContext.SetSynchronizationContext(new Ctx());
                g.textPane.Text = "a1 b22 c333";
                g.patternTextBox.Text = @"\d+";
                // Each match is listed as "n) value", joined by CRLF.
                Assert.Equal("1) 1\r\n2) 22\r\n3) 333", g.matchesPane.Text);
                Assert.Equal(string.Format(Nz.MatchCountFormat, 3), g.matchesPane.Title);
                var orange = Color.FromArgb(255, 87, 34);
                // Offset 4, length 2 is the "22" in "a1 b22 c333".
                g.highlightPane.textBox.Select(4, 2);
                // The selection is re-made on every pass, and the colour is read from whatever is
                // selected at that moment.
                Pump(() => { g.highlightPane.textBox.Select(4, 2); return g.highlightPane.textBox.SelectionBackColor.ToArgb() == orange.ToArgb(); });
                // Under Mono the back colour is not painted, so the text itself must show the match.
                if (Type.GetType("Mono.Runtime") != null) Assert.Equal(orange.ToArgb(), g.highlightPane.textBox.SelectionColor.ToArgb());
                else Assert.Equal(orange.ToArgb(), g.highlightPane.textBox.SelectionBackColor.ToArgb());
                // The old context is restored before the synchronous checks that follow.
                SynchronizationContext.SetSynchronizationContext(old);

                // With ignore case on, "B" finds the lowercase "b".
                g.ignoreCaseCheckBox.Checked = true;
                g.patternTextBox.Text = "B";
                Assert.Equal("1) b", g.matchesPane.Text);

                // An unbalanced "(" cannot be parsed, so the highlight pane shows a message
                // instead of the text.
                g.patternTextBox.Text = "(";
                Assert.Equal(Nz.InvalidPatternMsg, g.highlightPane.Text);
                g.patternTextBox.Text = "";
                Assert.Equal(Nz.EnterPatternMsg, g.highlightPane.Text);

                // Ignore case is still on from above, so the generated literal carries the "i"
                // flag, and "/" is escaped inside it.
                g.patternTextBox.Text = "x/y";
                var rcd = Open<RegexCodeForm>(g.generateCodeButton);
                Assert.Contains(@"/x\/y/i", rcd.codeTextBox.Text);
                rcd.Close();
            }
            finally { host.Close(); }
        }

        [Fact]
        public void ClassPartBuildsLazyRangeAndRejectsBadCount()
        {
            RegexPart got = null;
            var f = new CharacterPartForm(new PartDialogModel { Action = v => got = v, ForGrid = true });
            f.Show();
            f.multiClassRadio.Checked = true;
            f.lowerCaseCheckBox.Checked = true;
            f.rangeRadio.Checked = true;
            // Minimum 3 above maximum 2 makes OK refuse: the action is not called and the form
            // stays open.
            f.rangeFromTextBox.Text = "3";
            f.rangeToTextBox.Text = "2";
            f.okButton.PerformClick();
            Assert.Null(got);
            Assert.False(f.IsDisposed);

            f.rangeFromTextBox.Text = "2";
            f.rangeToTextBox.Text = "3";
            f.lazyCheckBox.Checked = true;
            // Lower case alone gives the class [a-z]. The lazy box appends "?" to the repeat.
            Assert.Equal("[a-z]", f.charCodeTextBox.Text);
            Assert.Equal("{2,3}?", f.repeatCodeTextBox.Text);
            f.okButton.PerformClick();
            Assert.Equal("[a-z]{2,3}?", got.Code);
            Assert.Equal(RegexPartKind.Ux, got.Type);
            // An accepted OK closes and disposes the form.
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void ClassPartEscapesOwnCharactersAndSwitchesPanels()
        {
            var f = new CharacterPartForm(new PartDialogModel { Action = v => { }, ForGrid = true });
            f.Show();
            f.digitRadio.Checked = true;
            Assert.Equal(@"\d", f.charCodeTextBox.Text);
            f.multiClassRadio.Checked = true;
            Assert.True(f.multiClassPanel.Visible);
            Assert.False(f.singleClassPanel.Visible);
            // Switching panels keeps the choice made on the other panel.
            Assert.True(f.digitRadio.Checked);
            f.customCharsTextBox.Text = "]-a";
            f.negateCheckBox.Checked = true;
            // "]" and "-" are escaped inside the class, and negation puts "^" first.
            Assert.Equal(@"[^\]\-a]", f.charCodeTextBox.Text);
            f.singleClassRadio.Checked = true;
            Assert.True(f.singleClassPanel.Visible);
            Assert.False(f.multiClassPanel.Visible);
            f.Close();
        }

        [Fact]
        public void MinimumKeepsFocusWhileTyped()
        {
            var f = new CharacterPartForm(new PartDialogModel { Action = v => { }, ForGrid = true });
            f.Show();
            f.Activate();
            f.rangeRadio.Checked = true;
            f.rangeFromTextBox.Focus();
            // Focus is only requested here, so the test waits until it has taken effect.
            Pump(() => f.rangeFromTextBox.Focused, 500);
            f.rangeFromTextBox.Text = "1";
            Assert.True(f.rangeFromTextBox.Focused);
            f.rangeToTextBox.Text = "3";
            // Even a minimum of 25 above the maximum of 3 does not take focus away from the box
            // being typed in.
            f.rangeFromTextBox.Text = "25";
            Assert.True(f.rangeFromTextBox.Focused);
            f.Close();
        }

        [Fact]
        public void RulePartConvertsTextAndRejectsEmptyOrBadList()
        {
            RegexPart got = null;
            var f = new RulePartForm(new PartDialogModel { Type = RegexPartKind.Ux, Action = v => got = v });
            f.Show();
            // An empty list is refused.
            f.okButton.PerformClick();
            Assert.Null(got);

            f.convertCheckBox.Checked = false;
            // With conversion off the lines are used as regex, so "(" is invalid and refused.
            f.tbxRegexs.Text = "(";
            f.okButton.PerformClick();
            Assert.Null(got);
            // Lines typed under Mono end in "\n" alone.
            f.tbxRegexs.Text = "\\d+\nEUR";
            // Several lines are joined into one non-capturing alternation.
            Assert.Equal(@"(?:\d+|EUR)", f.codeTextBox.Text);

            f.convertCheckBox.Checked = true;
            f.tbxRegexs.Text = "a.b\r\nc+";
            // With conversion on, "." and "+" are escaped as literals; CRLF line ends split the
            // same way.
            Assert.Equal(@"(?:a\.b|c\+)", f.codeTextBox.Text);
            f.tbxRegexs.Text = "a.b";
            // A single line gets no group around it.
            f.okButton.PerformClick();
            Assert.Equal(@"a\.b", got.Code);
            Assert.True(got.RulePart.Conv);

            // A code picked through CharacterPartForm becomes a line, known with its description.
            f = new RulePartForm(new PartDialogModel { Type = RegexPartKind.Ux, Action = v => got = v });
            f.Show();
            var pick = Open<CharacterPartForm>(f.pickCodeButton);
            pick.multiClassRadio.Checked = true;
            pick.upperCaseCheckBox.Checked = true;
            pick.okButton.PerformClick();
            Assert.Equal("[A-Z]", f.tbxRegexs.Text);
            // A picked code is already regex, so conversion is switched off and its brackets are
            // not escaped.
            Assert.False(f.convertCheckBox.Checked);
            Assert.Equal("[A-Z]", f.codeTextBox.Text);
            Assert.Contains(KnownCodes.Get("[A-Z]").Char, f.descriptionLabel.Text);
            f.Close();
        }

        [Fact]
        public void QuoteButtonOpensRuleWithItsHintAndAddsThePart()
        {
            var g = Module(out var host);
            try
            {
                var quote = Open<RulePartForm>(g.quoteRuleButton);
                Assert.Equal(string.Format(Nz.OneCodePerLineFormat, Nz.QuotesTitle), quote.tipLabel.Text);
                quote.tbxRegexs.Text = "\"\r\n'";
                quote.okButton.PerformClick();
                // The part lands in the first grid row and becomes the whole pattern.
                Assert.Equal("(?:\"|')", g.partsGridView.Rows[0].Cells[0].Value);
                Assert.Equal("(?:\"|')", g.patternTextBox.Text);
            }
            finally { host.Close(); }
        }

        [Fact]
        public void ComposesPartsWithAnchorsAndDeletesThem()
        {
            var g = Module(out var host);
            try
            {
                g.textPane.Text = "xx ab-c abc";
                var start = Open<RulePartForm>(g.startRuleButton);
                start.tbxRegexs.Text = "ab";
                start.okButton.PerformClick();
                // Only one start part is allowed, so its button stays disabled while that part
                // exists.
                Assert.False(g.startRuleButton.Enabled);

                var cls = Open<CharacterPartForm>(g.charPartButton);
                cls.multiClassRadio.Checked = true;
                cls.customCharsTextBox.Text = "-";
                cls.okButton.PerformClick();

                var end = Open<RulePartForm>(g.endRuleButton);
                end.tbxRegexs.Text = "c";
                end.okButton.PerformClick();

                Assert.Equal("ab[\\-]c", g.patternTextBox.Text);
                // Value 3 adds both anchors; value 0 below removes them.
                g.anchorComboBox.SelectedValue = 3;
                Assert.Equal("^ab[\\-]c$", g.patternTextBox.Text);
                g.anchorComboBox.SelectedValue = 0;
                // "abc" has no "-", so only "ab-c" matches.
                Assert.Equal("1) ab-c", g.matchesPane.Text);

                // Deleting the start part enables its button again.
                Click(g.partsGridView, 0, DeleteColumn.Name);
                Assert.Equal("[\\-]c", g.patternTextBox.Text);
                Assert.True(g.startRuleButton.Enabled);

                // Deleting with no row selected.
                g.partsGridView.ClearSelection();
                // Deletion follows the clicked row index, not the selection.
                Click(g.partsGridView, 0, DeleteColumn.Name);
                Assert.Equal("c", g.patternTextBox.Text);
            }
            finally { host.Close(); }
        }
    }
}
