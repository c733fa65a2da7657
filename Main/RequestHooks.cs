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
    internal class RequestHooks
    {
        /// <summary>
        /// Loads the H settings, then hooks the request and response events.
        /// </summary>
        internal static void Attach(BrowserContext pm, BrowserView pv)
        {
            ActiveBrowserSettings.Set(pm.Settings);

            /*setting event*/
            B(pm, pv);
        }

        #region setting

        private static void B(BrowserContext pm, BrowserView pv)
        {
            HostRecorder.Load(pm);
            Kpe.A(RunState.C);
            BomCleaner.Init();
            ResponseStore.Load(pm);

            // Folder handed to the saving step.
            var dr = (string.Format(@"{0}\sk\", Gv.Dr)).CreateDir();

            // If DataFolder.Exists fails, no request or response handlers are attached.
            if (!DataFolder.Exists())
            {
                return;
            }

            Aypi.A(RunState.C);
            /*生成字典*/
            pv.SeenGetRequests = (UrlComparers.DictSc == null) ? new ConcurrentDictionary<string, SeenRequest>() : new ConcurrentDictionary<string, SeenRequest>(UrlComparers.DictSc);
            
            // SeenGetRequests starts as a copy of UrlComparers.DictSc, so additions here leave the shared dictionary
            // unchanged.
            pv.WebView.CoreWebView2.WebResourceRequested += (s, e) =>
            {
                var uri = e.Request?.Uri?.ToUri();
                if (uri == null)
                {
                    return;
                }
                
                // Requests using method HttpGet.Method are recorded as unanswered. TryAdd keeps the first
                // record for a repeated URL.
                if (e.Request.Method.IsEquals(HttpGet.Method))
                {
                    var nd = new SeenRequest
                    {
                        Page = PageKey.Of(pv.WebView.Source.ToString()),
                        Answered = false
                    };
                    pv.SeenGetRequests.TryAdd(e.Request.Uri, nd);
                }

                /*添加统一的请求报文头*/
                e.Request.Headers.SetHeader(DntHeader.Name, DntValue.Value);
                // The shared header goes on every request before any rule check, including
                // requests rejected later.
                HostRecorder.Add(pm, uri);

                /*auto*/
                var irc = false;
                // With irc false, the page URL is checked only for scheme and parse. On that
                // failure the request gets an empty 404 instead of going out.
                if (!B(pm, pv, e.Request, out var err, irc))
                {
                    if (err)
                    {
                        e.Response = pv.WebView.CoreWebView2.Environment.CreateWebResourceResponse(null, 404, string.Empty, string.Empty);
                    }

                    return;
                }

                #region 替换request

                /*替换请求头*/
                if (pm.Settings.E2.HasRow())
                {
                    foreach (var va in pm.Settings.E2)
                    {
                        e.Request.Headers.SetHeader(va.Key, va.Value);
                    }
                }

                #endregion

                #region 替换Request返回值

                // When E1 is on or the browser is not primary, the request is replayed through
                // RestSharp and the browser gets that reply instead. .Result blocks this handler
                // until the reply arrives.
                if (pm.Settings.E1 || !pv.F)
                {
                    var mm = RecordedFields.Names();
                    // Unless RecordedFields.Names gives at least 15 characters, the request goes out unchanged.
                    if (mm == null || mm.Length < 15)
                    {
                        return;
                    }

                    var isPost = e.Request.Method.IsEquals(HttpPost.Method);
                    var content = RequestReplay.ReadPayload(e.Request, isPost); /*兼容Post请求*/
                    var q = RequestReplay.CreateClient(e.Request, true, out var url);
                    var res = isPost ? q.PostHttpRequestAsync<string>(url, content).Result : q.GetHttpRequestAsync(url).Result;
                    var headers = res.Headers != null ? res.Headers.Concat(res.ContentHeaders ?? Enumerable.Empty<HeaderParameter>()).Select(p => string.Format(HeaderLineFormat.Format, p.Name, p.Value)).ToStr(HeaderLineBreak.Value) : string.Empty;
                    var body = res.RawBytes != null ? new MemoryStream(res.RawBytes) : new MemoryStream();
                    var statusCode = (int)res.StatusCode;
                    // The reason phrase is the enum name, for example "NotFound" for 404.
                    var reason = res.StatusCode.ToString();
                    e.Response = pv.WebView.CoreWebView2.Environment.CreateWebResourceResponse(body, statusCode, reason, headers);

                    /*工具插件*/
                    if (!pv.F)
                    {
                        if(BrowserUrlRules.IsSkippedHost(pm.Settings, uri.Host, irc))
                        {
                            return;
                        }

                        // Saved here, before the handler returns.
                        ResponseRecorder.Record(pm, pv, dr, e.Request, res);
                    }
                }

                #endregion
            };

            #region output downloads

            pv.WebView.CoreWebView2.WebResourceResponseReceived += async(s, e) =>
            {
                var req = e.Request;
                var uri = req?.Uri?.ToUri();
                if (uri == null)
                {
                    return;
                }
                
                #region output

                // Marks a recorded request as answered.
                if (req.Method.IsEquals(HttpGet.Method) && pv.SeenGetRequests.TryGetValue(req.Uri, out var bean))
                {
                    bean.Answered = true;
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
                // irc is true when a header named AutoSearchHeader.Name contains AutoSearchMark.Value. That turns on the rule
                // checks and the E3 host skip below.
                foreach (var item in res.Headers)
                {
                    if (!item.Key.IsEquals(AutoSearchHeader.Name) || !item.Value.IsContains(AutoSearchMark.Value))
                    {
                        continue;
                    }

                    irc = true;
                }

                if (!B(pm, pv, e.Request, out var err, irc))
                {
                    return;
                }

                if (BrowserUrlRules.IsSkippedHost(pm.Settings, uri.Host, irc))
                {
                    return;
                }

                // The response is passed as a getter rather than a value.
                await ResponseRecorder.Record(pm, pv, dr, e.Request, () => e.Response);
            };

            #endregion
        }

        #endregion

        /// <summary>
        /// Returns true only if pm.Recording.A is on, the request exists, its URL passes IsAbsoluteHttpUrl and Aypi.ShouldRecord,
        /// and the current page passes the rules. rmf is set only in that last failure case.
        /// </summary>
        private static bool B(BrowserContext pm, BrowserView pv, CoreWebView2WebResourceRequest req, out bool rmf, bool ih)
        {
            rmf = false;

            if (!pm.Recording.A)
            {
                return false;
            }

            if (req == null)
            {
                return false;
            }


            if (!req.Uri.IsAbsoluteHttpUrl())
            {
                return false;
            }

            if (!Aypi.ShouldRecord(req.Uri))
            {
                return false;
            }

            // This checks the page shown in the browser, not the request URL. Every subresource of
            // one page therefore gets the same result.
            if (!BrowserUrlRules.CheckUrl(pm, pv.WebView.Source.ToString(), out _, out _, ih))
            {
                rmf = true;
                return false;
            }

            return true;
        }
    }
}
