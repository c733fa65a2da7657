/*
 * Reads, writes and expires cookies on the current ASP.NET request and response through
 * HttpContext.Current, and turns a raw "name=value; name=value" cookie string into key/value pairs
 * or a CookieContainer. ToCookieContainer hands the splitting to ParseCookie, then gives every
 * pair path "/" and the caller's domain. The HttpContext-based methods need a live request
 * context, since they dereference HttpContext.Current directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Web;

namespace ValmeRel
{
    public class CookieHelper
    {
        /// <summary>
        /// 加写cookie
        /// </summary>
        /// <param name="cookieName">cookie名</param>
        /// <param name="cookieValue">cookie值</param>
        /// <param name="expires">过期时间</param>
        public static void SetCookie(string cookieName, string cookieValue, DateTime expires) {
            var cookie = new HttpCookie(cookieName, cookieValue)
            {
                Value = cookieValue,
                Expires = expires
            };
            HttpContext.Current.Response.SetCookie(cookie);
        }

        /// <summary>
        /// 读取cookie值
        /// </summary>
        /// <param name="cookieName">cookie名</param>
        public static string GetCookie(string cookieName) {
            // The null-conditional access returns null when the request carries no cookie of that
            // name.
            return HttpContext.Current.Request.Cookies[cookieName]?.Value;
        }

        /// <summary>
        /// 清除cookie
        /// </summary>
        public static void ClearCookie(string cookieName) {
            var cookie = HttpContext.Current.Response.Cookies[cookieName];
            // Only a cookie already found in the response is touched; its expiry is moved far into
            // the past so the browser discards it.
            if (cookie != null)
                cookie.Expires = DateTime.Now.AddYears(-1000);
        }

        /// <summary>
        /// 将cookie字符串转换为CookieContainer
        /// </summary>
        /// <param name="cookie">cookie字符串</param>
        /// <param name="domain">域名</param>
        /// <returns></returns>
        public static CookieContainer ToCookieContainer(String cookie, String domain) {
            // Blank input yields null rather than an empty container, so callers must check for
            // null.
            if (String.IsNullOrWhiteSpace(cookie))
                return null;

            var cookies = ParseCookie(cookie);

            var cc = new CookieContainer();
            foreach (var item in cookies) {
                try {
                    // A pair that the Cookie constructor or the container rejects throws, is
                    // caught below and skipped, and the loop goes on with the next pair.
                    cc.Add(new Cookie(item.Key, item.Value, "/", domain));
                }
                catch (Exception) {
                    // 忽略cookie中包括的可能会引起错误的字符，如 HOST
                }
            }
            return cc;
        }

        /// <summary>
        /// 将Cookie字符串转换为KeyValue列表
        /// </summary>
        /// <param name="cookie">cookie字符串</param>
        /// <returns></returns>
        internal static List<KeyValue> ParseCookie(String cookie) {
            if (String.IsNullOrWhiteSpace(cookie))
                return new List<KeyValue>();

            // Empty segments from doubled or trailing semicolons are removed before each segment
            // is parsed.
            var list = cookie.Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries)
                .Select(m => {
                    var p = m.Trim();
                    // 这里要兼容值中含有=等号的情况
                    var sp = p.IndexOf("=", 0, StringComparison.Ordinal);
                    // The split is at the first '=' only, so "b=x=y" gives key "b" and value
                    // "x=y"; a segment with no '=' becomes null and is filtered out next.
                    if (sp <= -1)
                        return null;
                    return new { Key = p.Substring(0, sp), Value = p.Substring(sp + 1, p.Length - sp - 1) };
                })
                .Where(p => p != null).ToDict(p => p.Key, p => p.Value, false, StringComparer.OrdinalIgnoreCase)
                .Select(p => new KeyValue() {
                    Key = p.Key,
                    Value = p.Value
                });
            return list.ToList();
        }
    }
}
