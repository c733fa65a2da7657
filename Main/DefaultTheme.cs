#region using

using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Main;

/// <summary>
///     默认颜色 主题设置
/// </summary>
internal class DefaultTheme
{
    internal static bool Apply(MainForm form)
    {
        var c = Color.BlueViolet;

        form.statusStrip.BackColor = c;
        form.TitleBackColor = c;
        form.BackColor = c;

        // Read back after the assignment above, so it equals c. The inactive title uses the fixed
        // colour (186, 104, 200).
        Theme.DefaultTitleBgColor = form.BackColor;
        TitleBars.Repaint(c);
        Theme.DefaultTitleBgColorDeactivate = Color.FromArgb(186, 104, 200);
        return true;
    }
}
