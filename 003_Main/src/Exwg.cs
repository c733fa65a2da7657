using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace Main
{
    /// <summary>
    /// The browser window's context: its controls (copied from Uoi by Cbhm.A), the start address, the settings and
    /// the stores of one session.
    /// </summary>
    internal class Exwg
    {
        internal Uoi T { get; set; }
        internal ToolStripMenuItem A1 { get; set; }
        internal ToolStripMenuItem A2 { get; set; }
        internal ToolStripMenuItem A3 { get; set; }
        internal ToolStripMenuItem A6 { get; set; }
        internal ToolStripMenuItem A7 { get; set; }
        internal ToolStripMenuItem A8 { get; set; }
        internal ToolStripMenuItem A9 { get; set; }
        internal ToolStripMenuItem A10 { get; set; }
        internal ToolStripMenuItem E1 { get; set; }
        internal Button C1 { get; set; }
        internal Button C2 { get; set; }
        internal Button C3 { get; set; }
        internal Button C4 { get; set; }
        internal TextBox C5 { get; set; }
        internal Button C6 { get; set; }
        internal Button C7 { get; set; }
        internal Button C8 { get; set; }
        internal Button C9 { get; set; }
        internal Button B1 { get; set; }
        internal Button B2 { get; set; }
        internal ToolStripStatusLabel B3 { get; set; }
        internal ToolStripStatusLabel B4 { get; set; }
        internal Button B5 { get; set; }
        internal ToolStripStatusLabel S1 { get; set; }
        internal ToolStripStatusLabel S2 { get; set; }
        internal Ptc Tc { get; set; }

        /// <summary>Start address (keys cookies and the queue root) and the home page.</summary>
        internal string A { get; set; }
        internal System.Uri B { get; set; }
        internal HashSet<string> C { get; set; }
        internal Color Cr { get; set; }
        internal string St { get; set; }
        internal CancellationTokenSource Ts { get; set; }

        internal TabPage Tp { get; set; }
        internal WebView2 Wv { get; set; }
        internal CoreWebView2Environment Env { get; set; }
        /// <summary>Sees each new browser before it is placed in its tab.</summary>
        internal System.Action<WebView2> Sc { get; set; }

        internal Fpph H { get; set; }
        internal Sjjw K { get; set; }
        internal HashSet<string> D1 { get; set; }
        internal HashSet<string> D2 { get; set; }
        internal VdDa Da1 { get; set; }
        internal Tool.Common.HostDb Da2 { get; set; }
        internal VuDa Da4 { get; set; }
    }
}
