using System.Collections.Concurrent;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;

namespace Main
{
    /// <summary>One browser view: its WebView2, its tab, whether it is the primary one and whether its core is ready.</summary>
    internal class BrowserView
    {
        internal WebView2 WebView { get; set; }
        internal TabPage Tab { get; set; }
        internal bool F { get; set; }
        internal bool IsReady { get; set; }
        /// <summary>GET requests by URL, with the page they came from and whether they were answered.</summary>
        internal ConcurrentDictionary<string, SeenRequest> SeenGetRequests { get; set; }
    }
}
