#region using

using System.Windows.Forms;
using ValmeRel;

#endregion

namespace Main;

/// <summary>
///     置顶窗口
/// </summary>
internal class TrayRestore
{
    /// <summary>
    /// Does nothing unless the window is minimized or out of the taskbar (Mono reports a window
    /// hidden in the tray as normal); otherwise it restores the taskbar entry and the normal state.
    /// </summary>
    internal static void Restore(MainForm form)
    {
        if (form.WindowState != FormWindowState.Minimized && form.ShowInTaskbar)
        {
            return;
        }

        form.Activate();
        form.ShowInTaskbar = true;
        form.WindowState = FormWindowState.Normal;
    }
}
