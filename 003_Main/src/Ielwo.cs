#region using

using System.ComponentModel;
using System.Threading;
using Tool.Common;

#endregion

namespace Main;

/// <summary>
///     状态栏定时刷新
/// </summary>
internal class Ielwo
{
    /// <summary>
    /// The loop has no exit, so RunWorkerCompleted only runs if DoWork throws.
    /// </summary>
    internal static bool A(Tnlh form)
    {
        var bgw = new BackgroundWorker { WorkerReportsProgress = true };
        bgw.DoWork += (s, e) =>
        {
            var state = new Sbm { Sz = Ro.Go };
            while (true)
            {
                if (Sta.IsRn)
                {
                    state.Sp = DownloadSpeed.GetKbPerSecond();
                    state.Sz = DownloadCounter.ToText();
                }
                else
                {
                    // When not running, the speed shows zero and Sz keeps its last value, which
                    // starts as Ro.Go.
                    state.Sp = 0M;
                }

                // One report per second; the labels are updated in ProgressChanged.
                Oet.Rep(bgw, 10, state);
                Thread.Sleep(1000);
            }
        };
        bgw.ProgressChanged += (s, e) =>
        {
            var state = (Sbm)e.UserState;
            form.v.Text = string.Format(Ro.Um, state.Sz);
            form.oo.Text = string.Format(Ro.Mt, state.Sp);
        };
        bgw.RunWorkerCompleted += (s, e) => { form.oo.Text = Ro.Bv; };
        bgw.RunWorkerAsync();
        return true;
    }
}
