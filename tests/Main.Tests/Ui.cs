using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace Main.Tests
{
    /// <summary>Lets the window's messages run until done answers true or ms have passed.</summary>
    internal static class Ui
    {
        internal static void Pump(int ms, Func<bool> done = null)
        {
            var w = Stopwatch.StartNew();
            while (w.ElapsedMilliseconds < ms && !(done?.Invoke() ?? false))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
