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
    internal class Fnjs
    {
        /// <summary>
        /// Back, forward and home all move focus to C6 first, then act on whichever view pv.V holds
        /// at click time, so they follow tab switches.
        /// </summary>
        internal static void A(Exwg pm,Eedx pv)
        {
            //上一页
            pm.C1.Click += delegate
            {
                pm.C6.Focus();
                pv.V.GoBack();
            };
            //下一页
            pm.C2.Click += delegate
            {
                pm.C6.Focus();
                pv.V.GoForward();
            };
            //首页
            pm.C4.Click += delegate
            {
                pm.C6.Focus();
                // Home does nothing while pm.B is null.
                if (pm.B != null)
                {
                    pv.V.Source = pm.B;
                }
            };

            pm.C3.Click += async delegate { await Ckthf.G(pm, pv); };
            pm.C7.Click += async delegate
            {
                // C7, C8 and C9 share one order: the Ckthf step with true, then awaiting G, then
                // the success message, then focus to B5.
                Ckthf.C(pm, pv, true);
                await Ckthf.G(pm, pv);
                Ilvn.Success(pm, Ss.Qp);
                pm.B5.Focus();
            };

            pm.C8.Click += async delegate
            {
                Ckthf.D(pm, pv, true);
                await Ckthf.G(pm, pv);
                Ilvn.Success(pm, Ss.Zo);
                pm.B5.Focus();
            };

            pm.C9.Click += async delegate
            {
                Ckthf.E(pm, pv, true);
                await Ckthf.G(pm, pv);
                Ilvn.Success(pm, Ss.Hr);
                pm.B5.Focus();
            };

            //跳转
            pm.C6.Click += async delegate { await Navigate(pm, pv); };
            //跳转
            pm.C5.KeyPress += async delegate(object s, KeyPressEventArgs e)
            {
                // Other keys never navigate.
                if (e.KeyChar == (char)Keys.Enter)
                    await Navigate(pm, pv);
            };

        }

        /// <summary>
        /// Blank or whitespace input only refocuses the box. If Uri.TryCreate fails, nothing
        /// happens and no message is shown.
        /// </summary>
        private static async Task Navigate(Exwg pm, Eedx pv)
        {
            var url = pm.C5.Text.Trim();
            if (ObjectExt.IsWhiteSpace(url))
            {
                pm.C5.Focus();
                return;
            }
            if (!Obe.Ihu(url))
            {
                // Input that Obe.Ihu rejects is rewritten with Grvt.K and Ro.Qx, and the box shows
                // the rewritten text.
                url = string.Format(Grvt.K, Ro.Qx, url);
                pm.C5.Text = url;
            }
            if (Uri.TryCreate(url,UriKind.RelativeOrAbsolute, out var su))
            {
                pv.V.Source = su;
                // Cookies and user agent are refreshed into pm.H right after Source is set.
                await Ihcc.C(pm, pv);
            }
        }
    }
}
