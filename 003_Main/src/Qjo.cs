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
internal class Qjo
{
    /// <summary>
    /// Hooks each Leyx.A entry to open its form. Entries whose A1 does not return a
    /// ToolStripMenuItem get no handler.
    /// </summary>
    internal static bool Vet(Tnlh form)
    {
        /**
         * 事件声明 +使用
         */
        Kmdth.En(form);
        foreach (var item in Leyx.A)
        {
            if (item.A1(item.A) is ToolStripMenuItem tool)
            {
                tool.Click += (s, e) =>
                {
                    if (item.A2() is Bfm f)
                    {
                        // The opened form is offset 10 px down in one layout and 0 in the other.
                        var loc = new Point(0, 10);
                        if (!WindowStyle.IsFull())
                        {
                            loc.Y = 0;
                        }

                        Oen.Of(form, f, opened => item.A3?.Invoke(opened), true, loc);
                    }
                };
            }
        }

        Epis.Kf(form);
        // The method's result is whatever Bmhj.Sq returns.
        return Bmhj.Sq(form);
    }
}
