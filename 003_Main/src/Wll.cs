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

    internal class Wll
    {
        /// <summary>
        /// The response is already in hand, so there is no browser response view and F1 gets null
        /// for it.
        /// </summary>
        internal static void A(Exwg pm, Eedx pv, String dr, CoreWebView2WebResourceRequest req, RestResponse restRes)
        {
            if (!Wll.A1(dr, req, out Boolean ip, out String plo, out Quzai pr))
            {
                return;
            }
            Wll.F1(req, null, pr, restRes);
            Wll.A3(pm, pv, req, pr);
        }

        internal static async Task A(Exwg pm, Eedx pv, String dr, CoreWebView2WebResourceRequest req, Func<CoreWebView2WebResourceResponseView> func)
        {
            if (!Wll.A1(dr, req, out Boolean ip, out String plo, out Quzai pr))
            {
                return;
            }
            if (!await Wll.A2(req, func, ip, plo, pr))
            {
                return;
            }
            Wll.A3(pm, pv, req, pr);
        }


        private static Boolean A1(String dr, CoreWebView2WebResourceRequest req, out Boolean ip, out String plo, out Quzai pr)
        {
            ip = false;
            plo = null;
            pr = null;
            String[] ds = Mysr.A();
            // Nothing is recorded when Mysr.A() gives null or fewer than 15 entries.
            if (ds is null || ds.Length < 15)
            {
                return false;
            }

            ip = req.Method.IsEquals(Ljet.Y);
            Boolean isGet = req.Method.IsEquals(Vksg.A);
            // Only the two compared methods pass; ip marks the one recorded with a form payload.
            if (!ip && !isGet)
            {
                return false;
            }

            plo = Oop.Gp(req, ip);
            pr = new Quzai()
            {
                E = dr,
                F = plo,
                H = req.Uri,
                I = ip ? Mth.UrlWithFormPayload : Mth.UrlWithQuery
            };
            return true;
        }

        private static async Task<Boolean> A2(CoreWebView2WebResourceRequest req, Func<CoreWebView2WebResourceResponseView> func, Boolean ip, String plo, Quzai pr)
        {
            CoreWebView2WebResourceResponseView res = func.Invoke();
            // A request with a Uams.O header is always fetched again with b set. Otherwise the
            // browser body is used when it or sfd is present, with a fetch that has b cleared as
            // the fallback. A null result from Oop.B stops recording.
            if (Hxtpv.P(req))
            {
                if (!await F(req, res, pr, ip, plo, true))
                {
                    return false;
                }
            }
            else
            {
                Byte[] bts = await E(res);
                String sfd = Gmzp.A(res);
                // A null body still passes when sfd has a value; the record then carries no bytes.
                if (bts != null || sfd.HasValue())
                {
                    Hxtpv.Ch(req, res, out String ct, out String cd);
                    Wll.F1(req, ref pr, bts, ct, cd, res.StatusCode, sfd, 1);
                }
                else if (!await F(req, res, pr, ip, plo, false))
                {
                    return false;
                }
            }
            return true;
        }

        private static void A3(Exwg pm, Eedx pv, CoreWebView2WebResourceRequest req, Quzai pr)
        {
            var heads = req.Headers.Select(p => new Avec()
            {
                name = p.Key,
                value = p.Value
            }).ToList();
            ValmeRel.FileTypeEnum rft = Fkw.Ghd(heads);
            // sfd is the Ofngb.Os request header, or empty when it is absent. K.C gets the request
            // URI even when nothing was stored.
            String sfd = heads.Find(p => p.name.IsEquals(Ofngb.Os))?.value ?? String.Empty;
            Wll.C(pm, pv, pr, rft, sfd);
            pm.K.C(req.Uri);
        }

        private static async Task<Boolean> F(CoreWebView2WebResourceRequest req, CoreWebView2WebResourceResponseView res, Quzai pr, Boolean ip, String plo, Boolean b)
        {
            RestResponse res2 = await Oop.B(req, ip, plo, b);
            if (res2 == null)
            {
                return false;
            }
            F1(req, res, pr, res2);
            return true;
        }

        private static void F1(CoreWebView2WebResourceRequest req, CoreWebView2WebResourceResponseView res, Quzai pr, RestResponse res2)
        {
            // Headers from the RestSharp response win; browser-side values fill only the blank
            // ones. res is null on the synchronous path.
            Hxtpv.Ch(res2, out String ct, out String cd);
            Hxtpv.Ch(req, res, out String ct2, out String cd2);
            if (ct.IsWhiteSpace() && ct2.HasValue())
            {
                ct = ct2;
            }
            if (cd.IsWhiteSpace() && cd2.HasValue())
            {
                cd = cd2;
            }
            Byte[] bts = res2.RawBytes;
            Int32 sc = (Int32)res2.StatusCode;
            String ur = res2.ResponseUri?.ToString();
            F1(req, ref pr, bts, ct, cd, sc, ur, 2);
        }

        /// <summary>
        /// J records where the body came from: 1 when it was read from the browser, 2 when it was
        /// fetched again through RestSharp. On the browser path the value passed as ur is sfd.
        /// </summary>
        private static void F1(CoreWebView2WebResourceRequest req, ref Quzai pr, Byte[] bts, String ct, String cd, Int32 sc, String ur, Int32 ty)
        {
            pr.A = bts;
            pr.B = ct;
            pr.C = cd;
            pr.D = sc;
            pr.G = Mwkm.Tu(req.Uri, ur);
            pr.J = ty;
        }

        private static async Task<Byte[]> E(CoreWebView2WebResourceResponseView res)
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

        private static void C(Exwg pm, Eedx pv, Quzai pr, ValmeRel.FileTypeEnum rft, String sfd)
        {
            // Source is read again after Vdaj.B, and that later value is compared. The tag flag
            // follows FileType == 1 only when the record matches the current page URL, or its
            // UrlDc matches Fzgx.A of it.
            String url = pv.V.Source.ToString();
            Eset db = Vdaj.B(pr, url, rft, out String ext, sfd);
            String url2 = pv.V.Source.ToString();
            if (url2 == db.Url)
            {
                pv.V.TagSet((p) =>
                {
                    p.B = db.FileType == (Int32)ValmeRel.FileTypeEnum.Html;
                });
            }
            else if (db.UrlDc != null && db.UrlDc.IsEquals(Fzgx.A(url2)))
            {
                pv.V.TagSet((p) =>
                {
                    p.B = db.FileType == (Int32)ValmeRel.FileTypeEnum.Html;
                });
            }
            // UseRequest keeps J in the store. Count and status refresh only when D stored the
            // record. A record without bytes is written as an empty file.
            db.UseRequest = pr.J;
            if (Wll.D(pm, pr.E, ext, pr.A ?? new Byte[0], db, false))
            {
                Opza.Sv(pm, db.Url);
            }
        }

        /// <summary>
        /// Returns false without writing when the status is 500 or above, or when Qbzp.A finds a
        /// matching record. The path depends only on dr and FileMd5Len, so an existing file is kept
        /// as is while the record is still added. True only when the file exists and Opza.B
        /// inserted the record.
        /// </summary>
        internal static Boolean D(Exwg pm, String dr, String content, Byte[] bts, Eset item, Boolean hi)
        {
            if (item.StatusCode >= 500)
            {
                return false;
            }
            if (Qbzp.A(pm, item))
            {
                return false;
            }
            String filePath = String.Format(Eqku.Aj, dr, item.FileMd5Len);
            if (!File.Exists(filePath))
            {
                if (hi)
                {
                    File.WriteAllBytes(filePath.CreateDirByFilePath(), bts);
                }
                else
                {
                    // Qzcom.A rewrites the bytes only when SecFetchDest is set and FileTypeReq is
                    // 100 or equal to FileType; every other case writes bts unchanged.
                    if (item.FileTypeReq != (Int32)ValmeRel.FileTypeEnum.Other && item.FileTypeReq != item.FileType)
                    {
                        File.WriteAllBytes(filePath.CreateDirByFilePath(), bts);
                    }
                    else if (item.SecFetchDest)
                    {
                        Byte[] asd = Qzcom.A(item, bts);
                        File.WriteAllBytes(filePath.CreateDirByFilePath(), asd);
                    }
                    else
                    {
                        File.WriteAllBytes(filePath.CreateDirByFilePath(), bts);
                    }
                }
            }
            return File.Exists(filePath) && Opza.B(pm, item);
        }
    }

    internal class Qbzp
    {
        /// <summary>
        /// 匹配网址
        /// </summary>
        /// <param name="pm"></param>
        /// <param name="md"></param>
        /// <returns></returns>
        internal static bool A(Exwg pm, Eset md)
        {
            // D1 rules out most cases without a database query. A match needs equal Url, Query,
            // Payload and FileMd5Len; a candidate whose UrlDc equals Fzgx.A(md.Url) never counts.
            if (!pm.D1.Contains(md.MethodUrlQueryPayloadMd5))
            {
                return false;
            }
            var lis = pm.Da1.GetList(p => p.MethodUrlQueryPayloadMd5 == md.MethodUrlQueryPayloadMd5);
            Boolean b = false;
            foreach (var item in lis)
            {
                if (item.Url.NotEquals(md.Url))
                {
                    continue;
                }
                if (item.UrlDc != null && item.UrlDc.IsEquals(Fzgx.A(md.Url)))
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

    internal class Gmzp
    {
        internal static String A(CoreWebView2WebResourceResponseView res)
        {
            String rt = String.Empty;
            // Empty unless the status is in Mwkq.Scs() and headers exist; the last Vydde.Hx header
            // wins.
            if (!Mwkq.Scs().Contains(res.StatusCode))
            {
                return rt;
            }
            if (!res.Headers.HasRow())
            {
                return rt;
            }
            foreach (var item in res.Headers)
            {
                if (item.Key.IsEquals(Vydde.Hx))
                {
                    rt = item.Value;
                }
            }
            return rt;
        }
    }

    internal class Hxtpv
    {
        internal static void Ch(RestResponse res2, out String ct, out String cd)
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
                if (header.Name.IsEquals(Vex.Qx))
                {
                    ct = header.Value?.Trim();
                }
                else if (header.Name.IsEquals(Vex.Oj))
                {
                    cd = header.Value?.Trim();
                }
            }
        }

        /// <summary>
        /// Reading res.Headers can throw, so it is probed first. On failure both outputs are null
        /// rather than empty, which callers treat as blank.
        /// </summary>
        internal static void Ch(CoreWebView2WebResourceRequest req, CoreWebView2WebResourceResponseView res, out String ct, out String cd)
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
                    if (header.Key.IsEquals(Vex.Qx))
                    {
                        ct = header.Value?.Trim();
                    }
                    else if (header.Key.IsEquals(Vex.Oj))
                    {
                        cd = header.Value?.Trim();
                    }
                }
            }

            // With no content type from the response, request headers are scanned only up to the
            // first Vex.Qx or Ofngb.Os header. An Os value alone is mapped through Qegec.A.
            if (ct.IsWhiteSpace())
            {
                if (req?.Headers != null)
                {
                    String ct3 = string.Empty;
                    foreach (KeyValuePair<string, string> header in req.Headers)
                    {
                        if (header.Key.IsEquals(Vex.Qx))
                        {
                            ct = header.Value?.Trim();
                            break;
                        }
                        else if (header.Key.IsEquals(Ofngb.Os))
                        {
                            ct3 = header.Value?.Trim();
                            break;
                        }
                    }
                    if (ct.IsWhiteSpace() && ct3.HasValue())
                    {
                        ct = Qegec.A(ct3);
                    }
                }
            }
        }

        internal static void Cr(Quzai pr, String plo, out String pl, out String qy)
        {
            pl = String.Empty;
            qy = Ocsa.B(pr.H);
            if (pr.I == Mth.UrlWithFormPayload)
            {
                qy = qy.B2();
                pl = plo.B3();
            }
            else
            {
                qy = qy.B1();
            }
        }

        internal static Boolean P(CoreWebView2WebResourceRequest req)
        {
            return req.Headers.Count(header => header.Key.IsEquals(Uams.O)) > 0;
        }
    }

    internal class Skv
    {
        internal static void A(Exwg pm)
        {
            pm.Da2 = new HostDb(Gv.Dr);
            pm.D2 = A1(pm);
        }

        private static System.Collections.Generic.HashSet<String> A1(Exwg pm)
        {
            return pm.Da2.GetList().Select(p => p.B).ToHashSetNew();
        }

        /// <summary>
        /// 保存对象请求记录
        /// </summary>
        internal static void B(Exwg pm, Uri uri)
        {
            lock (pm.D2)
            {
                C(pm, uri);
            }
        }

        /// <summary>
        /// 保存对象请求记录
        /// </summary>
        private static void C(Exwg pm, Uri uri)
        {
            String t = uri?.Host;
            if (t.IsWhiteSpace())
            {
                return;
            }
            // Empty hosts are skipped. The lock in B makes the check and insert one step, and D2
            // gains the host only after the insert succeeds, so a failed insert is tried again
            // next time.
            if (pm.D2.Contains(t))
            {
                return;
            }
            Jzr tm = new Jzr() { B = t };
            if (pm.Da2.Add(tm))
            {
                pm.D2.Add(tm.B);
            }
        }
    }

    internal class Opza
    {
        internal static void A(Exwg pm)
        {
            pm.Da1 = new VdDa(Gv.Dr);
            var db1 = pm.Da1;
            System.Collections.Generic.List<Eset> lis = db1.GetList();
            pm.D1 = lis.Select(p => p.MethodUrlQueryPayloadMd5).ToHashSetNew();
            db1.SetIndex(p => p.MethodUrlQueryPayloadMd5);
            // String.Empty rather than null, so K.C is called along with the count update.
            Opza.Sv(pm, String.Empty);
        }

        internal static void Sv(Exwg pm, String a)
        {
            pm.K.B(pm.D1.Count);
            if (a != null)
            {
                pm.K.C(a);
            }
        }

        /// <summary>
        /// 保存对象请求记录
        /// </summary>
        internal static Boolean B(Exwg pm, Eset md)
        {
            // The hash enters D1 only when the insert succeeds, and both happen under the same
            // lock.
            lock (pm.D1)
            {
                if (pm.Da1.Add(md))
                {
                    pm.D1.Add(md.MethodUrlQueryPayloadMd5);
                    return true;
                }
                return false;
            }
        }
    }

    internal class Qzcom
    {
        /// <summary>
        /// 需要处理BOM前缀的类型
        /// </summary>
        private static System.Collections.Generic.HashSet<Int32> Hs { get; set; }

        internal static void I()
        {
            if (Qzcom.Hs != null)
            {
                return;
            }
            Qzcom.Hs = new System.Collections.Generic.HashSet<Int32>()
            {
                (Int32)ValmeRel.FileTypeEnum.Html, (Int32)ValmeRel.FileTypeEnum.Js,
                (Int32)ValmeRel.FileTypeEnum.Json,
                (Int32)ValmeRel.FileTypeEnum.Svg,
                (Int32)ValmeRel.FileTypeEnum.Txt,
                (Int32)ValmeRel.FileTypeEnum.Xml
            };
        }

        internal static Byte[] A(Eset m, Byte[] bts)
        {
            if (Qzcom.Hs.Contains(m.FileType))
            {
                return H(m, bts);
            }
            if (m.FileType == (Int32)ValmeRel.FileTypeEnum.Css)
            {
                return C(m, bts);
            }
            return bts;
        }

        private static Byte[] H(Eset m, Byte[] bts)
        {
            if (!bts.RemoveUtf8Bom(out Byte[] bts2))
            {
                return bts;
            }
            return bts2;
        }

        private static Byte[] C(Eset m, Byte[] bts)
        {
            Byte[] content = bts.RemoveUtf8Bom(out Byte[] bts2) ? bts2 : bts;
            String text = System.Text.Encoding.UTF8.GetString(content).DeleteCssSheetCharset();
            return System.Text.Encoding.UTF8.GetBytes(text);
        }
    }

    internal class Bpij
    {
        /// <summary>
        /// 处理文本长类型
        /// </summary>
        /// <param name="m"></param>
        /// <param name="bt"></param>
        /// <param name="content"></param>
        internal static void B(ref Eset m, Byte[] bt, String content)
        {
            String fileName = m.ContentDisposition;
            Func<String> fun = () =>
            {
                if (!HttpFileTypeUtility.GetFileNameByContentDisposition(fileName, out String res))
                {
                    return null;
                }
                return res;
            };
            FileTypeModel ft = HttpFileTypeUtility.GetFileType(m.Url, m.ContentType, content, fun, true);
            if (ft != null)
            {
                m.FileType = (Int32)ft.FileType;
                m.Ext = ft.Ext ?? String.Empty;
                m.IsTxt = Ppk.B(m.FileType);
            }
            else
            {
                m.FileType = (Int32)ValmeRel.FileTypeEnum.Other;
                m.Ext = String.Empty;
                m.IsTxt = false;
            }
            // The extension falls back to the URL's own, then to Dnq.X3.
            if (m.Ext.IsWhiteSpace())
            {
                m.Ext = m.Url.GetUrlExtension();
            }
            if (m.Ext.IsWhiteSpace())
            {
                m.Ext = Dnq.X3;
            }
        }
    }

    internal class Qegec
    {
        /// <summary>
        /// 扩展类型适用的类
        /// </summary>
        private static Dictionary<String, String> Ds
        {
            get;
            set;
        }

        internal static String A(String sfd)
        {
            if (Qegec.Ds is null)
            {
                Dictionary<String, String> d0 = new Dictionary<String, String>(UrlComparers.DictSc)
                {
                    { Hdqab.N7, Dyvb.J },
                    { Qnz.R, Dyvb.J },
                    { Aasc.J, Dyvb.J },
                    { Fany.Xn, Orjij.P },
                    { Sekt.Le, Orjij.P },
                    { Vbjc.S, Ewsuh.C },
                    { Xmb.G, Xfpmt.V },
                    { Nbpc.Dm, Qcsp.T },
                    { Azgu.M, Gymr.B },
                    { Elwp.Hi, Nzym.Ap },
                    { Hbrve.N, Kkkt.Sz },
                    { Rakg.Qr, Gaky.Bp },
                    { Enexg.F, Gaky.Bp },
                    { Onzq.V, Vfly.Y },
                    { Nfrgk.P2, Nvkk.L },
                };
                Qegec.Ds = d0;
            }
            // Callers pass only non-blank values; a null key would throw. Unknown keys get Nvkk.L,
            // the same value Nfrgk.P2 maps to.
            if (!Qegec.Ds.TryGetValue(sfd, out var pe))
            {
                return Nvkk.L;
            }
            return pe;
        }
    }

    internal class Lfdl
    {
        /// <summary>
        /// 静态资源使用扩展
        /// </summary>
        private static System.Collections.Generic.HashSet<String> Hs
        {
            get;
            set;
        }

        internal static System.Collections.Generic.HashSet<String> A()
        {
            if (Lfdl.Hs != null)
            {
                return Lfdl.Hs;
            }
            Lfdl.Hs = new System.Collections.Generic.HashSet<String>(StringDefaults.Sc)
            {
                Cxcd.A,
                Whzi.Ls,
                Fmdo.T,
                Hpltn.C,
                Cqql.J,
            };
            return Lfdl.Hs;
        }

        internal static Boolean B(String url, Mth mth)
        {
            // Only query-style URLs qualify. No extension gives false; true means the extension is
            // outside the set from A.
            if (mth != Mth.UrlWithQuery)
            {
                return false;
            }
            String ext = Obe.Gue(url);
            if (ext.IsWhiteSpace())
            {
                return false;
            }
            return !(Lfdl.Hs ?? Lfdl.A()).Contains(ext);
        }
    }

    internal class Mpdmv
    {
        internal static void A(Exwg pm, Eedx pv)
        {
            Qsso.A(pm, pm.K.A, true);
            Mpdmv.C(pm, pv);
        }

        private static void C(Exwg pm, Eedx pv)
        {
            if (!pv.F)
            {
                return;
            }
            pm.B1.Click += (s, e) =>
            {
                // Both buttons are disabled first, then recording starts and every WebView2 in
                // every tab reloads.
                Qsso.A(pm, null);
                Qsso.A(pm, true);
                foreach (object item in pm.Tc.TabPages)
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
            pm.B2.Click += (s, e) =>
            {
                Qsso.A(pm, false);
            };
            pm.B5.Click += (s, e) =>
            {
                if (pm.H.C2)
                {
                    Oen.Confirm(pm.T, Wsvw.Tt, () =>
                    {
                        Fedd.Y(pm, pv);
                    }, null, false);
                }
                else
                {
                    Oen.Confirm(pm.T, Bvsh.Qi, () =>
                    {
                        Fedd.Y(pm, pv);
                    }, null, false);
                }
            };
            Oen.Tip(pm.B5, Sthc.M);
        }
    }

    internal class Fedd
    {
        /// <summary>
        /// The order is: stop recording, clear browsing data, delete files, rebuild the stores,
        /// save settings, then restore cookies and the user agent from H.
        /// </summary>
        internal static async void Y(Exwg pm, Eedx pv)
        {
            pm.B4.Text = Emd.Em;
            await Task.Delay(100);
            if (pm.K.A)
            {
                // c is false so B4 keeps the text this method sets.
                Qsso.A(pm, false, false);
            }
            await E(pm, pv);
            pm.B4.Text = Megs.J;
            await Task.Delay(100);
            String.Format(Zdx.Oc, Gv.Dr).DeleteDirectory(false);
            System.IO.Directory.GetFiles(Gv.Dr, Gdas.K, SearchOption.TopDirectoryOnly).ToArray().DeleteFiles();
            Skv.A(pm);
            Opza.A(pm);
            Jrrf.B(pm);
            Zslvr.C(pm.Wv, pm.H?.A1, pm.H?.A2);
            pm.C.Clear();
            pm.B4.Text = Osil.F;
            Ilvn.Success(pm, Osil.F, 2000);
            pm.B1.Focus();
        }

        internal static async Task E(Exwg pm, Eedx pv)
        {
            pm.B4.Text = Wwql.Bo;
            await Llpm.Wt(pv);
            // The clear task is polled once a second so B4 shows the elapsed count, for example 3
            // after three polls. The final await rethrows any failure.
            Task task = pv.V.CoreWebView2.Profile.ClearBrowsingDataAsync();
            int i = 0;
            while (true)
            {
                await Task.Delay(1000);
                i++;
                pm.B4.Text = String.Format(Mga.R, i);
                if (task.IsCompleted)
                {
                    break;
                }
            }
            await task;
        }
    }

    internal class Qsso
    {
        internal static void A(Exwg pm, Boolean? b, Boolean c = true)
        {
            // Null disables both buttons and leaves H.C2, K.A and Ts untouched. With c false, B4
            // keeps its text.
            if (b == null)
            {
                pm.B1.Enabled = false;
                pm.B2.Enabled = false;
                if (c)
                {
                    pm.B4.Text = Szy.M;
                }
                return;
            }
            Boolean a = b.Value;
            if (a)
            {
                pm.B1.Enabled = false;
                pm.B2.Enabled = true;
                if (c)
                {
                    pm.B4.Text = Vvlv.G;
                }
            }
            else
            {
                pm.B1.Enabled = true;
                pm.B2.Enabled = false;
                if (c)
                {
                    pm.B4.Text = Qtd.H;
                }
            }
            pm.H.C2 = a;
            pm.K.A = a;
            // A stop cancels the session; a start gets a fresh token source.
            if (!pm.K.A)
            {
                Ilvn.Cancel(pm);
                return;
            }
            pm.Ts = new CancellationTokenSource();
        }
    }

    internal class Zslvr
    {
        internal static void A(Microsoft.Web.WebView2.WinForms.WebView2 wv, String cs)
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
            System.Collections.Generic.List<String> strs = cs.Split(new Char[] { Foff.A8 }, StringDefaults.RemoveEmpty).ToList();
            String name = wv.Source.Host;
            System.DateTime dateTime = System.DateTime.Today.AddMonths(1);
            for (int i = 0; i < strs.Count; i++)
            {
                // An entry splits once, after its name, so a Qow.Fe inside the value stays; one
                // without a name or a value is skipped. Cookies go to the current Source host. The
                // entry at index 2 expires one month from today plus 2 minutes.
                System.Collections.Generic.List<String> strs2 = strs[i].Split(new Char[] { Qow.Fe }, 2, StringDefaults.RemoveEmpty).ToList();
                if (strs2.Count != 2)
                {
                    continue;
                }
                var coc = wv.CoreWebView2.CookieManager.CreateCookie(strs2[0].Trim(), strs2[1].Trim(), name, null);
                coc.Expires = dateTime.AddMinutes(i);
                wv.CoreWebView2.CookieManager.AddOrUpdateCookie(coc);
            }
        }

		internal static void B(Microsoft.Web.WebView2.WinForms.WebView2 wv, String ua)
		{
            // Skipped until CoreWebView2 exists. A blank agent falls back to So.Jg.
            if (wv.CoreWebView2?.Settings is null)
            {
                return;
            }
			if (ua.IsWhiteSpace())
            {
                ua = So.Jg;
            }
			wv.CoreWebView2.Settings.UserAgent = ua;
		}

		internal static void C(Microsoft.Web.WebView2.WinForms.WebView2 wv, String ck, String ua)
        {
            A(wv, ck);
            B(wv, ua);
        }
    }
}
