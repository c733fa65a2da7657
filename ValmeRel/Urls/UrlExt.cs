using System;
using System.IO;
using System.Linq;

namespace ValmeRel.Urls
{
    /// <summary>
    /// 网址扩展方法
    /// </summary>
    public static class UrlExt
    {
        /// <summary>
        /// 网址路径的扩展名（带“.”，小写），没有时返回空字符串
        /// </summary>
        public static string GetUrlExtension(this string url)
        {
            if (string.IsNullOrWhiteSpace(url))
            {
                return string.Empty;
            }
            var path = Uri.TryCreate(url.Trim(), UriKind.Absolute, out var u) ? u.AbsolutePath : url.Split('?', '#')[0];
            var name = path.Split('/').Last();
            if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                return string.Empty;
            }
            return Path.GetExtension(name).ToLowerInvariant();
        }
    }
}
