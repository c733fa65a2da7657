using ValmeRel;
using Microsoft.Web.WebView2.Core;
using RestSharp;
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tool.Common;
using Tool.Handler;
using Tool.Models;

namespace Main
{
    internal class Ettor
    {
        /// <summary>
        /// Loads the H settings, then hooks the request and response events.
        /// </summary>
        internal static void A(Exwg pm, Eedx pv)
        {
            Xxhd.A(pm.H);

            /*setting event*/
            B(pm, pv);
        }

        #region setting

        private static void B(Exwg pm, Eedx pv)
        {
            Skv.A(pm);
            Kpe.A(RunState.C);
            Qzcom.I();
            Opza.A(pm);

            // Folder handed to the saving step.
            var dr = (string.Format(@"{0}\sk\", Gv.Dr)).CreateDir();

            // If Bgyi.A fails, no request or response handlers are attached.
            if (!Bgyi.A())
            {
                return;
            }

            Aypi.A(RunState.C);
            /*生成字典*/
            pv.Uls = (UrlComparers.DictSc == null) ? new ConcurrentDictionary<string, Ptp>() : new ConcurrentDictionary<string, Ptp>(UrlComparers.DictSc);
            
            // Uls starts as a copy of UrlComparers.DictSc, so additions here leave the shared dictionary
            // unchanged.
            pv.V.CoreWebView2.WebResourceRequested += (s, e) =>
            {
                var uri = e.Request?.Uri?.ToUri();
                if (uri == null)
                {
                    return;
                }
                
                // Requests using method Vksg.A are recorded as unanswered. TryAdd keeps the first
                // record for a repeated URL.
                if (e.Request.Method.IsEquals(Vksg.A))
                {
                    var nd = new Ptp
                    {
                        F = Koku.A(pv.V.Source.ToString()),
                        A = false
                    };
                    pv.Uls.TryAdd(e.Request.Uri, nd);
                }

                /*添加统一的请求报文头*/
                e.Request.Headers.SetHeader(Okly.C, Agbu.Ps);
                // The shared header goes on every request before any rule check, including
                // requests rejected later.
                Skv.B(pm, uri);

                /*auto*/
                var irc = false;
                // With irc false, the page URL is checked only for scheme and parse. On that
                // failure the request gets an empty 404 instead of going out.
                if (!B(pm, pv, e.Request, out var err, irc))
                {
                    if (err)
                    {
                        e.Response = pv.V.CoreWebView2.Environment.CreateWebResourceResponse(null, 404, string.Empty, string.Empty);
                    }

                    return;
                }

                #region 替换request

                /*替换请求头*/
                if (pm.H.E2.HasRow())
                {
                    foreach (var va in pm.H.E2)
                    {
                        e.Request.Headers.SetHeader(va.Key, va.Value);
                    }
                }

                #endregion

                #region 替换Request返回值

                // When E1 is on or the browser is not primary, the request is replayed through
                // RestSharp and the browser gets that reply instead. .Result blocks this handler
                // until the reply arrives.
                if (pm.H.E1 || !pv.F)
                {
                    var mm = Mysr.A();
                    // Unless Mysr.A gives at least 15 characters, the request goes out unchanged.
                    if (mm == null || mm.Length < 15)
                    {
                        return;
                    }

                    var eh1 = e.Request.Method.IsEquals(Ljet.Y);
                    var content = Oop.Gp(e.Request, eh1); /*兼容Post请求*/
                    var q = Oop.C(e.Request, true, out var url);
                    var res = eh1 ? q.PostHttpRequestAsync<string>(url, content).Result : q.GetHttpRequestAsync(url).Result;
                    var headers = res.Headers != null ? res.Headers.Concat(res.ContentHeaders ?? Enumerable.Empty<HeaderParameter>()).Select(p => string.Format(Snbta.U7, p.Name, p.Value)).ToStr(Eurk.L) : string.Empty;
                    var body = res.RawBytes != null ? new MemoryStream(res.RawBytes) : new MemoryStream();
                    var statusCode = (int)res.StatusCode;
                    // The reason phrase is the enum name, for example "NotFound" for 404.
                    var reason = res.StatusCode.ToString();
                    e.Response = pv.V.CoreWebView2.Environment.CreateWebResourceResponse(body, statusCode, reason, headers);

                    /*工具插件*/
                    if (!pv.F)
                    {
                        if(Llpm.D(pm.H, uri.Host, irc))
                        {
                            return;
                        }

                        // Saved here, before the handler returns.
                        Wll.A(pm, pv, dr, e.Request, res);
                    }
                }

                #endregion
            };

            #region output downloads

            pv.V.CoreWebView2.WebResourceResponseReceived += async(s, e) =>
            {
                var req = e.Request;
                var uri = req?.Uri?.ToUri();
                if (uri == null)
                {
                    return;
                }
                
                #region output

                // Marks a recorded request as answered.
                if (req.Method.IsEquals(Vksg.A) && pv.Uls.TryGetValue(req.Uri, out var bean))
                {
                    bean.A = true;
                }

                #endregion

                var res = e.Response;
                if (res == null)
                {
                    return;
                }

                if (Kpe.IsUnrecordedStatus(res.StatusCode))
                {
                    return;
                }

                /*是否是autoSearch*/
                var irc = false;
                // irc is true when a header named Fjcx.Gu contains Eycf.H. That turns on the rule
                // checks and the E3 host skip below.
                foreach (var item in res.Headers)
                {
                    if (!item.Key.IsEquals(Fjcx.Gu) || !item.Value.IsContains(Eycf.H))
                    {
                        continue;
                    }

                    irc = true;
                }

                if (!B(pm, pv, e.Request, out var err, irc))
                {
                    return;
                }

                if (Llpm.D(pm.H, uri.Host, irc))
                {
                    return;
                }

                // The response is passed as a getter rather than a value.
                await Wll.A(pm, pv, dr, e.Request, () => e.Response);
            };

            #endregion
        }

        #endregion

        /// <summary>
        /// Returns true only if pm.K.A is on, the request exists, its URL passes Efd and Aypi.ShouldRecord,
        /// and the current page passes the rules. rmf is set only in that last failure case.
        /// </summary>
        private static bool B(Exwg pm, Eedx pv, CoreWebView2WebResourceRequest req, out bool rmf, bool ih)
        {
            rmf = false;

            if (!pm.K.A)
            {
                return false;
            }

            if (req == null)
            {
                return false;
            }


            if (!req.Uri.Efd())
            {
                return false;
            }

            if (!Aypi.ShouldRecord(req.Uri))
            {
                return false;
            }

            // This checks the page shown in the browser, not the request URL. Every subresource of
            // one page therefore gets the same result.
            if (!Llpm.A(pm, pv.V.Source.ToString(), out _, out _, ih))
            {
                rmf = true;
                return false;
            }

            return true;
        }
    }
}
