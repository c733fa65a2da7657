#region using

using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Main;

/// <summary>
///     默认颜色 主题设置
/// </summary>
internal class Podl
{
    internal static bool A(Tnlh form)
    {
        var c = Color.BlueViolet;

        form.Dn.BackColor = c;
        form.TitleBackColor = c;
        form.BackColor = c;

        // Read back after the assignment above, so it equals c. The inactive title uses the fixed
        // colour (186, 104, 200).
        Cong.DefaultTitleBgColor = form.BackColor;
        Fmer.Sb(c);
        Cong.DefaultTitleBgColorDeactivate = Color.FromArgb(186, 104, 200);
        return true;
    }
}
