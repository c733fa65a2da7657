using System.Windows.Forms;
using Tool.Common;

namespace Main
{
    /// <summary>
    /// Fills combo boxes with their fixed choices.
    /// </summary>
    internal static partial class ComboBoxSetup
    {
        /// <summary>
        /// The anchors of the composed pattern: 0 none, 1 start, 2 end, 3 both.
        /// </summary>
        internal static void SetAnchors(ComboBox m)
        {
            m.DropDownStyle = ComboBoxStyle.DropDownList;
            m.DisplayMember = "T";
            m.ValueMember = "V";
            m.DataSource = new[]
            {
                new { T = "不加锚点", V = 0 },
                new { T = "开头 " + Nz.StartAnchor, V = 1 },
                new { T = "结尾 " + Nz.EndAnchor, V = 2 },
                new { T = "开头和结尾 " + Nz.StartAnchor + " " + Nz.EndAnchor, V = 3 },
            };
        }
    }
}
