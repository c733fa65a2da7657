using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ValmeRel;
using Tool.Common;
using Tool.Handler;
using Tool.Models;

namespace Main
{
    /// <summary>
    /// The job screen of one job kind: its controls go to Stu.Rd, and the job runs the engine.
    /// </summary>
    [ToolboxItem(false)]
    internal partial class StuUC : Ehwr, IFc
    {
        /// <summary>
        /// The job kinds that have a screen (a module of the main window each): every kind but the
        /// browser's (K, L).
        /// </summary>
        internal static readonly JobKind[] Ks = ((JobKind[])Enum.GetValues(typeof(JobKind))).Where(p => p != JobKind.K && p != JobKind.L).ToArray();

        internal JobKind K { get; }

        internal StuUC(JobKind kind)
        {
            K = kind;
            InitializeComponent();
            Pvuaw.A(a2, g, kind);
            Stu.Rd(this, kind, new Sts
            {
                A1 = this, A2 = a2, A3 = a3, A6 = a6, A7 = a7, B2 = b2, B3 = b3, B4 = b4, B5 = b5, B7 = b7,
                B9 = b9, C1 = c1, C2 = c2, C3 = c3, C4 = c4, C5 = c5, C7 = c7, C8 = c8, C9 = c9,
                D1 = d1, D4 = d4, D5 = d5, D6 = d6, D7 = d7, D7T = d7t, D8 = d8,
                F2 = f2, F3 = f3, F4 = f4, F5 = f5, F6 = f6, F7 = f7, F8 = f8,
            });
        }

        /// <summary>
        /// One module entry per job kind, with its item in a sub-menu of f's modules menu.
        /// </summary>
        internal static List<Kve> Kves(Tnlh f)
        {
            var jm = new ToolStripMenuItem("整站下载") { Name = "jobs" };
            f.mo.DropDownItems.Add(jm);
            return Ks.Select(k =>
            {
                var name = "job" + (int)k;
                jm.DropDownItems.Add(new ToolStripMenuItem(k.ToString(), Recs.n) { Name = name });
                return new Kve { A = name, A1 = () => new StuUC(k), A2 = n => Kve.Fd(f.a.Items, n), A3 = true };
            }).ToList();
        }

        /// <summary>
        /// Runs the engine on the URLs of the screen and of the URL-list file; the result is the
        /// summary, or the last message when the copy did not come through.
        /// </summary>
        public void Dw(BackgroundWorker bgw, RunConfig set, JobCancellation pts, DoWorkEventArgs e)
        {
            var n = 0;
            string last = null;
            var rpt = new ProgressSink
            {
                Report = s =>
                {
                    last = s;
                    var i = Interlocked.Increment(ref n);
                    // The number of steps is not known ahead, so the bar nears 100 as they come.
                    bgw.ReportProgress(100 * i / (i + 50), s);
                },
            };
            var ok = SiteCopyRunner.Run(set, (d5.Tag as KeyValue<string, List<string>>)?.Value, rpt, pts);
            e.Result = ok && Directory.Exists(RunState.OutputPath)
                ? string.Format("已保存 {0} 个文件到 {1}", Directory.GetFiles(RunState.OutputPath, "*", SearchOption.AllDirectories).Length, RunState.OutputPath)
                : last;
        }

        public void Pc(ProgressChangedEventArgs e)
        {
            d6.Value = e.ProgressPercentage;
            d7.Value = (d7.Value + 10) % 110;
            d7t.Text = e.UserState as string;
        }

        public void Rc(RunWorkerCompletedEventArgs e)
        {
            d4.Text = e.Result as string;
            d4.Tag = RunState.OutputPath;
        }
    }
}
