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
    internal class Yjfn
    {
        internal static async Task A(Exwg pm, Eedx pv)
        {
            // Restyle runs before Yiecx.A with true, so the success message is Ulfdy.T.
            await pv.V.CoreWebView2.ExecuteScriptAsync(Resx.Restyle);
            await Yiecx.A(pm, pv,true);
        }
    }
}
