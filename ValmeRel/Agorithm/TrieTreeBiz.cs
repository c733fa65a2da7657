using System.Collections.Generic;

namespace ValmeRel.Agorithm
{
    /// <summary>
    /// 字典树多关键字查找
    /// </summary>
    public class TrieTreeBiz<T>
    {
        private class Node
        {
            public readonly Dictionary<char, Node> Next = new Dictionary<char, Node>();
            public bool End;
            public string Keyword;
            public T Obj;
        }

        private readonly Node root = new Node();
        private readonly bool ignoreCase;

        /// <summary>
        /// A null keywords dictionary builds an empty trie. Empty keys are skipped.
        /// </summary>
        public TrieTreeBiz(Dictionary<string, T> keywords, bool ignoreCase = true)
        {
            this.ignoreCase = ignoreCase;
            foreach (var kv in keywords ?? new Dictionary<string, T>())
            {
                if (string.IsNullOrEmpty(kv.Key))
                {
                    continue;
                }
                var n = root;
                foreach (var c in kv.Key)
                {
                    var k = Fold(c);
                    if (!n.Next.TryGetValue(k, out var nx))
                    {
                        nx = new Node();
                        n.Next.Add(k, nx);
                    }
                    n = nx;
                }
                // Two keys can fold to the same path, e.g. "Abc" and "abc" with ignoreCase. The
                // first one enumerated keeps the node's Keyword and Obj.
                if (!n.End)
                {
                    n.End = true;
                    n.Keyword = kv.Key;
                    n.Obj = kv.Value;
                }
            }
        }

        /// <summary>
        /// Invariant lowercase makes matching independent of the current culture.
        /// </summary>
        private char Fold(char c) => ignoreCase ? char.ToLowerInvariant(c) : c;

        /// <summary>
        /// 从左到右查找所有关键字（每处取最长，不重叠）
        /// </summary>
        public List<PositionKeywordModel<T>> GetPosition(string text)
        {
            var list = new List<PositionKeywordModel<T>>();
            if (string.IsNullOrEmpty(text))
            {
                return list;
            }
            // At each position, take the longest keyword that starts there. After a hit, jump past
            // it, so matches never overlap.
            var i = 0;
            while (i < text.Length)
            {
                Node n = root, hit = null;
                var len = 0;
                // The walk stops at the first character with no child node. TryGetValue then sets
                // n to null, and n is not read after that.
                for (var j = i; j < text.Length && n.Next.TryGetValue(Fold(text[j]), out n); j++)
                {
                    if (n.End)
                    {
                        hit = n;
                        len = j - i + 1;
                    }
                }
                if (hit == null)
                {
                    i++;
                    continue;
                }
                // Position is an index into text. Keyword is the key as it was given, not the
                // text's own casing.
                list.Add(new PositionKeywordModel<T> { Position = i, Keyword = hit.Keyword, Obj = hit.Obj });
                // E.g. keys "ab" and "abc" on "abcd" give one hit, "abc" at 0, and scanning
                // resumes at index 3.
                i += len;
            }
            return list;
        }
    }
}
