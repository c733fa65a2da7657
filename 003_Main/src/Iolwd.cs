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
    internal class Iolwd
    {
        /// <summary>
        /// These handlers are attached before the core finishes starting, so the completion event
        /// is caught.
        /// </summary>
        internal static void A(Exwg pm, Eedx pv)
        {
            pv.V.CoreWebView2InitializationCompleted += delegate (object s, CoreWebView2InitializationCompletedEventArgs e)
            {
                // Ckthf.B runs even when initialization failed.
                Ckthf.B(pm, pv);
                if (!e.IsSuccess)
                {
                    Logger.Log(e.InitializationException?.Message, e.InitializationException);
                    Oen.Alert(pm.T, e.InitializationException.Message);
                    return;
                }

                // The filter covers every resource context, not just documents.
                pv.V.CoreWebView2.AddWebResourceRequestedFilter(Mtep.M,
                    CoreWebView2WebResourceContext.All);

                // 监听是否弹出新窗口
                pv.V.CoreWebView2.NewWindowRequested += delegate (object s1, CoreWebView2NewWindowRequestedEventArgs e1)
                {
                    // Pop-ups open in the current view. Handled is set even when the address will
                    // not convert, so no new window ever opens.
                    var u = e1.Uri.ToUri();
                    if (u != null)
                    {
                        pv.V.Source = u;
                    }

                    e1.Handled = true;
                };

                //监听是否下载了内容
                pv.V.CoreWebView2.DownloadStarting += async delegate(object s1, CoreWebView2DownloadStartingEventArgs e1)
                {
                    // Every download is cancelled, and Lqb.A runs instead.
                    e1.Cancel = true;
                    e1.Handled = false;
                    await Lqb.A(pm);
                };

                // 每次打开网址后,会执行的代码
                pv.V.CoreWebView2.NavigationCompleted += async delegate (object s1, CoreWebView2NavigationCompletedEventArgs e1)
                {
                    await Yiecx.A(pm, pv,false);
                };

                // With no browser version string, SourceChanged, script injection, Ettor.A and the
                // first navigation to pm.B are all skipped.
                if (ObjectExt.IsWhiteSpace(pv.V.CoreWebView2?.Environment?.BrowserVersionString))
                    return;

                // 网址变化时触发
                pv.V.SourceChanged += async delegate(object s1, CoreWebView2SourceChangedEventArgs e1)
                {
                    // This check sees the previous address text, because the box is only updated
                    // after it. Empty text applies stored values, and non-empty text reads new
                    // ones.
                    if (ObjectExt.HasValue(pm.C5.Text))
                    {
                        await Ihcc.C(pm, pv);
                    }
                    else
                    {
                        Ihcc.A(pm, pv);
                    }

                    pm.C5.Text = pv.V.Source.ToString();
                };

                //注入JS代码
                Cbcb.A(pv);
                Ettor.A(pm, pv);
                // The first navigation comes last, after the script is registered and Ettor.A has
                // run.
                pv.V.Source = pm.B;
            };

            // A new document loses the border, so it is applied again after each successful
            // navigation.
            pv.V.NavigationCompleted += async delegate (object s, CoreWebView2NavigationCompletedEventArgs e) {
                if (e.IsSuccess)
                    await Cbcb.B(pv);
            };


            //导航开始事件
            pv.V.NavigationStarting += delegate (object s, CoreWebView2NavigationStartingEventArgs e)
            {

                // When C2 is false, this shows a message for 8000 ms and moves focus. The
                // navigation is not cancelled here.
                if (!pm.H.C2)
                {
                    Ilvn.Message(pm, Oelaf.Ry, 8000);
                    pm.B1.Focus();
                    return;
                }
                string msg;
                int en;
                // Llpm.A is consulted only for addresses Cpe.IsNonHttp does not accept.
                if (!Cpe.IsNonHttp(e.Uri))
                    if (!Llpm.A(pm, e.Uri, out msg, out en, true))
                        Ilvn.Message(pm, Sjbr.I);
            };

            // Each WebView2 is disposed before its tab goes. Then pv falls back to the first page
            // and view, pm.Tp and pm.Wv.
            pm.Tc.ClosePage = (cs) =>
            {
                // Tab 关闭之前，先 Dispose WebView2
                foreach (var v in cs)
                {
                    if (v is WebView2 v1)
                    {
                        v1.Dispose();
                    }
                }

                pv.P = pm.Tp;
                pv.V = pm.Wv;
            };

            // Tabs are matched by Name. If names repeat, or a tab holds several WebView2 controls,
            // the last match wins.
            pm.Tc.Selected += delegate (object s, TabControlEventArgs e)
            {
                var tp = pm.Tc.SelectedTab;
                foreach (TabPage t in pm.Tc.TabPages)
                {
                    if (t.Name == tp.Name)
                    {
                        pv.P = t;
                        foreach (var v in t.Controls)
                        {
                            if (v is WebView2 v1)
                            {
                                pv.V = v1;
                            }
                        }
                    }
                }
            };
        }
    }
}
