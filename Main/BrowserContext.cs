using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace Main
{
    /// <summary>
    /// The browser window's context: its controls (copied from BrowserForm by BrowserStart.Init), the start address, the settings and
    /// the stores of one session.
    /// </summary>
    internal class BrowserContext
    {
        /// <summary>
        /// Every member is a plain settable property with no checks. References stay null until
        /// assigned, so readers must run after the context is filled.
        /// </summary>
        internal BrowserForm Window { get; set; }
        internal ToolStripMenuItem OpenFolderMenuItem { get; set; }
        internal ToolStripMenuItem ResponsesMenuItem { get; set; }
        internal ToolStripMenuItem ClickBorderMenuItem { get; set; }
        internal ToolStripMenuItem SettingsMenuItem { get; set; }
        internal ToolStripMenuItem QueueMenuItem { get; set; }
        internal ToolStripMenuItem UnansweredMenuItem { get; set; }
        internal ToolStripMenuItem SnapshotMenuItem { get; set; }
        internal ToolStripMenuItem RestyleSnapshotMenuItem { get; set; }
        internal ToolStripMenuItem CloseMenuItem { get; set; }
        internal Button BackButton { get; set; }
        internal Button ForwardButton { get; set; }
        internal Button ReloadButton { get; set; }
        internal Button HomeButton { get; set; }
        internal TextBox AddressBox { get; set; }
        internal Button GoButton { get; set; }
        internal Button ClearCookiesButton { get; set; }
        internal Button ResetUserAgentButton { get; set; }
        internal Button ClearDataButton { get; set; }
        internal Button StartRecordButton { get; set; }
        internal Button StopRecordButton { get; set; }
        internal ToolStripStatusLabel RecordedCountLabel { get; set; }
        internal ToolStripStatusLabel StatusLabel { get; set; }
        internal Button ClearRecordButton { get; set; }
        internal ToolStripStatusLabel MessageLabel { get; set; }
        internal ToolStripStatusLabel AutoVisitLabel { get; set; }
        internal BrowserTabControl Tabs { get; set; }

        /// <summary>Start address (keys cookies and the queue root) and the home page.</summary>
        internal string StartUrl { get; set; }
        internal System.Uri HomeUri { get; set; }
        internal HashSet<string> C { get; set; }
        internal Color BackButtonColor { get; set; }
        internal string ResponsesMenuText { get; set; }
        internal CancellationTokenSource Cancellation { get; set; }

        internal TabPage PrimaryTab { get; set; }
        internal WebView2 PrimaryWebView { get; set; }
        internal CoreWebView2Environment Env { get; set; }
        /// <summary>Sees each new browser before it is placed in its tab.</summary>
        internal System.Action<WebView2> ViewCreated { get; set; }

        /// <summary>
        /// Fpph is the model type that BrowserGeneralPage fills its controls from and saves into.
        /// </summary>
        internal Fpph Settings { get; set; }
        internal RecordingSwitch Recording { get; set; }
        /// <summary>
        /// These sets use the default string comparer, so their lookups are case-sensitive.
        /// </summary>
        internal HashSet<string> RecordedHashes { get; set; }
        internal HashSet<string> RecordedHosts { get; set; }
        internal RecordedResponseDb ResponseStore { get; set; }
        internal Tool.Common.HostDb HostStore { get; set; }
        internal VisitQueueDb QueueStore { get; set; }
    }
}
