using ValmeRel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Tool.Common;

namespace Main
{
    /// <summary>
    /// Drives the regex test screen: every edit re-runs the match and restarts the delayed
    /// highlighting.
    /// </summary>
    class RegexTester
    {
        /// <summary>
        /// Highlight workers that may still be running. Created on the first test, then pruned and
        /// cancelled on each new test.
        /// </summary>
        static List<BackgroundWorker> _workers;
        internal static void Init(RegexModule self)
        {
            ComboBoxSetup.SetAnchors(self.anchorComboBox);

            //TextBox - TextChanged
            self.patternTextBox.TextChanged += (s, e) => MatchTest(self);
            self.textPane.TextChanged += (s, e) => MatchTest(self);

            //RadioButton - CheckedChanged
            self.ignoreCaseCheckBox.CheckedChanged += (s, e) => MatchTest(self);
            self.multilineCheckBox.CheckedChanged += (s, e) => MatchTest(self);
            self.singlelineCheckBox.CheckedChanged += (s, e) => MatchTest(self);

            //ComboBox - SelectedValueChanged
            self.anchorComboBox.SelectedValueChanged += (s, e) =>
            {
                // The preset list only rewrites the pattern while the first panel is shown.
                if (!self.partsSplitContainer.Panel1Collapsed)
                {
                    self.patternTextBox.Text = PartGridLogic.GetReg(self);
                    MatchTest(self);
                }
            };

            //Button - Click
            self.generateCodeButton.Click += (s, e) =>
            {
                var m = new RegexCodeForm(new PatternWithFlags() { Regex = self.patternTextBox.Text, Global = false, IgnoreCase = self.ignoreCaseCheckBox.Checked, Multiline = self.multilineCheckBox.Checked, Singleline = self.singlelineCheckBox.Checked });
                Dialogs.OpenWindow(self, m);
            };

            //Control - Text
            self.textPane.Title = Zz.TextPaneTitle;
            self.matchesPane.Title = Zz.MatchesPaneTitle;
            self.highlightPane.Title = Zz.HighlightPaneTitle;
        }

        static void MatchTest(RegexModule self)
        {
            var content = self.textPane.Text;
            self.highlightPane.Text = content;
            self.anchorComboBox.Enabled = PartGridLogic.GetList(self).Count > 0;
            if (_workers == null)
            {
                _workers = new List<BackgroundWorker>();
            }
            // Finished workers are dropped and the rest cancelled so a stale run cannot paint over
            // new text. Cancellation only takes effect where the worker checks
            // CancellationPending.
            _workers.RemoveAll(p => !p.IsBusy);
            _workers.ForEach(p => p.CancelAsync());
            self.highlightPane.Msg = "";
            // Repaint the whole text in default colors to clear old highlights, then collapse the
            // selection to the start.
            self.highlightPane.textBox.Select(0, content.Length);
            self.highlightPane.textBox.SelectionBackColor = self.highlightPane.textBox.BackColor;
            self.highlightPane.textBox.SelectionColor = Color.FromArgb(64, 64, 64);
            self.highlightPane.textBox.Select(0, 0);

            string regText = self.patternTextBox.Text;
            if (string.IsNullOrEmpty(regText))
            {
                self.highlightPane.Text = Nz.EnterPatternMsg;
                return;
            }
            var options = GetOptions(self);
            Regex reg;
            // An invalid pattern makes the constructor throw. A message is shown instead and no
            // worker is started.
            try
            {
                reg = new Regex(regText, options);
            }
            catch (Exception)
            {
                self.highlightPane.Text = Nz.InvalidPatternMsg;
                return;
            }
            var mcs = reg.Matches(content);
            // Count forces every match to be found, but only the first 1000 are listed. The title
            // names both numbers when some are cut.
            var temp = mcs.Cast<Match>().Take(1000).ToList();
            if (mcs.Count > temp.Count)
            {
                self.matchesPane.Title = string.Format(Zz.MatchCountListedFormat, mcs.Count, temp.Count);
            }
            else
            {
                self.matchesPane.Title = string.Format(Nz.MatchCountFormat, mcs.Count);
            }
            // Numbering starts at 1, e.g. "1) abc".
            var list = temp.Select((t, i) => string.Format("{0}) {1}", i + 1, t.Value)).ToList();
            self.matchesPane.Text = string.Join("\r\n", list);
            SetColor(self, mcs, reg, content);
        }

