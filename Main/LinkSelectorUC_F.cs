using System.Windows.Forms;
using ValmeRel;
using Tool.Common;

namespace Main
{
    internal class LinkSelectorUC_F
    {
        /// <summary>
        /// The selector value for which the text box and its label are shown instead of the tip.
        /// </summary>
        internal static int CustomValue = 2;

        internal static void Bind(ComboBox cbx, TextBox tbx, Label lbl, Label tip)
        {
            ComboBoxSetup.SetLink(cbx);
            cbx.SelectedIndexChanged += (a, b) => {
                var sv = ((ComboBox)a).SelectedValue.ToString().ToInt();
                ApplySelection(tbx, lbl, sv, tip);
            };
            // Applied once here so the visibility matches the initial selection before any change
            // event fires.
            ApplySelection(tbx, lbl, cbx.SelectedValue.ToString().ToInt(), tip);
            Dialogs.Tip(tbx, Nz.CustomValueTip);
        }

        private static void ApplySelection(TextBox tbx, Label lbl, int v, Label tip)
        {
            var b = v == CustomValue;
            tbx.Visible = lbl.Visible = b;
            if (b)
            {
                tbx.Focus();
            }
            tip.Visible = !b;
        }
    }
}
