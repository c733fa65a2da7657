using System;
using System.IO.Compression;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using ValmeRel;
using LiteDB;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using Tool.Common;
using Tool.Handler;
using Tool.Models;

namespace Main
{
    internal class ClickBorderToggle
    {
        /// <summary>
        /// One static flag is shared by every tab and view.
        /// </summary>
        private static bool Bordered { get; set; }

        /// <summary>
        ///     执行切换边框颜色
        /// </summary>
        internal static bool Toggle(BrowserView pv)
        {
            // The script is not awaited. The flag flips and its new value is returned.
            pv.WebView.CoreWebView2.ExecuteScriptAsync(ToggleBorderScript.Value);

            return Bordered = !Bordered;
        }

        internal static void Register(BrowserView pv)
        {
            // The script is registered for every new document, not run once.
            pv.WebView.CoreWebView2?.AddScriptToExecuteOnDocumentCreatedAsync(Resx.ClickBorder);
        }

        internal static async Task Reapply(BrowserView pv)
        {
            // The script runs again only while the flag is on.
            if (!Bordered) return;
            await pv.WebView.CoreWebView2.ExecuteScriptAsync(ToggleBorderScript.Value);
        }
    }
}