        /// <summary>
        /// d adds IgnoreCase, o adds Multiline and n adds Singleline. The branches cover all eight
        /// combinations.
        /// </summary>
        static RegexOptions GetOptions(RegexModule self)
        {
            RegexOptions options;
            if (self.ignoreCaseCheckBox.Checked && self.multilineCheckBox.Checked && self.singlelineCheckBox.Checked)
            {
                options = RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Singleline;
            }
            else if (!self.ignoreCaseCheckBox.Checked && self.multilineCheckBox.Checked && self.singlelineCheckBox.Checked)
            {
                options = RegexOptions.Multiline | RegexOptions.Singleline;
            }
            else if (self.ignoreCaseCheckBox.Checked && !self.multilineCheckBox.Checked && self.singlelineCheckBox.Checked)
            {
                options = RegexOptions.IgnoreCase | RegexOptions.Singleline;
            }
            else if (self.ignoreCaseCheckBox.Checked && self.multilineCheckBox.Checked && !self.singlelineCheckBox.Checked)
            {
                options = RegexOptions.IgnoreCase | RegexOptions.Multiline;
            }
            else if (self.ignoreCaseCheckBox.Checked && !self.multilineCheckBox.Checked && !self.singlelineCheckBox.Checked)
            {
                options = RegexOptions.IgnoreCase;
            }
            else if (!self.ignoreCaseCheckBox.Checked && self.multilineCheckBox.Checked && !self.singlelineCheckBox.Checked)
            {
                options = RegexOptions.Multiline;
            }
            else if (!self.ignoreCaseCheckBox.Checked && !self.multilineCheckBox.Checked && self.singlelineCheckBox.Checked)
            {
                options = RegexOptions.Singleline;
            }
            else
            {
                options = RegexOptions.None;
            }

            return options;
        }

        static void SetColor(RegexModule self, MatchCollection mcs, Regex reg, string content)
        {
            // With no matches no worker is started, so nothing is added to _workers.
            if (mcs.Count <= 0)
            {
                return;
            }

            var bgw = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            bgw.DoWork += (s, e) =>
            {
                // Waits the HighlightDelay delay first, so a quick next edit can cancel the run before any
                // work is done.
                Thread.Sleep((int)e.Argument);
                if (bgw.CancellationPending)
                {
                    return;
                }
                // Every match is replaced by a GUID-based marker and the text split on it, which
                // gives the gaps between matches (one more than the matches). For "ab12cd34" and
                // \d+ the gaps are "ab", "cd" and "", and the offsets come out as (2,2) and (6,2).
                var dm = string.Format("{0}{1}{2}", Zz.MarkStart, Guid.NewGuid(), Zz.MarkEnd);
                var items = reg.Replace(content, dm).Split(new[] { dm }, StringSplitOptions.None).ToList();
                List<KeyValue<int, int>> ms = new List<KeyValue<int, int>>();
                int total = 0;
                for (int i = 0; i < items.Count; i++)
                {
                    var t = items[i];
                    total += t.Length;
                    // The last gap has no match after it.
                    if (mcs.Count > i)
                    {
                        var mv = mcs[i].Value;
                        ms.Add(new KeyValue<int, int>() { Key = total, Value = mv.Length });
                        total += mv.Length;
                    }
                }
                // Only the first 20 matches are highlighted. Code 50 carries one offset; code 20
                // carries the highlighted count and is sent only when more matches exist.
                var temps = ms.Take(20).ToList();
                foreach (var t in temps)
                {
                    bgw.Report(50, t);
                }
                if (ms.Count > temps.Count)
                {
                    bgw.Report(20, temps.Count);
                }
            };
            bgw.ProgressChanged += (s, e) =>
            {
                if (e.ProgressPercentage == 50)
                {
                    var p = (KeyValue<int, int>)e.UserState;
                    // This handler runs on the UI thread after the worker has moved on, so a
                    // cancelled run must not paint.
                    if (bgw.CancellationPending)
                    {
                        return;
                    }
                    self.highlightPane.textBox.Select(p.Key, p.Value);
                    self.highlightPane.textBox.SelectionBackColor = Color.FromArgb(255, 87, 34);
                    // Mono's RichTextBox paints no back colour, so there the match keeps the colour as text.
                    self.highlightPane.textBox.SelectionColor = Type.GetType("Mono.Runtime") == null ? Color.White : Color.FromArgb(255, 87, 34);
                }
                if (e.ProgressPercentage == 20 && !bgw.CancellationPending)
                {
                    var count = (int)e.UserState;
                    self.highlightPane.Msg = string.Format(Zz.HighlightedCountFormat, count);
                }
            };
            bgw.RunWorkerAsync(HighlightDelay(mcs.Count, content.Length));
            _workers.Add(bgw);
        }

        /// <summary>
        /// Delay in ms grows with match count and text length and is capped at 1000. For example, 7
        /// matches in 6000 characters wait 700.
        /// </summary>
        static int HighlightDelay(int matchCount, int len)
        {
            int sc;
            if (matchCount < 5)
            {
                if (len < 5 * 1000)
                {
                    sc = 300;
                }
                else if (len < 10 * 1000)
                {
                    sc = 600;
                }
                else
                {
                    sc = 1000;
                }
            }
            else if (matchCount < 10)
            {
                if (len < 5 * 1000)
                {
                    sc = 400;
                }
                else if (len < 10 * 1000)
                {
                    sc = 700;
                }
                else
                {
                    sc = 1000;
                }
            }
            else if (matchCount < 20)
            {
                if (len < 5 * 1000)
                {
                    sc = 500;
                }
                else if (len < 10 * 1000)
                {
                    sc = 800;
                }
                else
                {
                    sc = 1000;
                }
            }
            else
            {
                sc = 1000;
            }
            return sc;
        }
    }
}
