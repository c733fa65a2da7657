using System;
using System.IO;
using System.Linq;
using System.Text;
using HtmlAgilityPack;
using ValmeRel;
using Tool.Models;

namespace Tool.Common
{
    /// <summary>The engine's common services: messages, kinds, reading fetched files, local paths.</summary>
    internal static partial class Obe
    {
        internal static void Msg(Rpt rpt, string msg)
        {
            rpt?.A?.Invoke(msg);
        }

        internal static void Msg(Action<D22> rpt, string msg)
        {
            rpt?.Invoke(new D22 { M = msg });
        }

        /// <summary>The name of a kind, for messages.</summary>
        internal static string Ttn(Tem t)
        {
            switch (t)
            {
                case Tem.H: case Tem.Ed: return "页面";
                case Tem.Sd: case Tem.Avtm: return "样式表";
                case Tem.Js: case Tem.Avgr: return Qk.Fl;
                case Tem.D: case Tem.Avql: return Qk.Pa;
                case Tem.T: case Tem.Avbh: return Qk.Rx;
                case Tem.F: case Tem.Avbz: return Qk.Yh;
                case Tem.G: case Tem.Avci: return Qk.Ed;
                default: return "文件";
            }
        }

        /// <summary>The folder of a kind, in the work folder and for flat local paths.</summary>
        internal static string Ttp(Tem t)
        {
            switch (t)
            {
                case Tem.H: case Tem.Ed: return Vjge.Bq;
                case Tem.Sd: case Tem.Avtm: return "css";
                case Tem.Js: case Tem.Avgr: return "js";
                case Tem.D: case Tem.Avql: return Tgi.U5;
                case Tem.T: case Tem.Avbh: case Tem.Image: return "bg";
                case Tem.F: case Tem.Avbz: case Tem.Font: return "font";
                case Tem.G: case Tem.Avci: return "flash";
                default: return "file";
            }
        }

        /// <summary>The fetched file of an object in the work folder.</summary>
        internal static string Tmp(IOb o) => string.Format(Hdnm.Xy, E.D5, o.TempFilePath, o.TempFileName);

        private static string Read(IOb o, Encoding ec)
        {
            if (o?.TempFileName == null || !File.Exists(Tmp(o)))
            {
                return null;
            }
            return File.ReadAllText(Tmp(o), ec ?? Encoding.UTF8);
        }

        /// <summary>The text of a fetched script.</summary>
        internal static string Rst(D11 o) => Read(o, Ind.Rm?.Be);

        /// <summary>The text of a fetched page, in its own encoding (its BOM, response charset or meta), else the site's.</summary>
        internal static string Rhs(D6 o)
        {
            string ec = null;
            var own = o?.TempFileName != null && File.Exists(Tmp(o)) && DwrRestSharp.RestResponseExt.GetHtmlEncodingThenUtf(File.ReadAllBytes(Tmp(o)), o.ContentType, ref ec);
            return Read(o, own ? Encoding.GetEncoding(ec) : Ind.Rm?.Be);
        }

        /// <summary>The text of a fetched stylesheet: UTF-8 unless it names another charset.</summary>
        internal static string Rcs(D9 o)
        {
            var s = Read(o, Encoding.UTF8);
            var m = s == null ? null : System.Text.RegularExpressions.Regex.Match(s, "^\\s*@charset\\s+[\"']([^\"']+)[\"']");
            if (m != null && m.Success && !m.Groups[1].Value.IsEquals("utf-8"))
            {
                try
                {
                    return Read(o, Encoding.GetEncoding(m.Groups[1].Value));
                }
                catch (ArgumentException)
                {
                }
            }
            return s;
        }

