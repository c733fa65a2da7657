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
internal class Bkqj
{
    internal Bkqj(Tnlh form)
    {
        Owner = form;
    }

    private Tnlh Owner { get; set; }

    /// <summary>
    /// When Sta.IsRn is false the close goes ahead. If more than one process is found, the alert
    /// repeats ten times 500 ms apart, holding this thread about 5 s.
    /// </summary>
    internal void Cw(object s, FormClosingEventArgs e)
    {
        // 释放逻辑
        if (!Sta.IsRn)
        {
            if (Wst.Gpc(out _).Length > 1)
            {
                // 禁止重复启动
                for (var i = 0; i < 10; i++)
                {
                    Oen.Alert(Owner, Ss.Ae);
                    Thread.Sleep(500);
                }
            }

            return;
        }

        // While running, the close is cancelled and confirmation is asked instead.
        e.Cancel = true;
        Tnlh form = Owner;
        if (form != null)
        {
            Oen.Confirm(form, Ro.Vy, () =>
            {
                // 清除事件
                form.FormClosing -= Cw;
                // The handler was detached just before this, so this Close is not cancelled again
                // by the same check.
                form.Close();
                form.Dispose();
            }, null, false);
        }
    }
}
