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
    class Rue
    {
        /// <summary>
        /// Highlight workers that may still be running. Created on the first test, then pruned and
        /// cancelled on each new test.
        /// </summary>
        static List<BackgroundWorker> _bgws;
        internal static void Init(Grx self)
        {
            Cbe.SetReg(self.m);

            //TextBox - TextChanged
            self.a.TextChanged += (s, e) => MatchTest(self);
            self.q.TextChanged += (s, e) => MatchTest(self);

            //RadioButton - CheckedChanged
            self.d.CheckedChanged += (s, e) => MatchTest(self);
            self.o.CheckedChanged += (s, e) => MatchTest(self);
            self.n.CheckedChanged += (s, e) => MatchTest(self);

            //ComboBox - SelectedValueChanged
            self.m.SelectedValueChanged += (s, e) =>
            {
                // The preset list only rewrites the pattern while the first panel is shown.
                if (!self.a2.Panel1Collapsed)
                {
                    self.a.Text = Gue.GetReg(self);
                    MatchTest(self);
                }
            };

            //Button - Click
            self.p.Click += (s, e) =>
            {
                var m = new Rcd(new Rec() { Regex = self.a.Text, G = false, I = self.d.Checked, M = self.o.Checked, S = self.n.Checked });
                Oen.Of(self, m);
            };

            //Control - Text
            self.q.Title = Zz.Jw;
            self.w.Title = Zz.Cn;
            self.r.Title = Zz.Tq;
        }

        static void MatchTest(Grx self)
        {
            var content = self.q.Text;
            self.r.Text = content;
            self.m.Enabled = Gue.GetList(self).Count > 0;
            if (_bgws == null)
            {
                _bgws = new List<BackgroundWorker>();
            }
            // Finished workers are dropped and the rest cancelled so a stale run cannot paint over
            // new text. Cancellation only takes effect where the worker checks
            // CancellationPending.
            _bgws.RemoveAll(p => !p.IsBusy);
            _bgws.ForEach(p => p.CancelAsync());
            self.r.Msg = "";
            // Repaint the whole text in default colors to clear old highlights, then collapse the
            // selection to the start.
            self.r.b.Select(0, content.Length);
            self.r.b.SelectionBackColor = self.r.b.BackColor;
            self.r.b.SelectionColor = Color.FromArgb(64, 64, 64);
            self.r.b.Select(0, 0);

            string regText = self.a.Text;
            if (string.IsNullOrEmpty(regText))
            {
                self.r.Text = Nz.Id;
                return;
            }
            var options = Gro(self);
            Regex reg;
            // An invalid pattern makes the constructor throw. A message is shown instead and no
            // worker is started.
            try
            {
                reg = new Regex(regText, options);
            }
            catch (Exception)
            {
                self.r.Text = Nz.Lg;
                return;
            }
            var mcs = reg.Matches(content);
            // Count forces every match to be found, but only the first 1000 are listed. The title
            // names both numbers when some are cut.
            var temp = mcs.Cast<Match>().Take(1000).ToList();
            if (mcs.Count > temp.Count)
            {
                self.w.Title = string.Format(Zz.Bu, mcs.Count, temp.Count);
            }
            else
            {
                self.w.Title = string.Format(Nz.Wa, mcs.Count);
            }
            // Numbering starts at 1, e.g. "1) abc".
            var list = temp.Select((t, i) => string.Format("{0}) {1}", i + 1, t.Value)).ToList();
            self.w.Text = string.Join("\r\n", list);
            SetColor(self, mcs, reg, content);
        }

        /// <summary>
        /// d adds IgnoreCase, o adds Multiline and n adds Singleline. The branches cover all eight
        /// combinations.
        /// </summary>
        static RegexOptions Gro(Grx self)
        {
            RegexOptions options;
            if (self.d.Checked && self.o.Checked && self.n.Checked)
            {
                options = RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Singleline;
            }
            else if (!self.d.Checked && self.o.Checked && self.n.Checked)
            {
                options = RegexOptions.Multiline | RegexOptions.Singleline;
            }
            else if (self.d.Checked && !self.o.Checked && self.n.Checked)
            {
                options = RegexOptions.IgnoreCase | RegexOptions.Singleline;
            }
            else if (self.d.Checked && self.o.Checked && !self.n.Checked)
            {
                options = RegexOptions.IgnoreCase | RegexOptions.Multiline;
            }
            else if (self.d.Checked && !self.o.Checked && !self.n.Checked)
            {
                options = RegexOptions.IgnoreCase;
            }
            else if (!self.d.Checked && self.o.Checked && !self.n.Checked)
            {
                options = RegexOptions.Multiline;
            }
            else if (!self.d.Checked && !self.o.Checked && self.n.Checked)
            {
                options = RegexOptions.Singleline;
            }
            else
            {
                options = RegexOptions.None;
            }

            return options;
        }

        static void SetColor(Grx self, MatchCollection mcs, Regex reg, string content)
        {
            // With no matches no worker is started, so nothing is added to _bgws.
            if (mcs.Count <= 0)
            {
                return;
            }

            var bgw = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            bgw.DoWork += (s, e) =>
            {
                // Waits the Slp delay first, so a quick next edit can cancel the run before any
                // work is done.
                Thread.Sleep((int)e.Argument);
                if (bgw.CancellationPending)
                {
                    return;
                }
                // Every match is replaced by a GUID-based marker and the text split on it, which
                // gives the gaps between matches (one more than the matches). For "ab12cd34" and
                // \d+ the gaps are "ab", "cd" and "", and the offsets come out as (2,2) and (6,2).
                var dm = string.Format("{0}{1}{2}", Zz.Dw, Guid.NewGuid(), Zz.Uq);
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
                    bgw.Rep(50, t);
                }
                if (ms.Count > temps.Count)
                {
                    bgw.Rep(20, temps.Count);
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
                    self.r.b.Select(p.Key, p.Value);
                    self.r.b.SelectionBackColor = Color.FromArgb(255, 87, 34);
                    // Mono's RichTextBox paints no back colour, so there the match keeps the colour as text.
                    self.r.b.SelectionColor = Type.GetType("Mono.Runtime") == null ? Color.White : Color.FromArgb(255, 87, 34);
                }
                if (e.ProgressPercentage == 20 && !bgw.CancellationPending)
                {
                    var count = (int)e.UserState;
                    self.r.Msg = string.Format(Zz.Pd, count);
                }
            };
            bgw.RunWorkerAsync(Slp(mcs.Count, content.Length));
            _bgws.Add(bgw);
        }

        /// <summary>
        /// Delay in ms grows with match count and text length and is capped at 1000. For example, 7
        /// matches in 6000 characters wait 700.
        /// </summary>
        static int Slp(int mcs, int len)
        {
            int sc;
            if (mcs < 5)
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
            else if (mcs < 10)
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
            else if (mcs < 20)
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
