#region using

using System.Drawing;
using System.Windows.Forms;
using ValmeRel;
using Tool.Common;

#endregion

namespace Main;

/// <summary>
///     启动界面菜单
/// </summary>
internal class MenuWindowEvents
{
    /// <summary>
    /// Hooks each MenuWindows.Entries entry to open its form. Entries whose A1 does not return a
    /// ToolStripMenuItem get no handler.
    /// </summary>
    internal static bool Register(MainForm form)
    {
        /**
         * 事件声明 +使用
         */
        MenuWindowsSetup.Declare(form);
        foreach (var item in MenuWindows.Entries)
        {
            if (item.FindItem(item.Name) is ToolStripMenuItem menuItem)
            {
                menuItem.Click += (s, e) =>
                {
                    if (item.Create() is TitleBarForm f)
                    {
                        // The opened form is offset 10 px down in one layout and 0 in the other.
                        var loc = new Point(0, 10);
                        if (!WindowStyle.IsFull())
                        {
                            loc.Y = 0;
                        }

                        Dialogs.OpenWindow(form, f, opened => item.Opened?.Invoke(opened), true, loc);
                    }
                };
            }
        }

        Epis.Kf(form);
        // The method's result is whatever Bmhj.Sq returns.
        return Bmhj.Sq(form);
    }
}