        /// <summary>
        /// Gives an object its local path when its kind is saved (flag): the folders of its URL
        /// path (under the host's name for other hosts); the file name from the URL, or the
        /// server's name with Cfu (a page's name ends in .html, a query adds its hash). An object
        /// already placed keeps its path; one of a kind not saved keeps its link.
        /// </summary>
        internal static void Spn(IOb item, bool flag, Tem t, Fze fz, string asValue, bool clls, Avfy pm)
        {
            if (!flag || item.FileName != null && item.FilePath != null)
            {
                return;
            }
            var u = ToUr(item.ObjectUrl);
            var r = u != null && pm.Rs != null && pm.Rs.TryGetValue(item.ObjectUrl, out D60 d) ? d : null;
            if (r?.FileName != null && pm.Us.Contains(r.FilePath + r.FileName))
            {
                // The same file placed by another kind's step keeps its one name.
                item.FilePath = r.FilePath;
                item.FileName = r.FileName;
                return;
            }
            if (u == null)
            {
                return;
            }
            var seg = Uri.UnescapeDataString(u.AbsolutePath).Split('/').Where(p => p.Length > 0 && p != "." && p != "..")
                .Select(Sfn).ToList();
            string name = u.AbsolutePath.EndsWith("/") || seg.Count == 0 ? null : seg.Last();
            if (name != null)
            {
                seg.RemoveAt(seg.Count - 1);
            }
            if (fz == Fze.Cfu && (item as D20)?.FileHeaderName.HasValue() == true)
            {
                name = Sfn(((D20)item).FileHeaderName);
            }
            if (t == Tem.Ed && name == null)
            {
                name = Qk.So;
            }
            name = name ?? Ttp(t);
            var ext = Path.GetExtension(name);
            if (u.Query.Length > 1)
            {
                name = Path.GetFileNameWithoutExtension(name) + "_" + u.Query.ToMd5().Substring(0, 8).ToLower() + ext;
            }
            if (t == Tem.Ed && !ext.IsEquals(".html") && !ext.IsEquals(".htm"))
            {
                name = Path.GetFileNameWithoutExtension(name) + ".html";
            }
            else if (ext.Length == 0)
            {
                name += pm.Ext ?? "";
            }
            var host = Ind.Hts.FirstOrDefault();
            if (host == null || !u.Host.IsEquals(host))
            {
                seg.Insert(0, Sfn(u.Authority));
            }
            var path = "/" + string.Concat(seg.Select(p => p + "/"));
            var full = path + name;
            for (var i = 1; !pm.Us.Add(full); i++)
            {
                full = path + Path.GetFileNameWithoutExtension(name) + "_" + i + Path.GetExtension(name);
            }
            item.FilePath = path;
            item.FileName = full.Substring(path.Length);
            if (r != null)
            {
                r.FilePath = item.FilePath;
                r.FileName = item.FileName;
            }
        }

        private static string Sfn(string s)
        {
            var bad = Path.GetInvalidFileNameChars().Concat(new[] { ':', '*', '?', '"', '<', '>', '|', '\\' }).ToArray();
            return new string(s.Select(c => bad.Contains(c) ? '_' : c).ToArray());
        }

        /// <summary>The relative link from one local file to another (both "/folder/name").</summary>
        internal static string Trp(string from, string to, Tem t)
        {
            var a = from.Split('/').Where(p => p.Length > 0).ToList();
            var b = to.Split('/').Where(p => p.Length > 0).ToList();
            a.RemoveAt(a.Count - 1);
            var n = 0;
            while (n < a.Count && n < b.Count - 1 && a[n] == b[n])
            {
                n++;
            }
            var r = string.Concat(Enumerable.Repeat("../", a.Count - n)) + string.Join("/", b.Skip(n));
            return string.Join("/", r.Split('/').Select(Uri.EscapeDataString));
        }

        /// <summary>The path and query of a URL.</summary>
        internal static string Tpq(Uri u) => u.PathAndQuery;

        /// <summary>A folder with its separator at the end.</summary>
        internal static string Tes(string d) => d.TrimEnd('/', '\\') + "/";

        internal static Uri ToUr(string url) => url.ToUri();

        /// <summary>The figure of a progress step.</summary>
        internal static string Gp(int i) => (i + 1).ToString();

        /// <summary>True when the URL names a page: no extension, or a page's extension.</summary>
        internal static bool Mht(string url)
        {
            var u = ToUr(url);
            if (u == null || !(u.Scheme == Uri.UriSchemeHttp || u.Scheme == Uri.UriSchemeHttps))
            {
                return false;
            }
            var ext = Path.GetExtension(u.AbsolutePath).ToLowerInvariant();
            return ext.Length == 0 || new[] { ".html", ".htm", ".shtml", ".xhtml", ".php", ".asp", ".aspx", ".jsp", ".do", ".cgi" }.Contains(ext);
        }

        /// <summary>The parsed page, or null when it cannot be read.</summary>
        internal static HtmlDocument AsHtmlDocument(string html)
        {
            try
            {
                var doc = new HtmlDocument();
                doc.LoadHtml(html);
                return doc;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Cookie text as sent: one line, pairs separated by "; ".</summary>
        internal static string Rcp(string s)
        {
            return string.Join("; ", (s ?? "").Split(new[] { '\r', '\n', ';' }, Co.Ree).Select(p => p.Trim()).Where(p => p.Length > 0));
        }

        /// <summary>The file extension of a content type, or null.</summary>
        internal static string Cte(string contentType)
        {
            var c = (contentType ?? "").Split(';')[0].Trim().ToLowerInvariant();
            switch (c)
            {
                case "text/html": return ".html";
                case "text/css": return ".css";
                case "application/javascript": case "text/javascript": case "application/x-javascript": return ".js";
                case "image/jpeg": return ".jpg";
                case "image/svg+xml": return ".svg";
                case "image/x-icon": case "image/vnd.microsoft.icon": return ".ico";
                case "application/x-shockwave-flash": return ".swf";
                case "application/font-woff": return ".woff";
                case "application/vnd.ms-fontobject": return ".eot";
            }
            var i = c.IndexOf('/');
            return (c.StartsWith("image/") || c.StartsWith("font/")) && i > 0 ? "." + c.Substring(i + 1) : null;
        }
    }
}
