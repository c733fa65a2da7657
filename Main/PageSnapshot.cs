using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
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
    internal class PageSnapshot
    {
        internal static async Task Take(BrowserContext pm, BrowserView pv,bool restyled)
        {
            // The title falls back to the address when it is blank.
            var url1 = ObjectExt.IsWhiteSpace(pv.WebView.CoreWebView2.DocumentTitle) ? pv.WebView.Source.ToString() : pv.WebView.CoreWebView2.DocumentTitle;


            var c = 0;
            var sb = new StringBuilder();

            // Chinese chars count 2 and others 1, and the loop stops once the count would pass 20.
            // Ten Chinese chars fill 20 and an eleventh is dropped. Of 25 Latin chars, 20 are
            // kept.
            foreach (var ch in url1)
            {
                if (ch.GetCharType() == CharEnum.Chinese)
                    c += 2;
                else
                    c++;

                if (c > 20)
                    break;

                sb.Append(ch);
            }

            // SecondaryTabMark.Value is appended only when pv.F is false.
            pv.Tab.Text = sb?.ToString() + (pv.F ? string.Empty : SecondaryTabMark.Value);

            await AutoVisit.Step(pm);

            await SaveSnapshot(pv);

            var ms = restyled ? RestyledSnapshotSaved.Value : SnapshotSaved.Value;
            Dialogs.Success(pm.Window, ms, 1000,new NoticeOptions {Y = 120});
        }

        private static async Task SaveSnapshot(BrowserView pv)
        {
            var dm = PageKey.Of(pv.WebView.Source.ToString());

            var mx = new Ogvo
            {
                A = dm, B = Guid.NewGuid().ToString(),
            };
            var decodedKey = UrlUnescape.Unescape(mx.A);
            if (decodedKey != mx.A)
            {
                mx.Ad = decodedKey;
            }

            var db = new SnapshotDb(Gv.Dr);
            var hs = db.GetList();
            // An existing record is matched on A and keeps its _id and B, so the same file path is
            // rewritten.
            var pr = hs.FirstOrDefault(p => p.A.IsEquals(mx.A));
            var of = string.Empty;

            var isNew = pr == null;
            if (!isNew)
            {
                of = string.Format(SnapshotPath.Format, Gv.Dr, mx.B);
                mx._id = pr._id;
                mx.B = pr.B;
            }

            await pv.WebView.CoreWebView2.ExecuteScriptAsync(Resx.Blob);
            var json = await pv.WebView.CoreWebView2.ExecuteScriptAsync(OuterHtmlScript.Value);
            // The script result arrives JSON-encoded, and deserializing unwraps the string. A
            // blank result saves nothing, neither record nor file.
            var str = JsonConvert.DeserializeObject(json)?.ToString();
            if (str.IsWhiteSpace())
                return;
            str = DoctypeLine.Value + str;

            var afn = string.Format(SnapshotPath.Format, Gv.Dr, mx.B).CreateDirByFilePath();

            // A new record is added only once content exists. If the add fails, no file is
            // written.
            if (isNew)
                if (!db.Add(mx)) return;

            File.WriteAllText(afn, str, Encoding.UTF8);
            of.DeleteFile(false);
        }
    }
}
