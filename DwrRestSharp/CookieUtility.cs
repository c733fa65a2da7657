using System;
using System.Linq;
using System.Text.RegularExpressions;
using ValmeRel;

namespace DwrRestSharp
{
    /// <summary>
    /// Cookie 工具
    /// </summary>
    public static class CookieUtility
    {
        /// <summary>
        /// 将Cookie中的非ASCII字符按UTF-8做百分号编码，可直接放入请求头
        /// </summary>
        public static string EncodeNotAsciiChar(string cookie)
        {
            // Null, empty or whitespace-only input is returned unchanged, without being parsed and
            // rebuilt.
            if (string.IsNullOrWhiteSpace(cookie))
            {
                return cookie;
            }
            return CookieHelper.ParseCookie(cookie).Select(p => Encode(p.Key) + "=" + Encode(p.Value)).ToStr("; ");
        }

        private static string Encode(string s)
        {
            // Only runs of non-ASCII characters are escaped, so ASCII text, including '=' and ';',
            // passes through as it is. A null key or value becomes empty.
            return Regex.Replace(s ?? string.Empty, @"[^\x00-\x7F]+", m => Uri.EscapeDataString(m.Value));
        }
    }
}
