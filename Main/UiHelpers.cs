using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Delayed calls and background workers (UiHelpers.AddMenuSearch.cs: the menu search).
    /// </summary>
    internal static partial class UiHelpers
    {
        /// <summary>
        /// Runs a on the UI thread ms milliseconds later.
        /// </summary>
        internal static void RunLater<T>(this T c, int ms, Action<T> a) where T : Control
        {
            var t = new Timer { Interval = ms };
            t.Tick += (s, e) =>
            {
                t.Dispose();
                a(c);
            };
            t.Start();
        }

        internal static void Report(this BackgroundWorker bgw, int code, object state)
        {
            bgw.ReportProgress(code, state);
        }
    }
}
