#region using

using System.Threading;
using System.Windows.Forms;
using ValmeRel;
using ValmeRel.Extensions;
using Tool.Common;
using Tool.Handler;

#endregion

namespace Main;

/// <summary>
///     窗体关闭处理
/// </summary>
internal class MainFormClosing
{
    internal MainFormClosing(MainForm form)
    {
        Owner = form;
    }

    private MainForm Owner { get; set; }

    /// <summary>
    /// When TaskState.IsRunning is false the close goes ahead. If more than one process is found, the alert
    /// repeats ten times 500 ms apart, holding this thread about 5 s.
    /// </summary>
    internal void HandleClosing(object s, FormClosingEventArgs e)
    {
        // 释放逻辑
        if (!TaskState.IsRunning)
        {
            if (ProgramInstances.GetRunning(out _).Length > 1)
            {
                // 禁止重复启动
                for (var i = 0; i < 10; i++)
                {
                    Dialogs.Alert(Owner, Ss.AlreadyRunning);
                    Thread.Sleep(500);
                }
            }

            return;
        }

        // While running, the close is cancelled and confirmation is asked instead.
        e.Cancel = true;
        MainForm form = Owner;
        if (form != null)
        {
            Dialogs.Confirm(form, Ro.StopAndExitConfirm, () =>
            {
                // 清除事件
                form.FormClosing -= HandleClosing;
                // The handler was detached just before this, so this Close is not cancelled again
                // by the same check.
                form.Close();
                form.Dispose();
            }, null, false);
        }
    }
}
