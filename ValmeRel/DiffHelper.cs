/*
 * Scores how far apart two strings are as the gap between the sums of their UTF-16 code units.
 */
using System;

namespace ValmeRel
{
    public class DiffHelper
    {
        /// <summary>
        /// 计算两个字符串的相似度(可能相同是0，也可能不同是0)
        /// </summary>
        /// <param name="s1"></param>
        /// <param name="s2"></param>
        /// <returns>模糊值差(值越小越相似,可能不同也会是0)</returns>
        public static long GetSimilarityValue(string s1, string s2)
        {
            var s1Val = GetCharCodeSum(s1);
            var s2Val = GetCharCodeSum(s2);
            // Strings with the same characters in any order score 0: "ab" and "ba" both sum to
            // 195.
            return Math.Abs(s1Val - s2Val);
        }

        public static long GetCharCodeSum(string s)
        {
            long result = 0;
            // A null string counts as sum 0, the same as an empty string.
            if (s == null)
            {
                return result;
            }
            foreach (var c in s)
            {
                result += c;
            }
            return result;
        }
    }
}
