using System.Windows.Forms;
using ValmeRel;
using Tool.Common;

namespace Main
{
    internal class AesUC_F
    {
        /// <summary>
        /// The selector value for which the text box and its label are shown instead of the tip.
        /// </summary>
        internal static int Text = 2;

        internal static void OP(ComboBox cbx, TextBox tbx, Label lbl, Label tip)
        {
            Cbe.SetLink(cbx);
            cbx.SelectedIndexChanged += (a, b) => {
                var sv = ((ComboBox)a).SelectedValue.ToString().ToInt();
                Loop(tbx, lbl, sv, tip);
            };
            // Applied once here so the visibility matches the initial selection before any change
            // event fires.
            Loop(tbx, lbl, cbx.SelectedValue.ToString().ToInt(), tip);
            Oen.Tip(tbx, Nz.Vo);
        }

        private static void Loop(TextBox tbx, Label lbl, int v, Label tip)
        {
            var b = v == Text;
            tbx.Visible = lbl.Visible = b;
            if (b)
            {
                tbx.Focus();
            }
            tip.Visible = !b;
        }
    }
}
