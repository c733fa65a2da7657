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
    internal class RestyledSnapshot
    {
        internal static async Task Take(BrowserContext pm, BrowserView pv)
        {
            // Restyle runs before PageSnapshot.Take with true, so the success message is RestyledSnapshotSaved.Value.
            await pv.WebView.CoreWebView2.ExecuteScriptAsync(Resx.Restyle);
            await PageSnapshot.Take(pm, pv,true);
        }
    }
}
