/*
 * Replaces whole occurrences of many keywords in one string in a single pass. Rules accumulate
 * through Replace, and GetResult builds a trie from them, takes the keyword positions it reports
 * in Input and splices each replacement in; Input itself never changes, so GetResult can be called
 * again after more rules are added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ValmeRel.Strings
{
#pragma warning disable CS1591
    /// <summary>
    /// 文本全匹配替换
    /// </summary>
    public class ReplaceBiz
    {
        /// <summary>
        /// ReplaceBiz
        /// </summary>
        /// <param name="input"></param>
        /// <param name="ignoreCase">是否忽略大小写，默认true</param>
        public ReplaceBiz(string input, bool ignoreCase = true)
        {
            Input = input;
            IgnoreCase = ignoreCase;
            Rules = new List<KeyValuePair<string, string>>();
        }

        private string Input { get; }
        private bool IgnoreCase { get; }
        private List<KeyValuePair<string, string>> Rules { get; }

        /// <summary>
        /// 替换
        /// </summary>
        /// <param name="kvp"></param>
        public void Replace(params KeyValuePair<string, string>[] kvp)
        {
            Rules.AddRange(kvp);
        }

        /// <summary>
        /// 获取替换后结果
        /// </summary>
        /// <returns></returns>
        public string GetResult()
        {
            if (Rules.Count == 0)
            {
                return Input;
            }

            var lst = Rules.OrderByDescending(p => p.Key.Length).ToList();

            var rows = new Dictionary<string, string>(IgnoreCase ? StringComparer.OrdinalIgnoreCase : StringComparer.Ordinal);
            // Where is evaluated lazily, so ContainsKey sees keys added earlier in this loop;
            // since OrderByDescending keeps equal keys in add order, the first rule added for a
            // key wins, compared under IgnoreCase.
            foreach (var kvp in lst.Where(r => !rows.ContainsKey(r.Key)))
            {
                rows.Add(kvp.Key, kvp.Value);
            }
            var tt = new ValmeRel.Agorithm.TrieTreeBiz<string>(rows, IgnoreCase);
            List<ValmeRel.Agorithm.PositionKeywordModel<string>> pos = tt.GetPosition(Input);

            var sb = new StringBuilder(Input);
            // Back to front, so a value of another length does not shift the later positions.
            foreach (var model in pos.OrderByDescending(p => p.Position))
            {
                sb.Remove(model.Position, model.Keyword.Length);
                sb.Insert(model.Position, model.Obj);
            }
            return sb.ToString();
        }
    }
}
