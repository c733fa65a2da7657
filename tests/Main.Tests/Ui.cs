using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Every test runs on the thread that made the first control and closes the windows it leaves open.
[assembly: Main.Tests.Ui.OneThread]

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

        /// <summary>
        /// Under Mono the windows, their timers and every WindowsFormsSynchronizationContext post belong to the thread
        /// that made the first control, and only Application.DoEvents on that thread runs them. xunit goes on with the
        /// next test on another thread when a test leaves work posted to xunit's own context (run the program's
        /// background work on a pool thread, as its BackgroundWorkers do): that test fails here.
        /// </summary>
        [AttributeUsage(AttributeTargets.Assembly)]
        public class OneThreadAttribute : Xunit.Sdk.BeforeAfterTestAttribute
        {
            private int thread;
            private Form[] open;

            public override void Before(MethodInfo m)
            {
                thread = Thread.CurrentThread.ManagedThreadId;
                open = Application.OpenForms.Cast<Form>().ToArray();
            }

            public override void After(MethodInfo m)
            {
                Assert.True(thread == Thread.CurrentThread.ManagedThreadId, "the test left work on xunit's context");
                foreach (var f in Application.OpenForms.Cast<Form>().Except(open).ToList())
                    f.Dispose();
            }
        }
    }
}
