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
    internal class BrowserNavigation
    {
        /// <summary>
        /// Back, forward and home all move focus to C6 first, then act on whichever view pv.V holds
        /// at click time, so they follow tab switches.
        /// </summary>
        internal static void Wire(BrowserContext pm,BrowserView pv)
        {
            //上一页
            pm.BackButton.Click += delegate
            {
                pm.GoButton.Focus();
                pv.WebView.GoBack();
            };
            //下一页
            pm.ForwardButton.Click += delegate
            {
                pm.GoButton.Focus();
                pv.WebView.GoForward();
            };
            //首页
            pm.HomeButton.Click += delegate
            {
                pm.GoButton.Focus();
                // Home does nothing while pm.B is null.
                if (pm.HomeUri != null)
                {
                    pv.WebView.Source = pm.HomeUri;
                }
            };

            pm.ReloadButton.Click += async delegate { await BrowserActions.Reload(pm, pv); };
            pm.ClearCookiesButton.Click += async delegate
            {
                // ClearCookiesButton, ResetUserAgentButton and ClearDataButton share one order: the BrowserActions step with true, then awaiting Reload, then
                // the success message, then focus to B5.
                BrowserActions.ClearCookies(pm, pv, true);
                await BrowserActions.Reload(pm, pv);
                BrowserExt.Success(pm, Ss.CookiesCleared);
                pm.ClearRecordButton.Focus();
            };

            pm.ResetUserAgentButton.Click += async delegate
            {
                BrowserActions.ResetUserAgent(pm, pv, true);
                await BrowserActions.Reload(pm, pv);
                BrowserExt.Success(pm, Ss.UserAgentReset);
                pm.ClearRecordButton.Focus();
            };

            pm.ClearDataButton.Click += async delegate
            {
                BrowserActions.ClearBrowsingData(pm, pv, true);
                await BrowserActions.Reload(pm, pv);
                BrowserExt.Success(pm, Ss.BrowsingDataCleared);
                pm.ClearRecordButton.Focus();
            };

            //跳转
            pm.GoButton.Click += async delegate { await Navigate(pm, pv); };
            //跳转
            pm.AddressBox.KeyPress += async delegate(object s, KeyPressEventArgs e)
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
        private static async Task Navigate(BrowserContext pm, BrowserView pv)
        {
            var url = pm.AddressBox.Text.Trim();
            if (ObjectExt.IsWhiteSpace(url))
            {
                pm.AddressBox.Focus();
                return;
            }
            if (!Obe.IsHttpUrl(url))
            {
                // Input that Obe.IsHttpUrl rejects is rewritten with SchemePrefixFormat.Format and Ro.HttpScheme, and the box shows
                // the rewritten text.
                url = string.Format(SchemePrefixFormat.Format, Ro.HttpScheme, url);
                pm.AddressBox.Text = url;
            }
            if (Uri.TryCreate(url,UriKind.RelativeOrAbsolute, out var su))
            {
                pv.WebView.Source = su;
                // Cookies and user agent are refreshed into pm.H right after Source is set.
                await CookieSync.Read(pm, pv);
            }
        }
    }
}
