using System;
using System.IO.Compression;
using System.Linq;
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
    internal class Ihcc
    {
        /// <summary>
        /// Nothing is applied when Muaz.D has no rows or pm.H is null.
        /// </summary>
        internal static void A(Exwg pm,Eedx pv)
        {
            if (!Muaz.D.HasRow()) return;
            var Fpph = pm?.H;
            if (Fpph == null) return;

            var wv = pv.V;
            // A2 is applied only when settings exist and it has a value. A1 is passed regardless,
            // even when null.
            if (wv.CoreWebView2?.Settings != null && Fpph.A2.HasValue())
            {
                Zslvr.B(wv, Fpph.A2);
            }
            Zslvr.A(pv.V, pm?.H?.A1);
        }


        /// <summary>
        /// The first call adopts the whole result. Later calls copy only A1 and A2, leaving pm.H's
        /// other fields intact.
        /// </summary>
        internal static async Task C(Exwg pm, Eedx pv)
        {
            var r = await GetCookieAsync(pv.V, pm.A);
            if (pm.H == null)
            {
                pm.H = r;
            }
            else
            {
                pm.H.A1 = r.A1;
                pm.H.A2 = r.A2;
            }
        }

        /// <summary>
        /// A1 is empty when there is no cookie manager or no cookie for address a. A2 is always the
        /// current user agent, possibly null.
        /// </summary>
        private static async Task<Fpph> GetCookieAsync(WebView2 wv, string a)
        {
            var userAgent = wv.CoreWebView2?.Settings?.UserAgent;
            if (wv.CoreWebView2?.CookieManager == null)
                return new Fpph {A1 = string.Empty, A2 = userAgent,};

            var cks = await wv.CoreWebView2.CookieManager.GetCookiesAsync(a);
            if (!cks.HasRow())
                return new Fpph {A1 = string.Empty, A2 = userAgent,};

            // Cookies are ordered by Expires ascending, formatted with Qmnt.C and joined with
            // Nuws.S.
            var ls = cks.OrderBy(p => p.Expires).Select(p => string.Format(Qmnt.C, p.Name, p.Value))
                .ToList();
            var r = string.Join(Nuws.S, ls);

            return new Fpph {A1 = r, A2 = userAgent,};
        }
    }

    internal class Ijwf
    {
        /// <summary>
        /// When pv.F is false, no close handling and none of Fnjs, Pyfc or Irx is wired.
        /// </summary>
        internal static void A(Exwg pm, Eedx pv, Atpvo pr)
        {
            if (!pv.F) return;
            pm.E1.Click += delegate { pm.T.Close(); };

            var first = true;
            //窗体关闭事件
            pm.T.FormClosing += async delegate(object s, FormClosingEventArgs e)
            {
                // The first close is cancelled so the async work can finish. The Close below then
                // passes because first is false.
                if (!first) return;
                first = false;
                e.Cancel = true;

                pm.Cancel();
                await Vfxq.A(pm, pv);

                // Only entries whose Value.A is false are kept, and those whose B is already
                // stored are dropped.
                var ps = (pv.Uls ?? new System.Collections.Concurrent.ConcurrentDictionary<string, Ptp>()).Where(p=>!p.Value.A).Select(p => new Wnew
                {
                    A = p.Value.F ,B = p.Key
                }).ToList();

             
                if (ps.Count > 0)
                {
                    var db = new VnfDa(Gv.Dr);
                    var hsh = db.GetList();
                    var cpy = ps.Except(hsh, p => p.B,p=>p.B).ToList();

                    db.Add(cpy);
                }



                pm.T.Close();
            };

            // pr.A receives pm.H after the window is hidden and before the WebView2 controls and
            // tabs are disposed.
            pm.T.FormClosed += delegate
            {
                pm.T.Visible = false;
                pr.A?.Invoke(pm.H);
                foreach (TabPage t in pm.Tc.TabPages)
                {
                    foreach (var v in t.Controls)
                    {
                        if (v is WebView2 v1)
                        {
                            v1.Dispose();
                        }
                    }
                    t.Dispose();
                }
            };

            Fnjs.A(pm, pv);
            Pyfc.A(pm, pv, pr);
            Irx.A(pm, pv);
        }
    }
}
