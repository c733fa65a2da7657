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
    internal class CookieSync
    {
        /// <summary>
        /// Nothing is applied when BrowserSettingsInForce.Items has no rows or pm.Settings is null.
        /// </summary>
        internal static void Apply(BrowserContext pm,BrowserView pv)
        {
            if (!BrowserSettingsInForce.Items.HasRow()) return;
            var Fpph = pm?.Settings;
            if (Fpph == null) return;

            var wv = pv.WebView;
            // A2 is applied only when settings exist and it has a value. A1 is passed regardless,
            // even when null.
            if (wv.CoreWebView2?.Settings != null && Fpph.A2.HasValue())
            {
                CookieAgentApplier.SetUserAgent(wv, Fpph.A2);
            }
            CookieAgentApplier.SetCookies(pv.WebView, pm?.Settings?.A1);
        }


        /// <summary>
        /// The first call adopts the whole result. Later calls copy only A1 and A2, leaving pm.Settings's
        /// other fields intact.
        /// </summary>
        internal static async Task Read(BrowserContext pm, BrowserView pv)
        {
            var r = await GetCookieAsync(pv.WebView, pm.StartUrl);
            if (pm.Settings == null)
            {
                pm.Settings = r;
            }
            else
            {
                pm.Settings.A1 = r.A1;
                pm.Settings.A2 = r.A2;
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

            // Cookies are ordered by Expires ascending, formatted with CookieFormat.Format and joined with
            // CookieSeparator.Value.
            var ls = cks.OrderBy(p => p.Expires).Select(p => string.Format(CookieFormat.Format, p.Name, p.Value))
                .ToList();
            var r = string.Join(CookieSeparator.Value, ls);

            return new Fpph {A1 = r, A2 = userAgent,};
        }
    }

    internal class BrowserWindowEvents
    {
        /// <summary>
        /// When pv.F is false, no close handling and none of BrowserNavigation, BrowserButtons or Irx is wired.
        /// </summary>
        internal static void Attach(BrowserContext pm, BrowserView pv, BrowserOpenArgs pr)
        {
            if (!pv.F) return;
            pm.CloseMenuItem.Click += delegate { pm.Window.Close(); };

            var first = true;
            //窗体关闭事件
            pm.Window.FormClosing += async delegate(object s, FormClosingEventArgs e)
            {
                // The first close is cancelled so the async work can finish. The Close below then
                // passes because first is false.
                if (!first) return;
                first = false;
                e.Cancel = true;

                pm.Cancel();
                await BrowserStateSaver.Save(pm, pv);

                // Only entries whose Value.A is false are kept, and those whose B is already
                // stored are dropped.
                var ps = (pv.SeenGetRequests ?? new System.Collections.Concurrent.ConcurrentDictionary<string, SeenRequest>()).Where(p=>!p.Value.Answered).Select(p => new Wnew
                {
                    A = p.Value.Page ,B = p.Key
                }).ToList();

             
                if (ps.Count > 0)
                {
                    var db = new UnansweredRequestDb(Gv.Dr);
                    var hsh = db.GetList();
                    var newEntries = ps.Except(hsh, p => p.B,p=>p.B).ToList();

                    db.Add(newEntries);
                }



                pm.Window.Close();
            };

            // pr.OnClosed receives pm.Settings after the window is hidden and before the WebView2 controls and
            // tabs are disposed.
            pm.Window.FormClosed += delegate
            {
                pm.Window.Visible = false;
                pr.OnClosed?.Invoke(pm.Settings);
                foreach (TabPage t in pm.Tabs.TabPages)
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

            BrowserNavigation.Wire(pm, pv);
            BrowserButtons.Wire(pm, pv, pr);
            Irx.A(pm, pv);
        }
    }
}
