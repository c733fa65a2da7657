using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Main
{
    internal static class TitleBars
    {
        /// <summary>
        /// A title colour changed: the open windows repaint their title bars.
        /// </summary>
        internal static void Repaint(Color c)
        {
            foreach (var f in Application.OpenForms.OfType<TitleBarForm>().ToList())
            {
                f.Invalidate(new Rectangle(0, 0, f.Width, TitleBarForm.TitleHeight));
            }
        }
    }
}
