using ValmeRel;
using Microsoft.Web.WebView2.WinForms;
using System.Drawing;
using System.Windows.Forms;

namespace Main
{
    internal class BrowserViewFactory
    {
        /// <summary>
        /// Builds a browser in a new tab. When f is true, the tab and browser are stored on pm as
        /// the primary pair.
        /// </summary>
        internal static BrowserView Create(BrowserContext pm, bool f)
        {
            var wv = new WebView2
            {
                AllowExternalDrop = true,
                CreationProperties = null,
                DefaultBackgroundColor = Color.White,
                Dock = DockStyle.Fill,
                Location = new Point(0, 0),
                Size = new Size(1020, 622),
                TabIndex = 0,
                ZoomFactor = 1D,
                Name = string.Format("wv_{0}", pm.Tabs.Controls.Count),
                Tag = new BrowserTag()
            };

            // The Sc hook sees the browser before it is placed in any tab.
            pm.ViewCreated?.Invoke(wv);

            var tp = new TabPage
            {
                Location = new Point(0, 0),
                Padding = new Padding(0, 0, 0, 0),
                Margin = new Padding(0, 0, 0, 0),
                TabIndex = 0,
                Text = NewTabText.Value,
                Name = string.Format("tp_{0}", pm.Tabs.Controls.Count),
                UseVisualStyleBackColor = true,
                Dock = DockStyle.Fill
            };
            // Names come from the tab count taken before this add, giving wv_0/tp_0, wv_1/tp_1 and
            // so on. They are unique only while tabs are never removed.
            pm.Tabs.Controls.Add(tp);
            tp.Controls.Add(wv);

            if (f)
            {
                pm.PrimaryTab = tp;
                pm.PrimaryWebView = wv;
            }

            return new BrowserView
            {
                WebView = wv,
                Tab = tp,
                F = f
            };
        }
    }
}
