using System.Collections.Concurrent;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;

namespace Main
{
    /// <summary>One browser view: its WebView2, its tab, whether it is the primary one and whether its core is ready.</summary>
    internal class Eedx
    {
        internal WebView2 V { get; set; }
        internal TabPage P { get; set; }
        internal bool F { get; set; }
        internal bool G { get; set; }
        /// <summary>GET requests by URL, with the page they came from and whether they were answered.</summary>
        internal ConcurrentDictionary<string, Ptp> Uls { get; set; }
    }
}
