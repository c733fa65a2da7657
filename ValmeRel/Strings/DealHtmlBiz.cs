/*
 * Cleans or shrinks an HTML string by running a caller-chosen list of steps in order. The
 * constructor stores that list and builds a per-instance table of regexes keyed by step. Handle
 * sends the five plain removal steps to RemoveByRegex and the link, compression and Unicode steps
 * to their own helpers. Each step works on the previous step's output, so the order of the list
 * decides the result.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace ValmeRel.Strings
{
    /// <summary>
    /// 处理HTML上的通用方法
    /// </summary>
    public class DealHtmlBiz
    {
        /// <summary>
        /// 处理步骤
        /// </summary>
        List<DealHtmlEnum> Steps { get; }

        /// <summary>
        /// 正则表达式缓存，公共使用
        /// </summary>
        private Dictionary<DealHtmlEnum, Regex> Dict { get; }


        #region 预设常用的正在表达式
        /// <summary>
        /// Keeps the caller's list object itself, not a copy, so later changes to that list change
        /// what Handle does.
        /// </summary>
        public DealHtmlBiz(List<DealHtmlEnum> cps)
        {
            Steps = cps;

            //去HTML标签、去空格使用（很重要）
            Dict = new Dictionary<DealHtmlEnum, Regex>
                    {
                        //清除HTML评论
                        { DealHtmlEnum.RemoveComment,new Regex("<!--.*?-->",RegexOptions.IgnoreCase | RegexOptions.Singleline)},
                        //清除JS
                        { DealHtmlEnum.RemoveScript,new Regex("<script[^>]*?>.*?</script>",RegexOptions.IgnoreCase | RegexOptions.Singleline)},
                        //清除CSS
                        { DealHtmlEnum.RemoveStyle,new Regex("<style[^>]*?>.*?</style>",RegexOptions.IgnoreCase | RegexOptions.Singleline)},
                        //清除html
                        { DealHtmlEnum.RemoveTag,new Regex(@"<[^>]+>",RegexOptions.IgnoreCase | RegexOptions.Singleline)},
                        //清除空格
                        { DealHtmlEnum.RemoveSpace,new Regex("[ ]+",RegexOptions.IgnoreCase | RegexOptions.Singleline)},
                        //清除A标记，保留原文本
                        { DealHtmlEnum.RemoveAtag,new Regex(@"(<a[^>]*?>)(.*?)(</a>)",RegexOptions.IgnoreCase | RegexOptions.Singleline)},
                        //压缩代码，减少文件大小
                        { DealHtmlEnum.CompressedHtml,new Regex("(?<=[a-z0-9]+>)([ \r\n\t]+)(?=</?[a-z0-9]+)",RegexOptions.IgnoreCase | RegexOptions.Singleline)},
                    };
        }
        #endregion

        /// <summary>
        /// 处理HTML
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        public string Handle(string html)
        {
            // A null input comes back as null, whatever the steps.
            if (html == null)
            {
                return null;
            }

            if (Steps == null || Steps.Count == 0)
            {
                return html;
            }

            // Steps run in list order, a duplicate entry runs again, and values with no branch
            // below are skipped. Example: RemoveTag before RemoveScript turns
            // "<script>f()</script>" into "f()" and leaves nothing for RemoveScript, while the
            // reverse order removes the whole block.
            foreach (var item in Steps)
            {
                if (item == DealHtmlEnum.RemoveComment)
                {
                    html = RemoveByRegex(html, DealHtmlEnum.RemoveComment);
                    continue;
                }
                if (item == DealHtmlEnum.RemoveScript)
                {
                    html = RemoveByRegex(html, DealHtmlEnum.RemoveScript);
                    continue;
                }
                if (item == DealHtmlEnum.RemoveStyle)
                {
                    html = RemoveByRegex(html, DealHtmlEnum.RemoveStyle);
                    continue;
                }
                if (item == DealHtmlEnum.RemoveTag)
                {
                    html = RemoveByRegex(html, DealHtmlEnum.RemoveTag);
                    continue;
                }
                // The pattern matches only runs of the ASCII space and replaces them with nothing,
                // so "a  b" becomes "ab"; tabs, newlines and non-breaking spaces stay.
                if (item == DealHtmlEnum.RemoveSpace)
                {
                    html = RemoveByRegex(html, DealHtmlEnum.RemoveSpace);
                    continue;
                }
                if (item == DealHtmlEnum.UnicodeToText)
                {
                    html = UnicodeToText(html);
                    continue;
                }
                // Run this before RemoveTag, since once tags are gone the anchor pattern has
                // nothing to match.
                if (item == DealHtmlEnum.RemoveAtag)
                {
                    html = RemoveAtag(html);
                    continue;
                }

                if (item == DealHtmlEnum.CompressedHtml)
                {
                    html = CompressedHtml(html);
                    continue;
                }

            }
            return html;
        }


        /// <summary>
        /// 通过正在表达式压缩
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        private string CompressedHtml(string html)
        {
            if (!Dict.TryGetValue(DealHtmlEnum.CompressedHtml, out var regex))
            {
                return html;
            }

            // Whitespace goes only between a '>' preceded by letters or digits and a following
            // opening or closing tag, so "<div>\n  <p>" becomes "<div><p>", while "<br/>\n<p>"
            // keeps its newline because '/' precedes '>'. Both ends are then trimmed of spaces,
            // CR, LF and tabs.
            return regex.Replace(html, "").Trim(new char[] { ' ', '\r', '\n', '\t' });
        }

        /// <summary>
        /// 通过正在表达式清除
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        private string RemoveAtag(string html)
        {
            if (!Dict.TryGetValue(DealHtmlEnum.RemoveAtag, out var regex))
            {
                return html;
            }

            // Matches come from the string as it was before the loop, and the lazy middle group
            // pairs each opening <a ...> with the first following </a>.
            foreach (Match item in regex.Matches(html))
            {
                string orgStr = item.Value;
                // Group 2 is the link text, so '<a href="x">Home</a>' becomes "Home".
                string newStr = item.Result("$2");
                // String.Replace swaps every copy of this exact anchor at once, so a later
                // identical match finds nothing left to change.
                html = html.Replace(orgStr, newStr);
            }

            return html;
        }

        /// <summary>
        /// Unicode编码转换为文本，比较耗用资源
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        private string UnicodeToText(string html)
        {
            return ConvertHelper.UnicodeToString(html);
        }

        /// <summary>
        /// 通过正在表达式清除
        /// </summary>
        /// <param name="html"></param>
        /// <param name="em"></param>
        /// <returns></returns>
        private string RemoveByRegex(string html, DealHtmlEnum em)
        {
            if (!Dict.TryGetValue(em, out var regex))
            {
                return html;
            }
            // Matches are replaced by nothing, not by a space, so the text on both sides of a
            // removed tag joins up.
            return regex.Replace(html, "");
        }
    }
}
