using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using RestSharp;
using ValmeRel;
using ValmeRel.Https;

namespace DwrRestSharp
{
    /// <summary>
    /// RestResponse 扩展
    /// </summary>
    public static class RestResponseExt
    {
        /// <summary>
        /// Content headers are searched before response headers, and the first name match wins.
        /// Null is returned when neither has the header.
        /// </summary>
        private static string Header(RestResponse res, string name)
        {
            return (res.ContentHeaders ?? Enumerable.Empty<HeaderParameter>()).Concat(res.Headers ?? Enumerable.Empty<HeaderParameter>())
                .FirstOrDefault(p => p.Name.IsEquals(name))?.Value;
        }

        /// <summary>
        /// 响应的资源类型，见 HttpFileTypeUtility.GetFileType
        /// </summary>
        public static FileTypeModel GetFileType(this RestResponse res, string url, bool checkContent)
        {
            // The ContentType property is preferred, and the header is read only when that
            // property is null. The Content-Disposition file name is looked up only if the
            // callback is invoked.
            return HttpFileTypeUtility.GetFileType(url, res.ContentType ?? Header(res, "Content-Type"), res.Content,
                () => HttpFileTypeUtility.GetFileNameByContentDisposition(Header(res, "Content-Disposition"), out var name) ? name : null, checkContent);
        }

        /// <summary>
        /// 页面编码：BOM，响应头 charset，页面 meta 声明，最后内容是合法UTF-8时为 utf-8；都没有时返回false
        /// </summary>
        public static bool GetHtmlEncodingThenUtf(this RestResponse res, ref string encoding)
        {
            return GetHtmlEncodingThenUtf(res.RawBytes, Header(res, "Content-Type"), ref encoding);
        }

        /// <summary>
        /// 同上，用保存的响应内容和 Content-Type
        /// </summary>
        public static bool GetHtmlEncodingThenUtf(byte[] bytes, string contentType, ref string encoding)
        {
            // Null bytes are treated as empty. An empty array still passes the final UTF-8 check,
            // so it yields utf-8.
            bytes = bytes ?? new byte[0];
            if (bytes.RemoveUtf8Bom(out _))
            {
                encoding = Encoding.UTF8.WebName;
                return true;
            }
            // A charset name the runtime does not recognise is ignored, and the search falls
            // through to the meta tag and then the UTF-8 check.
            var m = Regex.Match(contentType ?? string.Empty, @"charset\s*=\s*[""']?([\w\-:.]+)", RegexOptions.IgnoreCase);
            if (m.Success && IsEncoding(m.Groups[1].Value))
            {
                encoding = m.Groups[1].Value;
                return true;
            }
            // Charset names are ASCII, so the page is read as Latin-1 to find its meta tag.
            if (Encoding.GetEncoding(28591).GetString(bytes).GetHtmlEncoding(out var meta) && IsEncoding(meta))
            {
                encoding = meta;
                return true;
            }
            try
            {
                // With throwOnInvalid set, any invalid byte sequence raises an exception derived
                // from ArgumentException. When false is returned, encoding keeps the caller's
                // value.
                new UTF8Encoding(false, true).GetString(bytes);
                encoding = Encoding.UTF8.WebName;
                return true;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        private static bool IsEncoding(string name)
        {
            try
            {
                Encoding.GetEncoding(name);
                return true;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }
    }
}
