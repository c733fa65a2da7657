using System.Windows.Forms;
using Tool.Common;

namespace Main
{
    /// <summary>
    /// Fills combo boxes with their fixed choices.
    /// </summary>
    internal static partial class Cbe
    {
        /// <summary>
        /// The anchors of the composed pattern: 0 none, 1 start, 2 end, 3 both.
        /// </summary>
        internal static void SetReg(ComboBox m)
        {
            m.DropDownStyle = ComboBoxStyle.DropDownList;
            m.DisplayMember = "T";
            m.ValueMember = "V";
            m.DataSource = new[]
            {
                new { T = "不加锚点", V = 0 },
                new { T = "开头 " + Nz.Jx, V = 1 },
                new { T = "结尾 " + Nz.Bg, V = 2 },
                new { T = "开头和结尾 " + Nz.Jx + " " + Nz.Bg, V = 3 },
            };
        }
    }
}
