using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Main
{
    /// <summary>Lists the auto-visit queue: depth, visited and address.</summary>
    internal class VisitQueueForm : Form
    {
        internal VisitQueueForm(BrowserContext pm)
        {
            Text = pm.QueueMenuItem.Text;
            ClientSize = new Size(800, 500);
            var l = new ListBox { Dock = DockStyle.Fill, HorizontalScrollbar = true };
            // Sorted by depth. Each row shows the depth, + if visited or - if not, then the
            // address.
            l.Items.AddRange(pm.QueueStore.GetList().OrderBy(p => p.B)
                .Select(p => string.Format("{0}  {1}  {2}", p.B, p.C ? "+" : "-", p.A)).ToArray<object>());
            Controls.Add(l);
        }
    }
}
