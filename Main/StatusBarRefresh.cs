#region using

using System.ComponentModel;
using System.Threading;
using Tool.Common;

#endregion

namespace Main;

/// <summary>
///     状态栏定时刷新
/// </summary>
internal class StatusBarRefresh
{
    /// <summary>
    /// The loop has no exit, so RunWorkerCompleted only runs if DoWork throws.
    /// </summary>
    internal static bool Start(MainForm form)
    {
        var bgw = new BackgroundWorker { WorkerReportsProgress = true };
        bgw.DoWork += (s, e) =>
        {
            var state = new StatusBarState { SizeText = Ro.ZeroSize };
            while (true)
            {
                if (TaskState.IsRunning)
                {
                    state.Speed = DownloadSpeed.GetKbPerSecond();
                    state.SizeText = DownloadCounter.ToText();
                }
                else
                {
                    // When not running, the speed shows zero and SizeText keeps its last value, which
                    // starts as Ro.ZeroSize.
                    state.Speed = 0M;
                }

                // One report per second; the labels are updated in ProgressChanged.
                UiHelpers.Report(bgw, 10, state);
                Thread.Sleep(1000);
            }
        };
        bgw.ProgressChanged += (s, e) =>
        {
            var state = (StatusBarState)e.UserState;
            form.sizeLabel.Text = string.Format(Ro.SizeFormat, state.SizeText);
            form.speedLabel.Text = string.Format(Ro.SpeedFormat, state.Speed);
        };
        bgw.RunWorkerCompleted += (s, e) => { form.speedLabel.Text = Ro.StatusRefreshStopped; };
        bgw.RunWorkerAsync();
        return true;
    }
}
