using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Delayed calls and background workers (Oet.Smn.cs: the menu search).
    /// </summary>
    internal static partial class Oet
    {
        /// <summary>
        /// Runs a on the UI thread ms milliseconds later.
        /// </summary>
        internal static void Dec<T>(this T c, int ms, Action<T> a) where T : Control
        {
            var t = new Timer { Interval = ms };
            t.Tick += (s, e) =>
            {
                t.Dispose();
                a(c);
            };
            t.Start();
        }

        internal static void Rep(this BackgroundWorker bgw, int code, object state)
        {
            bgw.ReportProgress(code, state);
        }
    }
}
