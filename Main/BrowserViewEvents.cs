using System;
using System.IO.Compression;
using System.Linq;
using System.Net.Sockets;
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
    internal class BrowserViewEvents
    {
        /// <summary>
        /// These handlers are attached before the core finishes starting, so the completion event
        /// is caught.
        /// </summary>
        internal static void Attach(BrowserContext pm, BrowserView pv)
        {
            pv.WebView.CoreWebView2InitializationCompleted += delegate (object s, CoreWebView2InitializationCompletedEventArgs e)
            {
                // BrowserActions.UpdateButtons runs even when initialization failed.
                BrowserActions.UpdateButtons(pm, pv);
                if (!e.IsSuccess)
                {
                    Logger.Log(e.InitializationException?.Message, e.InitializationException);
                    Dialogs.Alert(pm.Window, e.InitializationException.Message);
                    return;
                }

                // The filter covers every resource context, not just documents.
                pv.WebView.CoreWebView2.AddWebResourceRequestedFilter(AllRequestsFilter.Value,
                    CoreWebView2WebResourceContext.All);

                // 监听是否弹出新窗口
                pv.WebView.CoreWebView2.NewWindowRequested += delegate (object s1, CoreWebView2NewWindowRequestedEventArgs e1)
                {
                    // Pop-ups open in the current view. Handled is set even when the address will
                    // not convert, so no new window ever opens.
                    var u = e1.Uri.ToUri();
                    if (u != null)
                    {
                        pv.WebView.Source = u;
                    }

                    e1.Handled = true;
                };

                //监听是否下载了内容
                pv.WebView.CoreWebView2.DownloadStarting += async delegate(object s1, CoreWebView2DownloadStartingEventArgs e1)
                {
                    // Every download is cancelled, and AutoVisit.Step runs instead.
                    e1.Cancel = true;
                    e1.Handled = false;
                    await AutoVisit.Step(pm);
                };

                // 每次打开网址后,会执行的代码
                pv.WebView.CoreWebView2.NavigationCompleted += async delegate (object s1, CoreWebView2NavigationCompletedEventArgs e1)
                {
                    await PageSnapshot.Take(pm, pv,false);
                };

                // With no browser version string, SourceChanged, script injection, RequestHooks.Attach and the
                // first navigation to pm.HomeUri are all skipped.
                if (ObjectExt.IsWhiteSpace(pv.WebView.CoreWebView2?.Environment?.BrowserVersionString))
                    return;

                // 网址变化时触发
                pv.WebView.SourceChanged += async delegate(object s1, CoreWebView2SourceChangedEventArgs e1)
                {
                    // This check sees the previous address text, because the box is only updated
                    // after it. Empty text applies stored values, and non-empty text reads new
                    // ones.
                    if (ObjectExt.HasValue(pm.AddressBox.Text))
                    {
                        await CookieSync.Read(pm, pv);
                    }
                    else
                    {
                        CookieSync.Apply(pm, pv);
                    }

                    pm.AddressBox.Text = pv.WebView.Source.ToString();
                };

                //注入JS代码
                ClickBorderToggle.Register(pv);
                RequestHooks.Attach(pm, pv);
                // The first navigation comes last, after the script is registered and RequestHooks.Attach has
                // run.
                pv.WebView.Source = pm.HomeUri;
            };

            // A new document loses the border, so it is applied again after each successful
            // navigation.
            pv.WebView.NavigationCompleted += async delegate (object s, CoreWebView2NavigationCompletedEventArgs e) {
                if (e.IsSuccess)
                    await ClickBorderToggle.Reapply(pv);
            };


            //导航开始事件
            pv.WebView.NavigationStarting += delegate (object s, CoreWebView2NavigationStartingEventArgs e)
            {

                // When C2 is false, this shows a message for 8000 ms and moves focus. The
                // navigation is not cancelled here.
                if (!pm.Settings.C2)
                {
                    BrowserExt.Message(pm, NotRecordingNotice.Value, 8000);
                    pm.StartRecordButton.Focus();
                    return;
                }
                string msg;
                int en;
                // BrowserUrlRules.CheckUrl is consulted only for addresses Cpe.IsNonHttp does not accept.
                if (!Cpe.IsNonHttp(e.Uri))
                    if (!BrowserUrlRules.CheckUrl(pm, e.Uri, out msg, out en, true))
                        BrowserExt.Message(pm, OutOfRulesNotice.Value);
            };

            // Each WebView2 is disposed before its tab goes. Then pv falls back to the first page
            // and view, pm.PrimaryTab and pm.PrimaryWebView.
            pm.Tabs.ClosePage = (cs) =>
            {
                // Tab 关闭之前，先 Dispose WebView2
                foreach (var v in cs)
                {
                    if (v is WebView2 v1)
                    {
                        v1.Dispose();
                    }
                }

                pv.Tab = pm.PrimaryTab;
                pv.WebView = pm.PrimaryWebView;
            };

            // Tabs are matched by Name. If names repeat, or a tab holds several WebView2 controls,
            // the last match wins.
            pm.Tabs.Selected += delegate (object s, TabControlEventArgs e)
            {
                var tp = pm.Tabs.SelectedTab;
                foreach (TabPage t in pm.Tabs.TabPages)
                {
                    if (t.Name == tp.Name)
                    {
                        pv.Tab = t;
                        foreach (var v in t.Controls)
                        {
                            if (v is WebView2 v1)
                            {
                                pv.WebView = v1;
                            }
                        }
                    }
                }
            };
        }
    }
}
