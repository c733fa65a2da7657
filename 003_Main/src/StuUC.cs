using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ValmeRel;
using Tool.Common;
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
        /// The job kinds that have a screen (a module of the main window each).
        /// </summary>
        internal static readonly De[] Ks =
        {
            De.Print, De.Copy, De.CopyMuch, De.Image, De.Blank, De.QrCode, De.Header, De.QrWatermark, De.QrLaser,
        };

        internal De K { get; }

        internal StuUC(De kind)
        {
            K = kind;
            InitializeComponent();
            Pvuaw.A(a2, g, kind);
            Stu.Rd(this, kind, new Sts
            {
                A1 = this, A2 = a2, A3 = a3, A6 = a6, A7 = a7, B2 = b2, B3 = b3, B4 = b4, B5 = b5, B7 = b7,
                B9 = b9, C1 = c1, C2 = c2, C3 = c3, C4 = c4, C5 = c5, C8 = c8, C9 = c9,
                D1 = d1, D4 = d4, D5 = d5, D6 = d6, D7 = d7, D7T = d7t, D8 = d8,
                F2 = f2, F3 = f3, F4 = f4, F5 = f5, F6 = f6, F7 = f7, F8 = f8,
            });
        }

        /// <summary>
        /// One module entry per job kind, found in the menu by find.
        /// </summary>
        internal static IEnumerable<Kve> Kves(Func<string, object> find)
        {
            return Ks.Select(k => new Kve { A = "job" + (int)k, A1 = () => new StuUC(k), A2 = find, A3 = true });
        }

        public void Dw(BackgroundWorker bgw, Cfm set, Pts pts, DoWorkEventArgs e)
        {
            var us = (d5.Tag as KeyValue<string, List<string>>)?.Value ?? new List<string>();
            // TODO engine sequence
        }

        public void Pc(ProgressChangedEventArgs e)
        {
            d6.Value = Math.Max(0, Math.Min(100, e.ProgressPercentage));
            if (e.UserState is string s)
            {
                d7t.Text = s;
            }
        }

        public void Rc(RunWorkerCompletedEventArgs e)
        {
            d4.Text = e.Result as string;
        }
    }
}
