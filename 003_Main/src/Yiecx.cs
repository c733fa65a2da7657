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
    internal class Yiecx
    {
        internal static async Task A(Exwg pm, Eedx pv,bool rst)
        {
            // The title falls back to the address when it is blank.
            var url1 = ObjectExt.IsWhiteSpace(pv.V.CoreWebView2.DocumentTitle) ? pv.V.Source.ToString() : pv.V.CoreWebView2.DocumentTitle;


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

            // Xpr.Go is appended only when pv.F is false.
            pv.P.Text = sb?.ToString() + (pv.F ? string.Empty : Xpr.Go);

            await Lqb.A(pm);

            await SaveSnapshot(pv);

            var ms = rst ? Ulfdy.T : Lhna.If;
            Oen.Success(pm.T, ms, 1000,new Topx {Y = 120});
        }

        private static async Task SaveSnapshot(Eedx pv)
        {
            var dm = Koku.A(pv.V.Source.ToString());

            var mx = new Ogvo
            {
                A = dm, B = Guid.NewGuid().ToString(),
            };
            var nw = Fzgx.A(mx.A);
            if (nw != mx.A)
            {
                mx.Ad = nw;
            }

            var db = new VvDa(Gv.Dr);
            var hs = db.GetList();
            // An existing record is matched on A and keeps its _id and B, so the same file path is
            // rewritten.
            var pr = hs.FirstOrDefault(p => p.A.IsEquals(mx.A));
            var of = string.Empty;

            var ia = pr == null;
            if (!ia)
            {
                of = string.Format(Rexp.W0, Gv.Dr, mx.B);
                mx._id = pr._id;
                mx.B = pr.B;
            }

            await pv.V.CoreWebView2.ExecuteScriptAsync(Resx.Blob);
            var sh = await pv.V.CoreWebView2.ExecuteScriptAsync(Lyg.O);
            // The script result arrives JSON-encoded, and deserializing unwraps the string. A
            // blank result saves nothing, neither record nor file.
            var str = JsonConvert.DeserializeObject(sh)?.ToString();
            if (str.IsWhiteSpace())
                return;
            str = Mcxlp.Y + str;

            var afn = string.Format(Rexp.W0, Gv.Dr, mx.B).CreateDirByFilePath();

            // A new record is added only once content exists. If the add fails, no file is
            // written.
            if (ia)
                if (!db.Add(mx)) return;

            File.WriteAllText(afn, str, Encoding.UTF8);
            of.DeleteFile(false);
        }
    }
}
