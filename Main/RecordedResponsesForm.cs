using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Main
{
    /// <summary>Lists the recorded responses: status, type and address.</summary>
    internal class RecordedResponsesForm : Form
    {
        internal RecordedResponsesForm(BrowserContext pm)
        {
            Text = pm.ResponsesMenuText;
            ClientSize = new Size(800, 500);
            var l = new ListBox { Dock = DockStyle.Fill, HorizontalScrollbar = true };
            l.Items.AddRange((pm.ResponseStore?.GetList() ?? new System.Collections.Generic.List<Eset>())
                .Select(p => string.Format("{0}  {1}  {2}", p.StatusCode, p.ContentType, p.Url)).ToArray<object>());
            Controls.Add(l);
        }
    }
}
