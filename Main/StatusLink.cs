#region using

using System.Windows.Forms;
using ValmeRel;
using ValmeRel.Extensions;
using Tool.Common;
using Tool.Models;

#endregion

namespace Main;

/// <summary>
///     初始化状态栏链接
/// </summary>
internal class StatusLink
{
    internal static bool Init(MainForm form)
    {
        Obe.Wt(Axc.A12, null);
        // The status link is shown and wired only when Kylxg.W0 is set. A click while TaskState.IsRunning is
        // set shows a 2-second message instead.
        if (Kylxg.W0)
        {
            form.rr.SetVisible(true);
            form.rr.Click += (s, e) =>
            {
                if (!TaskState.IsRunning)
                {
                    Jqki.W();
                }
                else
                {
                    Dialogs.Message(form, TaskRunningTryLater.Value, 2000);
                }
            };
        }

        return true;
    }
}
