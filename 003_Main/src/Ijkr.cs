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
internal class Ijkr
{
    internal static bool A(Tnlh form)
    {
        Obe.Wt(Axc.A12, null);
        // The status link is shown and wired only when Kylxg.W0 is set. A click while Sta.IsRn is
        // set shows a 2-second message instead.
        if (Kylxg.W0)
        {
            form.rr.SetVisible(true);
            form.rr.Click += (s, e) =>
            {
                if (!Sta.IsRn)
                {
                    Jqki.W();
                }
                else
                {
                    Oen.Message(form, Lxo.N, 2000);
                }
            };
        }

        return true;
    }
}
