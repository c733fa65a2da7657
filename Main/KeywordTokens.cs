using System;
using System.Collections.Generic;
using ValmeRel;

namespace Main
{
    internal static class KeywordTokens
    {
        /// <summary>
        /// Boundaries of a token, the same on both sides (as HtmlUtility.GetLinks uses them), and
        /// line breaks.
        /// </summary>
        private static readonly char[] Boundaries = "\"()'<>| \u3000，。；,\r\n\t".ToCharArray();

        /// <summary>
        /// The tokens around each keyword hit in text, in text order: a hit is widened on both
        /// sides up to a boundary character. With AbsoluteOnly only absolute http(s) addresses are kept.
        /// </summary>
        internal static List<string> Find(string text, LinkSearchOptions c, HitKind e)
        {
            var r = new List<string>();
            if (text.IsWhiteSpace())
            {
                return r;
            }

            foreach (var p in c.Keywords.GetPosition(text))
            {
                var l = p.Position == 0 ? 0 : text.LastIndexOfAny(Boundaries, p.Position - 1) + 1;
                var h = text.IndexOfAny(Boundaries, p.Position + p.Keyword.Length);
                var s = text.Substring(l, (h < 0 ? text.Length : h) - l);
                if (s.Length == 0 || c.AbsoluteOnly && !(s.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || s.StartsWith("https://", StringComparison.OrdinalIgnoreCase)))
                {
                    continue;
                }

                r.Add(s);
            }

            return r;
        }
    }
}
