using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Tool.Common;

namespace Main
{
    /// <summary>Lists the requests that got no answer while the browser was open, with their page.</summary>
    internal class UnansweredRequestsForm : Form
    {
        internal UnansweredRequestsForm(BrowserContext pm)
        {
            Text = pm.UnansweredMenuItem.Text;
            ClientSize = new Size(800, 500);
            var l = new ListBox { Dock = DockStyle.Fill, HorizontalScrollbar = true };
            l.Items.AddRange(new UnansweredRequestDb(Gv.Dr).GetList().Select(p => string.Format("{0}  ({1})", p.B, p.A)).ToArray<object>());
            Controls.Add(l);
        }
    }
}
