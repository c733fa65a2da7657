using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace ValmeRel
{
    /// <summary>
    /// HtmlAgilityPack 的 CSS 选择器：tag、*、.class、#id、[attr]、[attr=value]、组合（tag.class）、
    /// 后代（空格）与子元素（&gt;）组合符、逗号分隔的多个选择器
    /// </summary>
    public static class HtmlSelectorExt
    {
        /// <summary>
        /// \G anchors Part at the current index. Each match is one piece: a tag or *, a .class, a
        /// #id, or an [attr] with an optional value in double, single or no quotes.
        /// </summary>
        private static readonly Regex Part = new Regex(@"\G(?:(?<tag>\*|[\w-]+)|\.(?<cls>[\w-]+)|#(?<id>[\w-]+)|\[\s*(?<an>[\w:-]+)\s*(?:=\s*(?:""(?<av>[^""]*)""|'(?<av>[^']*)'|(?<av>[^\]\s]*))\s*)?\])");

        /// <summary>
        /// One whitespace- or &gt;-separated step, e.g. div.a#b[x=1]. Child means the element must
        /// be the direct child of whatever matched the previous step.
        /// </summary>
        private class Compound
        {
            public string Tag;
            public readonly List<string> Classes = new List<string>();
            public string Id;
            public readonly List<KeyValuePair<string, string>> Attrs = new List<KeyValuePair<string, string>>();
            public bool Child;

            public bool IsMatch(HtmlNode n)
            {
                // The tag compares case-insensitively. Both * and a missing tag match any element.
                if (n.NodeType != HtmlNodeType.Element || (Tag != null && Tag != "*" && !n.Name.Equals(Tag, StringComparison.OrdinalIgnoreCase)))
                    return false;
                if (Id != null && n.GetAttributeValue("id", null) != Id)
                    return false;
                // The class attribute is split on whitespace. Every class in the selector must be
                // present, compared case-sensitively.
                var cls = n.GetAttributeValue("class", string.Empty).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (Classes.Any(c => !cls.Contains(c)))
                    return false;
                // Parse lowercases attribute names. A null value tests presence only; otherwise
                // the entity-decoded value must match exactly.
                return Attrs.All(a => n.Attributes[a.Key] != null && (a.Value == null || n.Attributes[a.Key].DeEntitizeValue == a.Value));
            }
        }

        public static IList<HtmlNode> QuerySelectorAll(this HtmlDocument doc, string selector)
        {
            // A null document gives an empty list.
            return doc?.DocumentNode.QuerySelectorAll(selector) ?? new List<HtmlNode>();
        }

        /// <summary>
        /// 匹配选择器的后代元素，按文档顺序
        /// </summary>
        public static IList<HtmlNode> QuerySelectorAll(this HtmlNode node, string selector)
        {
            // Empty parts, such as those from stray commas, are dropped. If nothing remains,
            // nothing matches.
            var chains = Split(selector ?? string.Empty).Select(Parse).Where(c => c.Count > 0).ToList();
            if (node == null || chains.Count == 0)
                return new List<HtmlNode>();
            // Descendants excludes node itself. Each chain is matched right to left, starting from
            // its last step.
            return node.Descendants().Where(n => chains.Any(c => IsMatch(n, c, c.Count - 1, node))).ToList();
        }

        private static bool IsMatch(HtmlNode n, List<Compound> chain, int i, HtmlNode root)
        {
            if (!chain[i].IsMatch(n))
                return false;
            if (i == 0)
                return true;
            // The ancestor walk stops at root, so earlier steps must match inside the queried
            // node. E.g. with "div p", a div above root does not count.
            for (var p = n.ParentNode; p != null && p != root; p = p.ParentNode)
            {
                if (IsMatch(p, chain, i - 1, root))
                    return true;
                // A child step checks only the immediate parent; a descendant step tries every
                // ancestor up to root.
                if (chain[i].Child)
                    break;
            }
            return false;
        }

        private static IEnumerable<string> Split(string selector)
        {
            // Commas inside [...] do not split, so [title="a,b"] stays whole.
            var depth = 0;
            var start = 0;
            for (var i = 0; i < selector.Length; i++)
            {
                var c = selector[i];
                if (c == '[')
                    depth++;
                else if (c == ']')
                    depth--;
                else if (c == ',' && depth == 0)
                {
                    // E.g. "a, .b" yields "a" and " .b"; Parse trims each part.
                    yield return selector.Substring(start, i - start);
                    start = i + 1;
                }
            }
            yield return selector.Substring(start);
        }

        private static List<Compound> Parse(string selector)
        {
            var list = new List<Compound>();
            var s = selector.Trim();
            var i = 0;
            var child = false;
            while (i < s.Length)
            {
                // Whitespace and > separate steps. Any > among them marks the next step as a child
                // step.
                if (char.IsWhiteSpace(s[i]) || s[i] == '>')
                {
                    child |= s[i] == '>';
                    i++;
                    continue;
                }
                var cp = new Compound { Child = child };
                child = false;
                Match m;
                while (i < s.Length && (m = Part.Match(s, i)).Success && m.Length > 0)
                {
                    // A repeated tag or #id replaces the earlier one. Classes and attributes
                    // accumulate.
                    if (m.Groups["tag"].Success)
                        cp.Tag = m.Groups["tag"].Value;
                    else if (m.Groups["cls"].Success)
                        cp.Classes.Add(m.Groups["cls"].Value);
                    else if (m.Groups["id"].Success)
                        cp.Id = m.Groups["id"].Value;
                    else
                        cp.Attrs.Add(new KeyValuePair<string, string>(m.Groups["an"].Value.ToLowerInvariant(), m.Groups["av"].Success ? m.Groups["av"].Value : null));
                    i += m.Length;
                }
                // Any other character, such as :, + or ~, is rejected with ArgumentException.
                if (i < s.Length && !char.IsWhiteSpace(s[i]) && s[i] != '>')
                    throw new ArgumentException("Unsupported selector: " + selector);
                list.Add(cp);
            }
            return list;
        }
    }
}
