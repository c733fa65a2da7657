using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Main
{
    internal static class Fmer
    {
        /// <summary>
        /// A title colour changed: the open windows repaint their title bars.
        /// </summary>
        internal static void Sb(Color c)
        {
            foreach (var f in Application.OpenForms.OfType<Bfm>().ToList())
            {
                f.Invalidate(new Rectangle(0, 0, f.Width, Bfm.Th));
            }
        }
    }
}
