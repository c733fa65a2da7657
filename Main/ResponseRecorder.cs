namespace Main
{
    using RestSharp;
    using System;
    using Tool.Common;
    using Tool.Models;
    using Tool.Handler;
    using System.IO;
    using System.Linq;
    using System.Windows;
    using System.Threading;
    using System.Collections.Generic;
    using ValmeRel;
    using ValmeRel.Urls;
    using System.Threading.Tasks;
    using ValmeRel.Https;
    using DwrRestSharp;
    using System.Windows.Forms;
    using ValmeRel.ManageBases;
    using Microsoft.Web.WebView2.Core;

    internal class ResponseRecorder
    {
        /// <summary>
        /// The response is already in hand, so there is no browser response view and FillResponse gets null
        /// for it.
        /// </summary>
        internal static void Record(BrowserContext pm, BrowserView pv, String dr, CoreWebView2WebResourceRequest req, RestResponse restRes)
        {
            if (!ResponseRecorder.TryCreate(dr, req, out Boolean ip, out String plo, out RecordedResponse pr))
            {
                return;
            }
            ResponseRecorder.FillResponse(req, null, pr, restRes);
            ResponseRecorder.Store(pm, pv, req, pr);
        }

        internal static async Task Record(BrowserContext pm, BrowserView pv, String dr, CoreWebView2WebResourceRequest req, Func<CoreWebView2WebResourceResponseView> func)
        {
            if (!ResponseRecorder.TryCreate(dr, req, out Boolean ip, out String plo, out RecordedResponse pr))
            {
                return;
            }
            if (!await ResponseRecorder.TryReadBody(req, func, ip, plo, pr))
            {
                return;
            }
            ResponseRecorder.Store(pm, pv, req, pr);
        }


        private static Boolean TryCreate(String dr, CoreWebView2WebResourceRequest req, out Boolean ip, out String plo, out RecordedResponse pr)
        {
            ip = false;
            plo = null;
            pr = null;
            String[] ds = RecordedFields.Names();
            // Nothing is recorded when RecordedFields.Names() gives null or fewer than 15 entries.
            if (ds is null || ds.Length < 15)
            {
                return false;
            }

            ip = req.Method.IsEquals(HttpPost.Method);
            Boolean isGet = req.Method.IsEquals(HttpGet.Method);
            // Only the two compared methods pass; ip marks the one recorded with a form payload.
            if (!ip && !isGet)
            {
                return false;
            }

            plo = RequestReplay.ReadPayload(req, ip);
            pr = new RecordedResponse()
            {
                Folder = dr,
                Payload = plo,
                RequestUrl = req.Uri,
                KeyKind = ip ? RequestKeyKind.UrlWithFormPayload : RequestKeyKind.UrlWithQuery
            };
            return true;
        }

        private static async Task<Boolean> TryReadBody(CoreWebView2WebResourceRequest req, Func<CoreWebView2WebResourceResponseView> func, Boolean ip, String plo, RecordedResponse pr)
        {
            CoreWebView2WebResourceResponseView res = func.Invoke();
            // A request with a RangeHeader.Name header is always fetched again with b set. Otherwise the
            // browser body is used when it or sfd is present, with a fetch that has b cleared as
            // the fallback. A null result from RequestReplay.Send stops recording.
            if (RecordingHeaders.HasRange(req))
            {
                if (!await Refetch(req, res, pr, ip, plo, true))
                {
                    return false;
                }
            }
            else
            {
                Byte[] bts = await ReadBody(res);
                String sfd = RedirectLocation.Get(res);
                // A null body still passes when sfd has a value; the record then carries no bytes.
                if (bts != null || sfd.HasValue())
                {
                    RecordingHeaders.ReadContentHeaders(req, res, out String ct, out String cd);
                    ResponseRecorder.FillResponse(req, ref pr, bts, ct, cd, res.StatusCode, sfd, 1);
                }
                else if (!await Refetch(req, res, pr, ip, plo, false))
                {
                    return false;
                }
            }
            return true;
        }

        private static void Store(BrowserContext pm, BrowserView pv, CoreWebView2WebResourceRequest req, RecordedResponse pr)
        {
            var heads = req.Headers.Select(p => new RequestHeader()
            {
                name = p.Key,
                value = p.Value
            }).ToList();
            ValmeRel.FileTypeEnum rft = FetchDest.FileTypeOf(heads);
            // sfd is the SecFetchDestHeader.Name request header, or empty when it is absent. K.C gets the request
            // URI even when nothing was stored.
            String sfd = heads.Find(p => p.name.IsEquals(SecFetchDestHeader.Name))?.value ?? String.Empty;
            ResponseRecorder.SaveRecord(pm, pv, pr, rft, sfd);
            pm.Recording.ShowUrl(req.Uri);
        }

        private static async Task<Boolean> Refetch(CoreWebView2WebResourceRequest req, CoreWebView2WebResourceResponseView res, RecordedResponse pr, Boolean ip, String plo, Boolean b)
        {
            RestResponse res2 = await RequestReplay.Send(req, ip, plo, b);
            if (res2 == null)
            {
                return false;
            }
            FillResponse(req, res, pr, res2);
            return true;
        }

        private static void FillResponse(CoreWebView2WebResourceRequest req, CoreWebView2WebResourceResponseView res, RecordedResponse pr, RestResponse res2)
        {
            // Headers from the RestSharp response win; browser-side values fill only the blank
            // ones. res is null on the synchronous path.
            RecordingHeaders.ReadContentHeaders(res2, out String ct, out String cd);
            RecordingHeaders.ReadContentHeaders(req, res, out String viewContentType, out String viewDisposition);
            if (ct.IsWhiteSpace() && viewContentType.HasValue())
            {
                ct = viewContentType;
            }
            if (cd.IsWhiteSpace() && viewDisposition.HasValue())
            {
                cd = viewDisposition;
            }
            Byte[] bts = res2.RawBytes;
            Int32 sc = (Int32)res2.StatusCode;
            String ur = res2.ResponseUri?.ToString();
            FillResponse(req, ref pr, bts, ct, cd, sc, ur, 2);
        }

        /// <summary>
        /// J records where the body came from: 1 when it was read from the browser, 2 when it was
        /// fetched again through RestSharp. On the browser path the value passed as ur is sfd.
        /// </summary>
        private static void FillResponse(CoreWebView2WebResourceRequest req, ref RecordedResponse pr, Byte[] bts, String ct, String cd, Int32 sc, String ur, Int32 ty)
        {
            pr.Body = bts;
            pr.ContentType = ct;
            pr.ContentDisposition = cd;
            pr.StatusCode = sc;
            pr.FinalUrl = FinalAddress.Resolve(req.Uri, ur);
            pr.BodySource = ty;
        }

        private static async Task<Byte[]> ReadBody(CoreWebView2WebResourceResponseView res)
        {
            if (res is null)
            {
                return null;
            }

            try
            {
                using Stream ss = await res.GetContentAsync();
                if (ss != null && ss.CanRead)
                {
                    // The buffer is sized from ss.Length and filled in a loop because ReadAsync
                    // may return fewer bytes than asked. If the stream ends early the tail stays
                    // zero. An empty body, an unreadable stream or any exception gives null.
                    Byte[] bts = new Byte[ss.Length];
                    Int32 read = 0;
                    while (read < bts.Length)
                    {
                        Int32 n = await ss.ReadAsync(bts, read, bts.Length - read);
                        if (n <= 0)
                        {
                            break;
                        }
                        read += n;
                    }
                    if (bts.Length > 0)
                    {
                        return bts;
                    }
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static void SaveRecord(BrowserContext pm, BrowserView pv, RecordedResponse pr, ValmeRel.FileTypeEnum rft, String sfd)
        {
            // Source is read again after ResponseRecordBuilder.Build, and that later value is compared. The tag flag
            // follows FileType == 1 only when the record matches the current page URL, or its
            // UrlDc matches UrlUnescape.Unescape of it.
            String url = pv.WebView.Source.ToString();
            Eset db = ResponseRecordBuilder.Build(pr, url, rft, out String ext, sfd);
            String currentUrl = pv.WebView.Source.ToString();
            if (currentUrl == db.Url)
            {
                pv.WebView.TagSet((p) =>
                {
                    p.IsHtmlPage = db.FileType == (Int32)ValmeRel.FileTypeEnum.Html;
                });
            }
            else if (db.UrlDc != null && db.UrlDc.IsEquals(UrlUnescape.Unescape(currentUrl)))
            {
                pv.WebView.TagSet((p) =>
                {
                    p.IsHtmlPage = db.FileType == (Int32)ValmeRel.FileTypeEnum.Html;
                });
            }
            // UseRequest keeps J in the store. Count and status refresh only when StoreFile stored the
            // record. A record without bytes is written as an empty file.
            db.UseRequest = pr.BodySource;
            if (ResponseRecorder.StoreFile(pm, pr.Folder, ext, pr.Body ?? new Byte[0], db, false))
            {
                ResponseStore.ShowCount(pm, db.Url);
            }
        }

        /// <summary>
        /// Returns false without writing when the status is 500 or above, or when RecordedResponseMatch.Exists finds a
        /// matching record. The path depends only on dr and FileMd5Len, so an existing file is kept
        /// as is while the record is still added. True only when the file exists and ResponseStore.Add
        /// inserted the record.
        /// </summary>
        internal static Boolean StoreFile(BrowserContext pm, String dr, String content, Byte[] bts, Eset item, Boolean hi)
        {
            if (item.StatusCode >= 500)
            {
                return false;
            }
            if (RecordedResponseMatch.Exists(pm, item))
            {
                return false;
            }
            String filePath = String.Format(SavedFilePath.Format, dr, item.FileMd5Len);
            if (!File.Exists(filePath))
            {
                if (hi)
                {
                    File.WriteAllBytes(filePath.CreateDirByFilePath(), bts);
                }
                else
                {
                    // BomCleaner.Clean rewrites the bytes only when SecFetchDest is set and FileTypeReq is
                    // 100 or equal to FileType; every other case writes bts unchanged.
                    if (item.FileTypeReq != (Int32)ValmeRel.FileTypeEnum.Other && item.FileTypeReq != item.FileType)
                    {
                        File.WriteAllBytes(filePath.CreateDirByFilePath(), bts);
                    }
                    else if (item.SecFetchDest)
                    {
                        Byte[] cleaned = BomCleaner.Clean(item, bts);
                        File.WriteAllBytes(filePath.CreateDirByFilePath(), cleaned);
                    }
                    else
                    {
                        File.WriteAllBytes(filePath.CreateDirByFilePath(), bts);
                    }
                }
            }
            return File.Exists(filePath) && ResponseStore.Add(pm, item);
        }
    }

    internal class RecordedResponseMatch
    {
        /// <summary>
        /// 匹配网址
        /// </summary>
        /// <param name="pm"></param>
        /// <param name="md"></param>
        /// <returns></returns>
        internal static bool Exists(BrowserContext pm, Eset md)
        {
            // D1 rules out most cases without a database query. A match needs equal Url, Query,
            // Payload and FileMd5Len; a candidate whose UrlDc equals UrlUnescape.Unescape(md.Url) never counts.
            if (!pm.RecordedHashes.Contains(md.MethodUrlQueryPayloadMd5))
            {
                return false;
            }
            var candidates = pm.ResponseStore.GetList(p => p.MethodUrlQueryPayloadMd5 == md.MethodUrlQueryPayloadMd5);
            Boolean b = false;
            foreach (var item in candidates)
            {
                if (item.Url.NotEquals(md.Url))
                {
                    continue;
                }
                if (item.UrlDc != null && item.UrlDc.IsEquals(UrlUnescape.Unescape(md.Url)))
                {
                    continue;
                }
                if (item.Query.NotEquals(md.Query))
                {
                    continue;
                }
                if (item.Payload.NotEquals(md.Payload))
                {
                    continue;
                }
                if (item.FileMd5Len.NotEquals(md.FileMd5Len))
                {
                    continue;
                }
                b = true;
                break;
            }
            return b;
        }
    }

    internal class RedirectLocation
    {
        internal static String Get(CoreWebView2WebResourceResponseView res)
        {
            String rt = String.Empty;
            // Empty unless the status is in RedirectStatuses.Get() and headers exist; the last LocationHeader.Name header
            // wins.
            if (!RedirectStatuses.Get().Contains(res.StatusCode))
            {
                return rt;
            }
            if (!res.Headers.HasRow())
            {
                return rt;
            }
            foreach (var item in res.Headers)
            {
                if (item.Key.IsEquals(LocationHeader.Name))
                {
                    rt = item.Value;
                }
            }
            return rt;
        }
    }

    internal class RecordingHeaders
    {
        internal static void ReadContentHeaders(RestResponse res2, out String ct, out String cd)
        {
            ct = string.Empty;
            cd = string.Empty;
            if (res2.Headers == null)
            {
                return;
            }
            // Both outputs start empty, and a later header of the same name overwrites an earlier
            // one.
            foreach (HeaderParameter header in res2.Headers.Concat(res2.ContentHeaders ?? Enumerable.Empty<HeaderParameter>()))
            {
                if (header.Name.IsEquals(Vex.ContentTypeHeader))
                {
                    ct = header.Value?.Trim();
                }
                else if (header.Name.IsEquals(Vex.ContentDispositionHeader))
                {
                    cd = header.Value?.Trim();
                }
            }
        }

        /// <summary>
        /// Reading res.Headers can throw, so it is probed first. On failure both outputs are null
        /// rather than empty, which callers treat as blank.
        /// </summary>
        internal static void ReadContentHeaders(CoreWebView2WebResourceRequest req, CoreWebView2WebResourceResponseView res, out String ct, out String cd)
        {
            try
            {
                _ = res?.Headers;
            }
            catch (Exception)
            {
                ct = cd = null;
                return;
            }

            ct = string.Empty;
            cd = string.Empty;
            if (res?.Headers != null)
            {
                foreach (KeyValuePair<string, string> header in res.Headers)
                {
                    if (header.Key.IsEquals(Vex.ContentTypeHeader))
                    {
                        ct = header.Value?.Trim();
                    }
                    else if (header.Key.IsEquals(Vex.ContentDispositionHeader))
                    {
                        cd = header.Value?.Trim();
                    }
                }
            }

            // With no content type from the response, request headers are scanned only up to the
            // first Vex.ContentTypeHeader or SecFetchDestHeader.Name header. An Os value alone is mapped through FetchDestContentType.Get.
            if (ct.IsWhiteSpace())
            {
                if (req?.Headers != null)
                {
                    String fetchDest = string.Empty;
                    foreach (KeyValuePair<string, string> header in req.Headers)
                    {
                        if (header.Key.IsEquals(Vex.ContentTypeHeader))
                        {
                            ct = header.Value?.Trim();
                            break;
                        }
                        else if (header.Key.IsEquals(SecFetchDestHeader.Name))
                        {
                            fetchDest = header.Value?.Trim();
                            break;
                        }
                    }
                    if (ct.IsWhiteSpace() && fetchDest.HasValue())
                    {
                        ct = FetchDestContentType.Get(fetchDest);
                    }
                }
            }
        }

        internal static void SplitQueryPayload(RecordedResponse pr, String rawPayload, out String pl, out String qy)
        {
            pl = String.Empty;
            qy = UrlQuery.Of(pr.RequestUrl);
            if (pr.KeyKind == RequestKeyKind.UrlWithFormPayload)
            {
                qy = qy.SortPostQuery();
                pl = rawPayload.SortPayload();
            }
            else
            {
                qy = qy.SortQuery();
            }
        }

        internal static Boolean HasRange(CoreWebView2WebResourceRequest req)
        {
            return req.Headers.Count(header => header.Key.IsEquals(RangeHeader.Name)) > 0;
        }
    }

    internal class HostRecorder
    {
        internal static void Load(BrowserContext pm)
        {
            pm.HostStore = new HostDb(Gv.Dr);
            pm.RecordedHosts = LoadHosts(pm);
        }

        private static System.Collections.Generic.HashSet<String> LoadHosts(BrowserContext pm)
        {
            return pm.HostStore.GetList().Select(p => p.B).ToHashSetNew();
        }

        /// <summary>
        /// 保存对象请求记录
        /// </summary>
        internal static void Add(BrowserContext pm, Uri uri)
        {
            lock (pm.RecordedHosts)
            {
                AddCore(pm, uri);
            }
        }

        /// <summary>
        /// 保存对象请求记录
        /// </summary>
        private static void AddCore(BrowserContext pm, Uri uri)
        {
            String t = uri?.Host;
            if (t.IsWhiteSpace())
            {
                return;
            }
            // Empty hosts are skipped. The lock in Add makes the check and insert one step, and RecordedHosts
            // gains the host only after the insert succeeds, so a failed insert is tried again
            // next time.
            if (pm.RecordedHosts.Contains(t))
            {
                return;
            }
            Jzr tm = new Jzr() { B = t };
            if (pm.HostStore.Add(tm))
            {
                pm.RecordedHosts.Add(tm.B);
            }
        }
    }

    internal class ResponseStore
    {
        internal static void Load(BrowserContext pm)
        {
            pm.ResponseStore = new RecordedResponseDb(Gv.Dr);
            var db1 = pm.ResponseStore;
            System.Collections.Generic.List<Eset> lis = db1.GetList();
            pm.RecordedHashes = lis.Select(p => p.MethodUrlQueryPayloadMd5).ToHashSetNew();
            db1.SetIndex(p => p.MethodUrlQueryPayloadMd5);
            // String.Empty rather than null, so K.C is called along with the count update.
            ResponseStore.ShowCount(pm, String.Empty);
        }

        internal static void ShowCount(BrowserContext pm, String a)
        {
            pm.Recording.ShowCount(pm.RecordedHashes.Count);
            if (a != null)
            {
                pm.Recording.ShowUrl(a);
            }
        }

        /// <summary>
        /// 保存对象请求记录
        /// </summary>
        internal static Boolean Add(BrowserContext pm, Eset md)
        {
            // The hash enters D1 only when the insert succeeds, and both happen under the same
            // lock.
            lock (pm.RecordedHashes)
            {
                if (pm.ResponseStore.Add(md))
                {
                    pm.RecordedHashes.Add(md.MethodUrlQueryPayloadMd5);
                    return true;
                }
                return false;
            }
        }
    }

    internal class BomCleaner
    {
        /// <summary>
        /// 需要处理BOM前缀的类型
        /// </summary>
        private static System.Collections.Generic.HashSet<Int32> BomTypes { get; set; }

        internal static void Init()
        {
            if (BomCleaner.BomTypes != null)
            {
                return;
            }
            BomCleaner.BomTypes = new System.Collections.Generic.HashSet<Int32>()
            {
                (Int32)ValmeRel.FileTypeEnum.Html, (Int32)ValmeRel.FileTypeEnum.Js,
                (Int32)ValmeRel.FileTypeEnum.Json,
                (Int32)ValmeRel.FileTypeEnum.Svg,
                (Int32)ValmeRel.FileTypeEnum.Txt,
                (Int32)ValmeRel.FileTypeEnum.Xml
            };
        }

        internal static Byte[] Clean(Eset m, Byte[] bts)
        {
            if (BomCleaner.BomTypes.Contains(m.FileType))
            {
                return StripBom(m, bts);
            }
            if (m.FileType == (Int32)ValmeRel.FileTypeEnum.Css)
            {
                return StripBomAndCharset(m, bts);
            }
            return bts;
        }

        private static Byte[] StripBom(Eset m, Byte[] bts)
        {
            if (!bts.RemoveUtf8Bom(out Byte[] bts2))
            {
                return bts;
            }
            return bts2;
        }

        private static Byte[] StripBomAndCharset(Eset m, Byte[] bts)
        {
            Byte[] content = bts.RemoveUtf8Bom(out Byte[] bts2) ? bts2 : bts;
            String text = System.Text.Encoding.UTF8.GetString(content).DeleteCssSheetCharset();
            return System.Text.Encoding.UTF8.GetBytes(text);
        }
    }

    internal class FileTypeDetector
    {
        /// <summary>
        /// 处理文本长类型
        /// </summary>
        /// <param name="m"></param>
        /// <param name="bt"></param>
        /// <param name="content"></param>
        internal static void Detect(ref Eset m, Byte[] bt, String content)
        {
            String fileName = m.ContentDisposition;
            Func<String> getFileName = () =>
            {
                if (!HttpFileTypeUtility.GetFileNameByContentDisposition(fileName, out String res))
                {
                    return null;
                }
                return res;
            };
            FileTypeModel ft = HttpFileTypeUtility.GetFileType(m.Url, m.ContentType, content, getFileName, true);
            if (ft != null)
            {
                m.FileType = (Int32)ft.FileType;
                m.Ext = ft.Ext ?? String.Empty;
                m.IsTxt = TextFileTypes.IsText(m.FileType);
            }
            else
            {
                m.FileType = (Int32)ValmeRel.FileTypeEnum.Other;
                m.Ext = String.Empty;
                m.IsTxt = false;
            }
            // The extension falls back to the URL's own, then to DefaultSaveExt.Value.
            if (m.Ext.IsWhiteSpace())
            {
                m.Ext = m.Url.GetUrlExtension();
            }
            if (m.Ext.IsWhiteSpace())
            {
                m.Ext = DefaultSaveExt.Value;
            }
        }
    }

    internal class FetchDestContentType
    {
        /// <summary>
        /// 扩展类型适用的类
        /// </summary>
        private static Dictionary<String, String> Map
        {
            get;
            set;
        }

        internal static String Get(String sfd)
        {
            if (FetchDestContentType.Map is null)
            {
                Dictionary<String, String> d0 = new Dictionary<String, String>(UrlComparers.DictSc)
                {
                    { DestDocument.Value, HtmlContentType.Value },
                    { DestIframe.Value, HtmlContentType.Value },
                    { DestFrame.Value, HtmlContentType.Value },
                    { DestScript.Value, JsContentType.Value },
                    { DestWorker.Value, JsContentType.Value },
                    { DestStyle.Value, CssContentType.Value },
                    { DestImage.Value, ImageContentType.Value },
                    { DestFont.Value, FontContentType.Value },
                    { DestAudio.Value, AudioContentType.Value },
                    { DestVideo.Value, VideoContentType.Value },
                    { DestTrack.Value, TrackContentType.Value },
                    { DestEmbed.Value, BinaryContentType.Value },
                    { DestObject.Value, BinaryContentType.Value },
                    { DestManifest.Value, ManifestContentType.Value },
                    { DestEmpty.Value, DefaultContentType.Value },
                };
                FetchDestContentType.Map = d0;
            }
            // Callers pass only non-blank values; a null key would throw. Unknown keys get DefaultContentType.Value,
            // the same value DestEmpty.Value maps to.
            if (!FetchDestContentType.Map.TryGetValue(sfd, out var contentType))
            {
                return DefaultContentType.Value;
            }
            return contentType;
        }
    }

    internal class StaticExtensions
    {
        /// <summary>
        /// 静态资源使用扩展
        /// </summary>
        private static System.Collections.Generic.HashSet<String> All
        {
            get;
            set;
        }

        internal static System.Collections.Generic.HashSet<String> Get()
        {
            if (StaticExtensions.All != null)
            {
                return StaticExtensions.All;
            }
            StaticExtensions.All = new System.Collections.Generic.HashSet<String>(StringDefaults.Sc)
            {
                StaticCssExt.Value,
                StaticJsExt.Value,
                StaticPngExt.Value,
                StaticJpgExt.Value,
                StaticGifExt.Value,
            };
            return StaticExtensions.All;
        }

        internal static Boolean IsDynamicQueryUrl(String url, RequestKeyKind mth)
        {
            // Only query-style URLs qualify. No extension gives false; true means the extension is
            // outside the set from Get.
            if (mth != RequestKeyKind.UrlWithQuery)
            {
                return false;
            }
            String ext = Obe.UrlFileExtension(url);
            if (ext.IsWhiteSpace())
            {
                return false;
            }
            return !(StaticExtensions.All ?? StaticExtensions.Get()).Contains(ext);
        }
    }

    internal class RecordButtons
    {
        internal static void Init(BrowserContext pm, BrowserView pv)
        {
            RecordingState.Set(pm, pm.Recording.A, true);
            RecordButtons.WireButtons(pm, pv);
        }

        private static void WireButtons(BrowserContext pm, BrowserView pv)
        {
            if (!pv.F)
            {
                return;
            }
            pm.StartRecordButton.Click += (s, e) =>
            {
                // Both buttons are disabled first, then recording starts and every WebView2 in
                // every tab reloads.
                RecordingState.Set(pm, null);
                RecordingState.Set(pm, true);
                foreach (object item in pm.Tabs.TabPages)
                {
                    foreach (object control in (item as TabPage).Controls)
                    {
                        if (control is Microsoft.Web.WebView2.WinForms.WebView2 webView2)
                        {
                            webView2.Reload();
                        }
                    }
                }
            };
            pm.StopRecordButton.Click += (s, e) =>
            {
                RecordingState.Set(pm, false);
            };
            pm.ClearRecordButton.Click += (s, e) =>
            {
                if (pm.Settings.C2)
                {
                    Dialogs.Confirm(pm.Window, StopAndClearConfirm.Value, () =>
                    {
                        BrowserReset.Reset(pm, pv);
                    }, null, false);
                }
                else
                {
                    Dialogs.Confirm(pm.Window, ClearConfirm.Value, () =>
                    {
                        BrowserReset.Reset(pm, pv);
                    }, null, false);
                }
            };
            Dialogs.Tip(pm.ClearRecordButton, ClearRecordTip.Value);
        }
    }

    internal class BrowserReset
    {
        /// <summary>
        /// The order is: stop recording, clear browsing data, delete files, rebuild the stores,
        /// save settings, then restore cookies and the user agent from Settings.
        /// </summary>
        internal static async void Reset(BrowserContext pm, BrowserView pv)
        {
            pm.StatusLabel.Text = ResettingText.Value;
            await Task.Delay(100);
            if (pm.Recording.A)
            {
                // c is false so B4 keeps the text this method sets.
                RecordingState.Set(pm, false, false);
            }
            await ClearBrowsingData(pm, pv);
            pm.StatusLabel.Text = DeletingRecordsText.Value;
            await Task.Delay(100);
            String.Format(RecordFolder.Format, Gv.Dr).DeleteDirectory(false);
            System.IO.Directory.GetFiles(Gv.Dr, RecordDbPattern.Value, SearchOption.TopDirectoryOnly).ToArray().DeleteFiles();
            HostRecorder.Load(pm);
            ResponseStore.Load(pm);
            BrowserSettingsStore.Save(pm);
            CookieAgentApplier.Apply(pm.PrimaryWebView, pm.Settings?.A1, pm.Settings?.A2);
            pm.C.Clear();
            pm.StatusLabel.Text = ResetDoneText.Value;
            BrowserExt.Success(pm, ResetDoneText.Value, 2000);
            pm.StartRecordButton.Focus();
        }

        internal static async Task ClearBrowsingData(BrowserContext pm, BrowserView pv)
        {
            pm.StatusLabel.Text = ClearingDataText.Value;
            await BrowserUrlRules.WaitReady(pv);
            // The clear task is polled once a second so B4 shows the elapsed count, for example 3
            // after three polls. The final await rethrows any failure.
            Task task = pv.WebView.CoreWebView2.Profile.ClearBrowsingDataAsync();
            int i = 0;
            while (true)
            {
                await Task.Delay(1000);
                i++;
                pm.StatusLabel.Text = String.Format(ClearCountdownText.Format, i);
                if (task.IsCompleted)
                {
                    break;
                }
            }
            await task;
        }
    }

    internal class RecordingState
    {
        internal static void Set(BrowserContext pm, Boolean? b, Boolean c = true)
        {
            // Null disables both buttons and leaves Settings.C2, Recording.A and Cancellation untouched. With c false, StatusLabel
            // keeps its text.
            if (b == null)
            {
                pm.StartRecordButton.Enabled = false;
                pm.StopRecordButton.Enabled = false;
                if (c)
                {
                    pm.StatusLabel.Text = SwitchingText.Value;
                }
                return;
            }
            Boolean a = b.Value;
            if (a)
            {
                pm.StartRecordButton.Enabled = false;
                pm.StopRecordButton.Enabled = true;
                if (c)
                {
                    pm.StatusLabel.Text = RecordingText.Value;
                }
            }
            else
            {
                pm.StartRecordButton.Enabled = true;
                pm.StopRecordButton.Enabled = false;
                if (c)
                {
                    pm.StatusLabel.Text = NotRecordingText.Value;
                }
            }
            pm.Settings.C2 = a;
            pm.Recording.A = a;
            // A stop cancels the session; a start gets a fresh token source.
            if (!pm.Recording.A)
            {
                BrowserExt.Cancel(pm);
                return;
            }
            pm.Cancellation = new CancellationTokenSource();
        }
    }

    internal class CookieAgentApplier
    {
        internal static void SetCookies(Microsoft.Web.WebView2.WinForms.WebView2 wv, String cs)
        {
            // CoreWebView2 must be initialized before this runs. All cookies are deleted first, so
            // a blank cs leaves none.
            if (null == wv.CoreWebView2.CookieManager)
            {
                return;
            }
            wv.CoreWebView2.CookieManager.DeleteAllCookies();
            if (cs.IsWhiteSpace())
            {
                return;
            }
            System.Collections.Generic.List<String> strs = cs.Split(new Char[] { CookieSplitChar.Value }, StringDefaults.RemoveEmpty).ToList();
            String name = wv.Source.Host;
            System.DateTime dateTime = System.DateTime.Today.AddMonths(1);
            for (int i = 0; i < strs.Count; i++)
            {
                // An entry splits once, after its name, so a CookieValueChar.Value inside the value stays; one
                // without a name or a value is skipped. Cookies go to the current Source host. The
                // entry at index 2 expires one month from today plus 2 minutes.
                System.Collections.Generic.List<String> strs2 = strs[i].Split(new Char[] { CookieValueChar.Value }, 2, StringDefaults.RemoveEmpty).ToList();
                if (strs2.Count != 2)
                {
                    continue;
                }
                var coc = wv.CoreWebView2.CookieManager.CreateCookie(strs2[0].Trim(), strs2[1].Trim(), name, null);
                coc.Expires = dateTime.AddMinutes(i);
                wv.CoreWebView2.CookieManager.AddOrUpdateCookie(coc);
            }
        }

		internal static void SetUserAgent(Microsoft.Web.WebView2.WinForms.WebView2 wv, String ua)
		{
            // Skipped until CoreWebView2 exists. A blank agent falls back to So.DefaultUserAgent.
            if (wv.CoreWebView2?.Settings is null)
            {
                return;
            }
			if (ua.IsWhiteSpace())
            {
                ua = So.DefaultUserAgent;
            }
			wv.CoreWebView2.Settings.UserAgent = ua;
		}

		internal static void Apply(Microsoft.Web.WebView2.WinForms.WebView2 wv, String ck, String ua)
        {
            SetCookies(wv, ck);
            SetUserAgent(wv, ua);
        }
    }
}
