/*
 * Static helpers for HTML strings: stripping markup to plain text, inserting image paragraphs
 * after line breaks, reading and rewriting img src values, and collecting http(s) links around
 * given keywords. The img helpers share one flow: GetImgTagRegex finds the tags, FormatImgTag
 * makes each tag end in " />", and only then is GetImgSrcRegex applied, since its unquoted
 * alternative needs a space, '/' or '>' after the value. GetLinks works line by line: GetLink
 * finds each keyword, ExpandLink grows the hit out to the surrounding stop characters,
 * ExtractEntityQuoted trims entity quotes, and IsHttpLinkContaining decides what is kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace ValmeRel.Strings
{
    /// <summary>
    /// 处理html相关工具类
    /// </summary>
    internal class HtmlUtility
    {
        /// <summary>
        /// 变量
        /// </summary>
        private static Regex MarkupRegex { get; set; }

        /// <summary>
        /// 变量
        /// </summary>
        private static Regex SpacesRegex { get; set; }

        /// <summary>
        /// 清理所有html标签
        /// </summary>
        /// <param name="html"></param>
        /// <param name="clearEmpty"></param>
        /// <returns></returns>
        public static string ClearHtml(string html, bool clearEmpty)
        {
            // Null, empty or whitespace-only input gives an empty string rather than the input.
            if (string.IsNullOrWhiteSpace(html))
            {
                return string.Empty;
            }

            // Both regexes are built on first use and kept in static properties shared by later
            // calls.
            if (MarkupRegex is null)
            {
                // This removes comments, script and style blocks, every tag, and entities such as
                // &amp;.
                MarkupRegex = new Regex("<!--.*?-->|<script[^>]*?>.*?</script>|<style[^>]*?>.*?</style>|<[^>]+>|&[^;]+;", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            }
            if (SpacesRegex is null)
            {
                SpacesRegex = new Regex("[ ]+", RegexOptions.Singleline);
            }

            var str = MarkupRegex.Replace(html, "");
            // With clearEmpty every ASCII space and every CR and LF is removed, not just
            // collapsed; tabs are kept. Example: "a b\r\nc" becomes "abc".
            str = clearEmpty ? SpacesRegex.Replace(str, "").Replace("\r", "").Replace("\n", "") : str;
            return str;
        }

        /// <summary>
        /// 批量插入文章图片
        /// </summary>
        /// <param name="html"></param>
        /// <param name="imgPaths"></param>
        /// <param name="imgClass"></param>
        /// <returns></returns>
        internal static string AddHtmlImage(string html, List<string> imgPaths, string imgClass)
        {
            // No paths returns html as given, null included.
            if (imgPaths == null || imgPaths.Count == 0) { return html; }
            var sb = new StringBuilder();
            if (html.IsWhiteSpace())
            {
                foreach (var imgPath in imgPaths)
                {
                    SetStringBuilder(sb, imgPath, imgClass);
                }
                return sb.ToString();
            }
            // The html is split at each <br> variant and at </p>, and image i follows piece i and
            // its separator. Example: "a<br>b" with paths x, y, z gives "a<br>", image x, "b",
            // image y, and the loop below adds image z.
            var br = new Regex("<br[ /]*?>|</p>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            var map = br.Matches(html);
            var mca = br.Split(html);
            for (var i = 0; i < mca.Length; i++)
            {
                sb.Append(mca[i]);
                if (i < map.Count)
                {
                    sb.Append(map[i]);
                }
                if (i < imgPaths.Count)
                {
                    SetStringBuilder(sb, imgPaths[i], imgClass);
                }
            }
            // Paths beyond the piece count go at the end, in order.
            if (imgPaths.Count > mca.Length)
            {
                for (var i = mca.Length; i < imgPaths.Count; i++)
                {
                    SetStringBuilder(sb, imgPaths[i], imgClass);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Writes one paragraph holding one img; the class attribute is left out when imgClass is
        /// whitespace.
        /// </summary>
        private static void SetStringBuilder(StringBuilder sb, string imgPath, string imgClass)
        {
            sb.Append("<p");
            if (!imgClass.IsWhiteSpace())
            {
                sb.Append(" class=\"" + imgClass + "\"");
            }
            sb.Append("><img src=\"" + imgPath + "\" /></p>");
        }

        /// <summary>
        /// 变量
        /// </summary>
        /// <returns></returns>
        private static Regex GetImgTagRegex()
        {
            return new Regex("<img[^>]*?>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        /// <summary>
        /// 变量
        /// </summary>
        /// <returns></returns>
        private static Regex GetImgSrcRegex()
        {
            // A double-quoted or single-quoted value after a space and "src", or an unquoted value
            // that must be followed by a space, '/' or '>'. The quoted forms can match an empty
            // value.
            var rg = new List<string>
            {
                "(?<=[ ]src[ =]+\")([^\"]*?)(?=\")",
                "(?<=[ ]src[ =]+')([^']*?)(?=')",
                "(?<=src[ ]*=[ ]*)[^ '\"]+(?=[ />])"
            };
            return new Regex(string.Join("|", rg), RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        /// <summary>
        /// Makes the tag end in " /&gt;" so an unquoted src at the end is followed by a space.
        /// Examples: "&lt;img src=a.png&gt;" and "&lt;img src=a.png/&gt;" both become "&lt;img
        /// src=a.png /&gt;"; without this the second would yield "a.png/".
        /// </summary>
        private static string FormatImgTag(string tag)
        {
            if (tag.IsEndsWith("/>"))
            {
                if (!tag.IsEndsWith(" />"))
                {
                    tag = tag.Replace("/>", " />");
                }
            }
            else
            {
                string tagEnd = tag.IsEndsWith(" >") ? " >" : ">";
                tag = tag.Replace(tagEnd, " />");
            }
            return tag;
        }

        /// <summary>
        /// 获取图片列表
        /// </summary>
        /// <param name="html"></param>
        internal static List<string> GetHtmlImgSrc(string html)
        {
            // Whitespace html gives a new empty list.
            if (html.IsWhiteSpace())
            {
                return new List<string>();
            }
            var lstSrc = new List<string>();
            var imgTags = GetImgTagRegex().Matches(html);
            if (imgTags.Count == 0)
            {
                return lstSrc;
            }
            var reg = GetImgSrcRegex();
            // A tag can add more than one value, one per src match, and a quoted empty src adds an
            // empty string.
            foreach (Match mc in imgTags)
            {
                var tag = FormatImgTag(mc.Value);
                var srcs = reg.Matches(tag);
                if (srcs.Count != 0)
                {
                    foreach (Match m in srcs)
                    {
                        lstSrc.Add(m.Value);
                    }
                }
            }
            return lstSrc;
        }

        /// <summary>
        /// 设置图片路径
        /// </summary>
        /// <param name="html"></param>
        /// <param name="isAddLoadingLazy"></param>
        /// <param name="replaceSrcVal"></param>
        /// <returns></returns>
        internal static string SetHtmlImgSrc(string html, bool isAddLoadingLazy, Func<string, string> replaceSrcVal)
        {
            if (html.IsWhiteSpace())
            {
                return html;
            }
            Regex imgTagRegex = GetImgTagRegex();
            MatchCollection imgTags = imgTagRegex.Matches(html);
            if (imgTags.Count == 0)
            {
                return html;
            }
            // Text pieces and img tags are interleaved back in order. A tag with no src value
            // found is written back with only its end normalized.
            string[] mca = imgTagRegex.Split(html);
            var sb = new StringBuilder();
            var srcRegex = GetImgSrcRegex();
            // Detects an existing loading="lazy" attribute preceded by a space, so the attribute
            // is not added twice.
            var lazyRegex = new Regex("[ ]loading[ ='\"]+lazy[ '\"/>]", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            for (var i = 0; i < mca.Length; i++)
            {
                sb.Append(mca[i]);
                if (imgTags.Count > i)
                {
                    string tag = FormatImgTag(imgTags[i].Value);
                    MatchCollection srcs = srcRegex.Matches(tag);
                    if (srcs.Count != 0)
                    {
                        foreach (Match m in srcs)
                        {
                            // An empty src has nothing to map and stays as it is.
                            if (m.Length == 0)
                            {
                                continue;
                            }
                            string newSrc = replaceSrcVal(m.Value);
                            // string.Replace changes every copy of the old value within this tag's
                            // text.
                            tag = tag.Replace(m.Value, newSrc);
                        }
                        // The attribute goes in front of " />", which FormatImgTag guarantees, and
                        // only in tags where a src match was found.
                        if (isAddLoadingLazy && !lazyRegex.IsMatch(tag))
                        {
                            tag = tag.Replace(" />", " loading=\"lazy\" />");
                        }
                    }
                    sb.Append(tag);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 变量
        /// </summary>
        /// <param name="html"></param>
        /// <param name="keys"></param>
        /// <returns></returns>
        internal static List<string> GetLinks(string html, List<string> keys)
        {
            // Each CR/LF-separated line is searched on its own, so a link cannot span lines.
            List<string> ls = html.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            var lst = new List<string>();
            // Characters that end a link on either side: quotes, brackets, angle brackets, '|',
            // space, the ideographic space, full-width comma, period and semicolon, and the ASCII
            // comma.
            var leftStops = "\"()'<>| \u3000，。；,".ToCharArray();
            var rightStops = leftStops;
            // Encoded double quotes; ExpandLink stops at one, on the left at its ';' and on the
            // right at its '&'.
            var entityQuotes = new List<char[]> {
                                        "&quot;".ToCharArray(),
                                        "&#34;".ToCharArray(),
                                        "&#x22;".ToCharArray()
                                       };
            // Captures the text between two matching entity quotes: &quot;, &#34;, &apos; or
            // &#x27;.
            var quotedRegex = new Regex("(?<=(&quot;)).*?(?=(&quot;))|(?<=(&#34;)).*?(?=&#34;)|(?<=(&apos;)).*?(?=(&apos;))|(?<=(&#x27;)).*?(?=(&#x27;))", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            foreach (var l in ls)
            {
                List<string> list = GetLink(l, keys, leftStops, rightStops, entityQuotes, quotedRegex);
                if (list != null && list.Count != 0)
                {
                    lst.AddRange(list);
                }
            }
            // Links found more than once are kept once, compared ignoring case.
            return lst.Distinct(StringComparer.OrdinalIgnoreCase).ToList();
        }

        private static List<string> GetLink(string l, List<string> b, char[] leftStops, char[] rightStops, List<char[]> entityQuotes, Regex quotedRegex)
        {
            if (l.IsWhiteSpace())
            {
                return null;
            }
            var lst = new List<string>();
            char[] a = null;
            foreach (var k in b)
            {
                var i = 0;
                int j;
                // Each occurrence of each keyword is expanded. ExpandLink moves i past the right
                // boundary, so occurrences inside an already expanded link are skipped.
                while ((j = l.IndexOf(k, i, StringComparison.OrdinalIgnoreCase)) > -1)
                {
                    if (a == null)
                    {
                        a = l.ToCharArray();
                    }
                    var r = ExpandLink(a, j, out i, out char leftStop, out char rightStop, leftStops, rightStops, entityQuotes, quotedRegex);
                    if (r == null)
                    {
                        i += k.Length;
                        if (i < l.Length) { continue; }
                        break;
                    }
                    if (IsHttpLinkContaining(r, k))
                    {
                        lst.Add(r);
                    }
                }
            }
            return lst;
        }

        private static bool IsHttpLinkContaining(string s, string sp)
        {
            if (s.Length <= sp.Length)
            {
                return false;
            }
            if (s.IndexOf(sp, StringComparison.OrdinalIgnoreCase) == -1)
            {
                return false;
            }
            if (!(s.IsStartsWith("http://") || s.IsStartsWith("https://")))
            {
                return false;
            }
            return true;
        }

        private static string ExpandLink(char[] a, int b, out int s, out char leftStop, out char rightStop, char[] leftStops, char[] rightStops, List<char[]> entityQuotes, Regex quotedRegex)
        {
            char beforeLeftStop = '\0', beforeRightStop = '\0';
            leftStop = rightStop = '\0';
            s = b;
            var leftChars = new List<char>();
            for (var j = b - 1; j >= 0; j--)
            {
                var c = a[j];
                if (leftStops.Contains(c))
                {
                    leftStop = c;
                    if (j - 1 < 0)
                    {
                        break;
                    }
                    beforeLeftStop = a[j - 1];
                    break;
                }
                if (c == ';' && a.RightToLeftEqualChars(j, entityQuotes))
                {
                    break;
                }
                leftChars.Add(c);
                if (j == 0)
                {
                    break;
                }
            }
            leftChars.Reverse();
            var ls = string.Join("", leftChars);
            var rightChars = new List<char>();
            for (var j = b; j < a.Length; j++)
            {
                // s grows for every character visited, the stop character included, so the
                // caller's next search starts after it.
                s++;
                var c = a[j];
                if (rightStops.Contains(c))
                {
                    rightStop = c;
                    if (j - 1 < 0)
                    {
                        break;
                    }
                    beforeRightStop = a[j - 1];
                    break;
                }
                if (c == '&' && a.LeftToRightEqualChars(j, entityQuotes))
                {
                    break;
                }
                rightChars.Add(c);
                if (j == a.Length - 1)
                {
                    break;
                }
            }
            var rs = string.Join("", rightChars);
            var rg = ExtractEntityQuoted(ls + rs, quotedRegex);
            // When both stops are the same character and the characters just before them match
            // too, trailing copies of that preceding character are trimmed off.
            if (beforeLeftStop == beforeRightStop && leftStop == rightStop)
            {
                rg = rg.TrimEnd(beforeRightStop);
            }
            return rg;
        }

        private static string ExtractEntityQuoted(string a, Regex quotedRegex)
        {
            if (a.IsWhiteSpace())
            {
                return a;
            }
            // The trimmed text is returned unless it contains an entity-quoted span, in which case
            // the first span's content is returned, trimmed.
            a = a.Trim();
            var m = quotedRegex.Match(a);
            if (!m.Success)
            {
                return a;
            }
            return m.Value?.Trim();
        }
    }
}
