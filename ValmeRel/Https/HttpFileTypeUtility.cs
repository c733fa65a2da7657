using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using ValmeRel.Urls;

namespace ValmeRel.Https
{
    /// <summary>
    /// 根据响应判断资源类型
    /// </summary>
    public class HttpFileTypeUtility
    {
        /// <summary>
        /// The lookup ignores case. Keys carry the leading dot, matching what Ext returns.
        /// </summary>
        private static readonly Dictionary<string, FileTypeEnum> Exts = new Dictionary<string, FileTypeEnum>(StringComparer.OrdinalIgnoreCase)
        {
            { ".html", FileTypeEnum.Html }, { ".htm", FileTypeEnum.Html }, { ".shtml", FileTypeEnum.Html }, { ".xhtml", FileTypeEnum.Html },
            { ".js", FileTypeEnum.Js }, { ".mjs", FileTypeEnum.Js }, { ".css", FileTypeEnum.Css },
            { ".png", FileTypeEnum.Image }, { ".jpg", FileTypeEnum.Image }, { ".jpeg", FileTypeEnum.Image }, { ".gif", FileTypeEnum.Image },
            { ".bmp", FileTypeEnum.Image }, { ".webp", FileTypeEnum.Image }, { ".ico", FileTypeEnum.Image }, { ".avif", FileTypeEnum.Image },
            { ".woff", FileTypeEnum.Font }, { ".woff2", FileTypeEnum.Font }, { ".ttf", FileTypeEnum.Font }, { ".otf", FileTypeEnum.Font }, { ".eot", FileTypeEnum.Font },
            { ".mp4", FileTypeEnum.Video }, { ".webm", FileTypeEnum.Video }, { ".ogv", FileTypeEnum.Video },
            { ".json", FileTypeEnum.Json }, { ".xml", FileTypeEnum.Xml }, { ".txt", FileTypeEnum.Txt },
            { ".mp3", FileTypeEnum.Audio }, { ".wav", FileTypeEnum.Audio }, { ".ogg", FileTypeEnum.Audio },
            { ".svg", FileTypeEnum.Svg }, { ".swf", FileTypeEnum.Flash },
            { ".pdf", FileTypeEnum.Document }, { ".doc", FileTypeEnum.Document }, { ".docx", FileTypeEnum.Document }, { ".xls", FileTypeEnum.Document },
            { ".xlsx", FileTypeEnum.Document }, { ".zip", FileTypeEnum.Document }, { ".rar", FileTypeEnum.Document }
        };

        /// <summary>
        /// Types with no entry here, such as images, fonts, audio, video and documents, get their
        /// extension from the name, the URL or the MIME map instead.
        /// </summary>
        private static readonly Dictionary<FileTypeEnum, string> DefaultExt = new Dictionary<FileTypeEnum, string>
        {
            { FileTypeEnum.Html, ".html" }, { FileTypeEnum.Js, ".js" }, { FileTypeEnum.Css, ".css" }, { FileTypeEnum.Json, ".json" },
            { FileTypeEnum.Xml, ".xml" }, { FileTypeEnum.Txt, ".txt" }, { FileTypeEnum.Svg, ".svg" }, { FileTypeEnum.Flash, ".swf" }
        };

