/*
 * Matches text against patterns where * stands for any run of characters and ? for one character.
 * The pattern is turned into a case-insensitive regular expression. One method needs the whole
 * text to match; the other accepts a match anywhere in the text.
 */
using System.Text.RegularExpressions;
using System;

namespace ValmeRel
{
    public class WildcardMatchHelper
    {
        /// <summary>
        ///     输入带有通配符的字符串
        /// </summary>
        /// <param name="text"> 要检测的文本 </param>
        /// <param name="pattern"> 表达式模式 </param>
        public static bool IsMatchWildcard(string text, string pattern)
        {
            // An empty or null pattern matches only null or empty text.
            if (string.IsNullOrEmpty(pattern))
            {
                return string.IsNullOrEmpty(text);
            }
            // Regex.Escape turns * and ? into \* and \?, so replacing those brings back the
            // wildcards while other symbols stay literal. For example, "a*.txt" becomes
            // ^a.*\.txt$.
            string pattern1 = $"^{Regex.Escape(pattern).Replace("\\*", ".*").Replace("\\?", ".")}$"; //将“*”转换为匹配任意内容的“.*”；将“?”转换为匹配任意单个字符的“.”
            return Regex.IsMatch(text, pattern1, RegexOptions.IgnoreCase);
        }

        /// <summary>
        ///     输入带有通配符的字符串
        /// </summary>
        /// <param name="text"> 要检测的文本 </param>
        /// <param name="pattern"> 表达式模式 </param>
        public static bool IsContainsWildcard(string text, string pattern)
        {
            if (string.IsNullOrEmpty(pattern))
            {
                return string.IsNullOrEmpty(text);
            }
            // With no ^ and $ anchors, "b?d" matches inside "abode". Null text with a non-empty
            // pattern makes Regex.IsMatch throw.
            string pattern1 = $"{Regex.Escape(pattern).Replace("\\*", ".*").Replace("\\?", ".")}"; //将“*”转换为匹配任意内容的“.*”；将“?”转换为匹配任意单个字符的“.”
            return Regex.IsMatch(text, pattern1, RegexOptions.IgnoreCase);
        }
    }
}
