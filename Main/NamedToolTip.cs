using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Named tooltips shown on demand; Object gives the same one for the same key.
    /// </summary>
    internal class NamedToolTip
    {
        private static readonly Dictionary<string, NamedToolTip> All = new Dictionary<string, NamedToolTip>();
        private readonly ToolTip toolTip = new ToolTip();

        internal static NamedToolTip Get(string key)
        {
            if (!All.TryGetValue(key, out var v))
            {
                All[key] = v = new NamedToolTip();
            }

            return v;
        }

        internal void Show(object sender, string text, Point p)
        {
            if (sender is Control c)
            {
                toolTip.Show(text, c, p, 3000);
            }
        }
    }
}