        /// <summary>
        /// Only these MIME types map to an extension. Any other type falls through to DefaultExt.
        /// </summary>
        private static readonly Dictionary<string, string> MimeExt = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "image/jpeg", ".jpg" }, { "image/png", ".png" }, { "image/gif", ".gif" }, { "image/webp", ".webp" }, { "image/bmp", ".bmp" },
            { "image/x-icon", ".ico" }, { "image/vnd.microsoft.icon", ".ico" }, { "font/woff", ".woff" }, { "font/woff2", ".woff2" },
            { "font/ttf", ".ttf" }, { "font/otf", ".otf" }, { "video/mp4", ".mp4" }, { "audio/mpeg", ".mp3" }, { "application/pdf", ".pdf" },
            { "application/zip", ".zip" }
        };

        /// <summary>
        /// 判断资源类型：Content-Type，附件文件名，网址扩展名，最后（checkContent为true时）看内容；都不能判断时返回null
        /// </summary>
        public static FileTypeModel GetFileType(string url, string contentType, string content, Func<string> fileName, bool checkContent)
        {
            // Parameters and case are dropped, e.g. "Text/HTML; charset=utf-8" becomes
            // "text/html".
            var mime = (contentType ?? string.Empty).Split(';')[0].Trim().ToLowerInvariant();
            var fileExt = Ext(fileName?.Invoke());
            var urlExt = Ext(url.GetUrlExtension());
            var type = ByMime(mime)
                ?? (fileExt != null && Exts.TryGetValue(fileExt, out var ft) ? ft : (FileTypeEnum?)null)
                ?? (urlExt != null && Exts.TryGetValue(urlExt, out var ut) ? ut : (FileTypeEnum?)null)
                ?? (checkContent ? BySniff(content) : null);
            if (type == null)
            {
                return null;
            }
            var t = type.Value;
            // The extension is chosen in this order: a file-name or URL extension whose own type
            // equals the result, then the MIME map, then the type's default, and last the raw
            // file-name extension, which may be null. E.g. image/png on "/x.php" gives ".png".
            string ext = new[] { fileExt, urlExt }.FirstOrDefault(e => e != null && Exts.TryGetValue(e, out var et) && et == t)
                ?? (MimeExt.TryGetValue(mime, out var me) ? me : null)
                ?? (DefaultExt.TryGetValue(t, out var de) ? de : fileExt);
            return new FileTypeModel { FileType = t, Ext = ext };
        }

        private static string Ext(string nameOrExt)
        {
            if (string.IsNullOrWhiteSpace(nameOrExt))
            {
                return null;
            }
            // A value that starts with a dot is taken as the extension itself. Anything else goes
            // through Path.GetExtension, e.g. "a.tar.gz" gives ".gz".
            var e = nameOrExt.StartsWith(".") ? nameOrExt : Path.GetExtension(nameOrExt);
            // The result is lowercase, e.g. "PHOTO.JPG" gives ".jpg".
            return string.IsNullOrEmpty(e) ? null : e.ToLowerInvariant();
        }

        private static FileTypeEnum? ByMime(string mime)
        {
            // Empty and octet-stream say nothing about the type, so the later steps decide.
            if (mime.Length == 0 || mime == "application/octet-stream")
                return null;
            // Order matters: exact and specific tests run before the broad prefixes. E.g.
            // application/xhtml+xml gives Html, image/svg+xml gives Svg, and application/json
            // gives Json rather than Document.
            if (mime == "text/html" || mime == "application/xhtml+xml")
                return FileTypeEnum.Html;
            if (mime == "text/css")
                return FileTypeEnum.Css;
            // The substring tests catch text/javascript, application/x-javascript and similar
            // types.
            if (mime.Contains("javascript") || mime.Contains("ecmascript"))
                return FileTypeEnum.Js;
            if (mime == "image/svg+xml")
                return FileTypeEnum.Svg;
            if (mime.Contains("json"))
                return FileTypeEnum.Json;
            if (mime.EndsWith("/xml") || mime.EndsWith("+xml"))
                return FileTypeEnum.Xml;
            if (mime == "text/plain")
                return FileTypeEnum.Txt;
            if (mime == "application/x-shockwave-flash")
                return FileTypeEnum.Flash;
            if (mime.StartsWith("image/"))
                return FileTypeEnum.Image;
            // "font-" catches application/x-font-ttf; "woff" catches application/font-woff.
            if (mime.StartsWith("font/") || mime.Contains("font-") || mime.Contains("woff"))
                return FileTypeEnum.Font;
            if (mime.StartsWith("video/"))
                return FileTypeEnum.Video;
            if (mime.StartsWith("audio/"))
                return FileTypeEnum.Audio;
            // Any remaining application/ type counts as Document. Other unknown types, e.g.
            // text/csv, return null.
            return mime.StartsWith("application/") ? FileTypeEnum.Document : (FileTypeEnum?)null;
        }

        private static FileTypeEnum? BySniff(string content)
        {
            // A leading BOM and whitespace are skipped before the test.
            var head = (content ?? string.Empty).TrimStart('\uFEFF', ' ', '\t', '\r', '\n');
            // Only HTML is recognised from content; anything else gives null.
            return Regex.IsMatch(head, @"^(<!doctype\s+html|<html[\s>]|<head[\s>])", RegexOptions.IgnoreCase) ? FileTypeEnum.Html : (FileTypeEnum?)null;
        }

        /// <summary>
        /// This is the extended form charset'language'value; group 2 is the percent-encoded value.
        /// </summary>
        private static readonly Regex FileNameStar = new Regex(@"filename\*\s*=\s*([^']*)'[^']*'([^;]+)", RegexOptions.IgnoreCase);
        private static readonly Regex FileNamePlain = new Regex(@"filename\s*=\s*(""([^""]*)""|([^;]+))", RegexOptions.IgnoreCase);

        /// <summary>
        /// 从Content-Disposition取文件名（filename* 优先）
        /// </summary>
        public static bool GetFileNameByContentDisposition(string contentDisposition, out string fileName)
        {
            fileName = null;
            if (string.IsNullOrWhiteSpace(contentDisposition))
            {
                return false;
            }
            var m = FileNameStar.Match(contentDisposition);
            if (m.Success)
            {
                // The charset part is ignored and escapes decode as UTF-8. E.g.
                // filename*=UTF-8''a%20b.pdf gives "a b.pdf".
                fileName = Uri.UnescapeDataString(m.Groups[2].Value.Trim().Trim('"'));
            }
            else
            {
                m = FileNamePlain.Match(contentDisposition);
                if (m.Success)
                {
                    // Group 2 is a quoted name; group 3 is an unquoted one, running up to the next
                    // ;.
                    fileName = (m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value).Trim();
                }
            }
            // An empty or blank name returns false.
            return !string.IsNullOrWhiteSpace(fileName);
        }
    }
}
