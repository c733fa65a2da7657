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
        internal static void Msg(ProgressSink rpt, string msg)
        {
            rpt?.Report?.Invoke(msg);
        }

        internal static void Msg(Action<ProgressMessage> rpt, string msg)
        {
            rpt?.Invoke(new ProgressMessage { Text = msg });
        }

        /// <summary>The name of a kind, for messages.</summary>
        internal static string KindName(ObjectKind t)
        {
            switch (t)
            {
                case ObjectKind.H: case ObjectKind.Ed: return "页面";
                case ObjectKind.Sd: case ObjectKind.Avtm: return "样式表";
                case ObjectKind.Js: case ObjectKind.Avgr: return Qk.ScriptLabel;
                case ObjectKind.D: case ObjectKind.Avql: return Qk.PictureLabel;
                case ObjectKind.T: case ObjectKind.Avbh: return Qk.BgImageLabel;
                case ObjectKind.F: case ObjectKind.Avbz: return Qk.FontLabel;
                case ObjectKind.G: case ObjectKind.Avci: return Qk.FlashLabel;
                default: return "文件";
            }
        }

        /// <summary>The folder of a kind, in the work folder and for flat local paths.</summary>
        internal static string KindFolder(ObjectKind t)
        {
            switch (t)
            {
                case ObjectKind.H: case ObjectKind.Ed: return Vjge.PageFolder;
                case ObjectKind.Sd: case ObjectKind.Avtm: return "css";
                case ObjectKind.Js: case ObjectKind.Avgr: return "js";
                case ObjectKind.D: case ObjectKind.Avql: return Tgi.PictureFolder;
                case ObjectKind.T: case ObjectKind.Avbh: case ObjectKind.Image: return "bg";
                case ObjectKind.F: case ObjectKind.Avbz: case ObjectKind.Font: return "font";
                case ObjectKind.G: case ObjectKind.Avci: return "flash";
                default: return "file";
            }
        }

        /// <summary>The fetched file of an object in the work folder.</summary>
        internal static string TempFile(IDownloadItem o) => string.Format(Hdnm.DataPathFormat, RunSettings.D5, o.TempFilePath, o.TempFileName);

        private static string Read(IDownloadItem o, Encoding ec)
        {
            if (o?.TempFileName == null || !File.Exists(TempFile(o)))
            {
                return null;
            }
            return File.ReadAllText(TempFile(o), ec ?? Encoding.UTF8);
        }

        /// <summary>The text of a fetched script.</summary>
        internal static string ReadScript(D11 o) => Read(o, RunState.RequestInfo?.SiteEncoding);

        /// <summary>The text of a fetched page, in its own encoding (its BOM, response charset or meta), else the site's.</summary>
        internal static string ReadPage(D6 o)
        {
            string ec = null;
            var own = o?.TempFileName != null && File.Exists(TempFile(o)) && DwrRestSharp.RestResponseExt.GetHtmlEncodingThenUtf(File.ReadAllBytes(TempFile(o)), o.ContentType, ref ec);
            return Read(o, own ? Encoding.GetEncoding(ec) : RunState.RequestInfo?.SiteEncoding);
        }

        /// <summary>The text of a fetched stylesheet: UTF-8 unless it names another charset.</summary>
        internal static string ReadStylesheet(D9 o)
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
        internal static void Spn(IDownloadItem item, bool flag, ObjectKind t, FileNaming naming, string asValue, bool clls, PathStepContext pm)
        {
            if (!flag || item.FileName != null && item.FilePath != null)
            {
                return;
            }
            var u = ParseUrl(item.ObjectUrl);
            var r = u != null && pm.Records != null && pm.Records.TryGetValue(item.ObjectUrl, out D60 d) ? d : null;
            if (r?.FileName != null && pm.UsedPaths.Contains(r.FilePath + r.FileName))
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
            var segments = Uri.UnescapeDataString(u.AbsolutePath).Split('/').Where(p => p.Length > 0 && p != "." && p != "..")
                .Select(SafeFileName).ToList();
            string name = u.AbsolutePath.EndsWith("/") || segments.Count == 0 ? null : segments.Last();
            if (name != null)
            {
                segments.RemoveAt(segments.Count - 1);
            }
            if (naming == FileNaming.Cfu && (item as D20)?.FileHeaderName.HasValue() == true)
            {
                name = SafeFileName(((D20)item).FileHeaderName);
            }
            if (t == ObjectKind.Ed && name == null)
            {
                name = Qk.IndexFileName;
            }
            name = name ?? KindFolder(t);
            var ext = Path.GetExtension(name);
            if (u.Query.Length > 1)
            {
                name = Path.GetFileNameWithoutExtension(name) + "_" + u.Query.ToMd5().Substring(0, 8).ToLower() + ext;
            }
            if (t == ObjectKind.Ed && !ext.IsEquals(".html") && !ext.IsEquals(".htm"))
            {
                name = Path.GetFileNameWithoutExtension(name) + ".html";
            }
            else if (ext.Length == 0)
            {
                name += pm.Ext ?? "";
            }
            var host = RunState.Hosts.FirstOrDefault();
            if (host == null || !u.Host.IsEquals(host))
            {
                segments.Insert(0, SafeFileName(u.Authority));
            }
            var path = "/" + string.Concat(segments.Select(p => p + "/"));
            var full = path + name;
            for (var i = 1; !pm.UsedPaths.Add(full); i++)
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

        private static string SafeFileName(string s)
        {
            var bad = Path.GetInvalidFileNameChars().Concat(new[] { ':', '*', '?', '"', '<', '>', '|', '\\' }).ToArray();
            return new string(s.Select(c => bad.Contains(c) ? '_' : c).ToArray());
        }

        /// <summary>The relative link from one local file to another (both "/folder/name").</summary>
        internal static string RelativeLink(string from, string to, ObjectKind t)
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
        internal static string PathAndQuery(Uri u) => u.PathAndQuery;

        /// <summary>A folder with its separator at the end.</summary>
        internal static string WithSeparator(string d) => d.TrimEnd('/', '\\') + "/";

        internal static Uri ParseUrl(string url) => url.ToUri();

        /// <summary>The figure of a progress step.</summary>
        internal static string StepNumber(int i) => (i + 1).ToString();

        /// <summary>True when the URL names a page: no extension, or a page's extension.</summary>
        internal static bool IsPageUrl(string url)
        {
            var u = ParseUrl(url);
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
        internal static string NormalizeCookies(string s)
        {
            return string.Join("; ", (s ?? "").Split(new[] { '\r', '\n', ';' }, StringDefaults.RemoveEmpty).Select(p => p.Trim()).Where(p => p.Length > 0));
        }

        /// <summary>The file extension of a content type, or null.</summary>
        internal static string ContentTypeExtension(string contentType)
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
