using System;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using ValmeRel.Strings;

namespace ValmeRel
{
    /// <summary>
    /// 通用扩展方法
    /// </summary>
    public static partial class ObjectExt
    {
        /// <summary>
        /// 代码表：原样以“.”连接返回，不做任何解码
        /// </summary>
        public static string T(this int[] codes, int a, int b)
        {
            return codes == null ? string.Empty : string.Join(".", codes);
        }

        /// <summary>
        /// 代码表查找：不做任何解码，始终返回false
        /// </summary>
        public static bool T<TOut>(this int[] key, int[] indices, out TOut value)
        {
            value = default;
            return false;
        }

        public static bool IsWhiteSpace(this string s) => string.IsNullOrWhiteSpace(s);

        public static bool HasValue(this string s) => !string.IsNullOrWhiteSpace(s);

        public static bool IsEmpty(this string s) => string.IsNullOrEmpty(s);

        public static bool IsFalse(this bool b) => !b;

        /// <summary>
        /// 忽略大小写比较
        /// </summary>
        public static bool IsEquals(this string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

        public static bool NotEquals(this string a, string b) => !a.IsEquals(b);

        public static bool IsContains(this string s, string value)
        {
            return s != null && value != null && s.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        public static bool IsStartsWith(this string s, string value)
        {
            return s != null && value != null && s.StartsWith(value, StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsEndsWith(this string s, string value)
        {
            return s != null && value != null && s.EndsWith(value, StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsEmail(this string s)
        {
            return s.HasValue() && Regex.IsMatch(s.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }

        /// <summary>
        /// 是否为http(s)地址，url为规范化后的绝对地址
        /// </summary>
        public static bool IsUrl(this string s, out string url)
        {
            url = null;
            var u = s?.Trim().ToUri();
            if (u == null || (u.Scheme != Uri.UriSchemeHttp && u.Scheme != Uri.UriSchemeHttps))
            {
                return false;
            }
            url = u.AbsoluteUri;
            return true;
        }

        /// <summary>
        /// 绝对地址，无法转换时返回null
        /// </summary>
        public static Uri ToUri(this string s)
        {
            // Mono reads "/a/b" as an absolute file URI; only a written "file:" scheme gives one here.
            var t = s?.Trim();
            return Uri.TryCreate(t, UriKind.Absolute, out var u) && (!u.IsFile || t.StartsWith("file:", StringComparison.OrdinalIgnoreCase)) ? u : null;
        }

        /// <summary>
        /// 转为整数，失败时返回默认值（小数四舍五入）
        /// </summary>
        public static int ToInt(this object v, int defaultValue = 0)
        {
            if (v == null)
            {
                return defaultValue;
            }
            if (v is int i)
            {
                return i;
            }
            if (decimal.TryParse(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture).Trim(), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var d)
                && d >= int.MinValue && d <= int.MaxValue)
            {
                return (int)Math.Round(d, MidpointRounding.AwayFromZero);
            }
            return defaultValue;
        }

        public static string SubStr(this string s, int start, int length)
        {
            if (s == null || start >= s.Length)
            {
                return string.Empty;
            }
            start = Math.Max(0, start);
            return s.Substring(start, Math.Max(0, Math.Min(length, s.Length - start)));
        }

        public static string TrimEndSlash(this string s) => s?.TrimEnd('\\', '/');

        public static string TrimStartSlash(this string s) => s?.TrimStart('\\', '/');

        public static string ToFullPath(this string path) => Path.GetFullPath(path);

        /// <summary>
        /// 32位小写MD5
        /// </summary>
        public static string ToMd5(this string s)
        {
            using (var md5 = MD5.Create())
            {
                var bs = md5.ComputeHash(Encoding.UTF8.GetBytes(s ?? string.Empty));
                return string.Concat(bs.Select(b => b.ToString("x2")));
            }
        }

        public static SqlGuid ToSqlGuid(this Guid g) => new SqlGuid(g);

        public static CharEnum GetCharType(this char c) => CharHelper.GetCharType(c);

        /// <summary>
        /// 汉字拼音首字母（GB2312一级字库按区位分段），其它字符原样返回
        /// </summary>
        public static string ToPingYinFirst(this string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return string.Empty;
            }
            var sb = new StringBuilder();
            foreach (var c in s)
            {
                sb.Append(PinYinFirst(c));
            }
            return sb.ToString();
        }

        private static readonly int[] PyCodes = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };
        private const string PyLetters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        private static char PinYinFirst(char c)
        {
            if (c < 0x4E00 || c > 0x9FA5)
            {
                return c;
            }
            byte[] bs;
            try
            {
                bs = Encoding.GetEncoding("gb2312").GetBytes(c.ToString());
            }
            catch (Exception)
            {
                return c;
            }
            if (bs.Length < 2)
            {
                return c;
            }
            var code = bs[0] * 256 + bs[1];
            for (var i = 0; i < PyLetters.Length; i++)
            {
                if (code >= PyCodes[i] && code < PyCodes[i + 1])
                {
                    return PyLetters[i];
                }
            }
            return c;
        }

        public static bool LeftToRightEqualChars(this char[] a, int index, System.Collections.Generic.List<char[]> tokens)
        {
            return tokens != null && tokens.Any(t => index >= 0 && index + t.Length <= a.Length && !t.Where((c, k) => a[index + k] != c).Any());
        }

        public static bool RightToLeftEqualChars(this char[] a, int index, System.Collections.Generic.List<char[]> tokens)
        {
            return tokens != null && tokens.Any(t => index < a.Length && index - t.Length + 1 >= 0 && a.LeftToRightEqualChars(index - t.Length + 1, new System.Collections.Generic.List<char[]> { t }));
        }

        /// <summary>
        /// 对象转JSON
        /// </summary>
        public static string ToJson(this object obj) => JsonConvert.SerializeObject(obj);

        /// <summary>
        /// JSON转对象，失败返回默认值
        /// </summary>
        public static T FromJson<T>(this string json)
        {
            if (json.IsWhiteSpace())
            {
                return default;
            }
            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch (Exception)
            {
                return default;
            }
        }

        /// <summary>
        /// DES加密，结果为Base64
        /// </summary>
        public static string EncryptDes(this string text, string key)
        {
            using (var des = CreateDes(key))
            using (var enc = des.CreateEncryptor())
            {
                var bs = Encoding.UTF8.GetBytes(text ?? string.Empty);
                return Convert.ToBase64String(enc.TransformFinalBlock(bs, 0, bs.Length));
            }
        }

        /// <summary>
        /// DES解密（Base64输入）
        /// </summary>
        public static string DecryptDes(this string text, string key)
        {
            using (var des = CreateDes(key))
            using (var dec = des.CreateDecryptor())
            {
                var bs = Convert.FromBase64String(text ?? string.Empty);
                return Encoding.UTF8.GetString(dec.TransformFinalBlock(bs, 0, bs.Length));
            }
        }

        private static DES CreateDes(string key)
        {
            // The key's first 8 UTF-8 bytes (zero-padded) serve as both key and IV.
            var k = new byte[8];
            var kb = Encoding.UTF8.GetBytes(key ?? string.Empty);
            Array.Copy(kb, k, Math.Min(8, kb.Length));
            var des = DES.Create();
            des.Key = k;
            des.IV = k;
            return des;
        }

        /// <summary>
        /// 多关键字替换
        /// </summary>
        public static string ReplaceNew(this string input, bool ignoreCase, params System.Collections.Generic.KeyValuePair<string, string>[] kvp)
        {
            var biz = new ReplaceBiz(input, ignoreCase);
            biz.Replace(kvp);
            return biz.GetResult();
        }

        public static bool IsMatchWildcard(this string text, string pattern) => WildcardMatchHelper.IsMatchWildcard(text, pattern);

        public static bool IsContainsWildcard(this string text, string pattern) => WildcardMatchHelper.IsContainsWildcard(text, pattern);

        public static string GetHtmlTitle(this string html) => new HtmlTdkBiz(html).GetTitle();

        public static string SetHtmlTitle(this string html, string title) => new HtmlTdkBiz(html).SetTitle(title);

        public static string GetHtmlKeywords(this string html) => new HtmlTdkBiz(html).GetKeywords();

        public static string SetHtmlKeywords(this string html, string keywords) => new HtmlTdkBiz(html).SetKeywords(keywords);

        public static string GetHtmlDescription(this string html) => new HtmlTdkBiz(html).GetDescription();

        public static string SetHtmlDescription(this string html, string description) => new HtmlTdkBiz(html).SetDescription(description);
    }
}
