using System.Linq;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Defaults of a job screen, before its saved values are restored.
    /// </summary>
    internal class JobScreenDefaults
    {
        /// <summary>
        /// Every combo box shows its first item.
        /// </summary>
        internal static void Def(JobDefaultsControls m)
        {
            foreach (var c in new[] { m.C, m.D, m.E, m.F, m.K }.Where(p => p != null && p.Items.Count > 0))
            {
                c.SelectedIndex = 0;
            }
        }
    }
}
