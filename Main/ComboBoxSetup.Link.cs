using System.Windows.Forms;

namespace Main
{
    internal static partial class ComboBoxSetup
    {
        /// <summary>
        /// Fills the link selector: value 1 takes the default, value 2 (LinkSelectorUC_F.CustomValue) a custom value.
        /// </summary>
        internal static void SetLink(ComboBox cbx)
        {
            cbx.DropDownStyle = ComboBoxStyle.DropDownList;
            cbx.DisplayMember = "Text";
            cbx.ValueMember = "Value";
            cbx.DataSource = new[] { new { Text = "默认", Value = 1 }, new { Text = "自定义", Value = 2 } };
        }
    }
}
