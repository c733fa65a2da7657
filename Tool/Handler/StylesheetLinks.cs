using System;
using System.Linq;
using System.Text.RegularExpressions;
using ValmeRel;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>Reads the links of stylesheets: imports, background images and fonts.</summary>
    internal static class StylesheetLinks
    {
        /// <summary>
        /// The \1 makes the closing quote match the opening one. Group 2 can keep trailing spaces,
        /// so url( b.gif ) gives "b.gif ", which callers trim.
        /// </summary>
        private static readonly Regex Url = new Regex("url\\(\\s*(['\"]?)([^'\")]*)\\1\\s*\\)", RegexOptions.IgnoreCase);
        private static readonly Regex Imp = new Regex("@import\\s+(?:url\\(\\s*)?(['\"]?)([^'\")\\s;]+)\\1", RegexOptions.IgnoreCase);
        /// <summary>
        /// A block ends at its first "}", so a url() after a nested brace would not count as a
        /// font.
        /// </summary>
        private static readonly Regex Face = new Regex("@font-face\\s*\\{[^}]*\\}", RegexOptions.IgnoreCase);

        /// <summary>The text of a fetched stylesheet and its links (A1 imports, A3 backgrounds, A5 fonts).</summary>
        internal static string ReadFetched(D9 obj, out ScanResult css1)
        {
            var content = Obe.ReadStylesheet(obj);
            // Null content gives null links. Links read here get Guid.Empty as the page and 5 as
            // LinkFrom.
            css1 = content == null ? null : ReadLinks(content, obj.ObjectUrl, Guid.Empty, 5);
            return content;
        }

        /// <summary>The links of stylesheet text whose URLs are resolved against baseUrl.</summary>
        internal static ScanResult ReadLinks(string css, string baseUrl, Guid page, int linkFrom)
        {
            var d = new ScanResult();
            var imports = Imp.Matches(css).Cast<Match>().ToList();
            foreach (var m in imports)
            {
                var u = AbsoluteUrl(baseUrl, m.Groups[2].Value);
                if (u != null)
                {
                    d.CssRefs.Add(CssLinkRecords.Create(page, baseUrl, m.Groups[2].Value, u, linkFrom, null));
                }
            }
            var faces = Face.Matches(css).Cast<Match>().ToList();
            foreach (Match m in Url.Matches(css))
            {
                var href = m.Groups[2].Value.Trim();
                var u = AbsoluteUrl(baseUrl, href);
                // A url() that starts inside an @import match, or within 6 characters after it, is
                // skipped, so an import is not also stored as a background.
                if (u == null || imports.Any(p => p.Index <= m.Index && m.Index < p.Index + p.Length + 6))
                {
                    continue;
                }
                // A url() inside a @font-face block is a font; any other is a background.
                if (faces.Any(p => p.Index <= m.Index && m.Index < p.Index + p.Length))
                {
                    d.FontRefs.Add(new D18 { PageGuid = page, PageUrl = baseUrl, FontHref = href, FontUrl = u, LinkFrom = linkFrom });
                }
                else
                {
                    d.BgImageRefs.Add(new D12 { BgImgGuid = Guid.NewGuid(), PageGuid = page, PageUrl = baseUrl, BgImgHref = href, BgImgUrl = u, LinkFrom = linkFrom });
                }
            }
            return d;
        }

        /// <summary>Stylesheet text with each url() and @import target replaced by map(url), where it gives one.</summary>
        internal static string RewriteUrls(string css, string baseUrl, Func<string, string> map)
        {
            MatchEvaluator ev = m =>
            {
                var u = AbsoluteUrl(baseUrl, m.Groups[2].Value.Trim());
                var n = u == null ? null : map(u);
                // Only the text of this match changes, and every copy of the untrimmed target
                // within it is replaced.
                return n == null ? m.Value : m.Value.Replace(m.Groups[2].Value, n);
            };
            // Imp runs first and Url then runs on its output. An @import url(...) target therefore
            // goes to map twice, the second time as the value map already gave.
            return Url.Replace(Imp.Replace(css, ev), ev);
        }

        /// <summary>The absolute http(s) URL of a link, without its fragment; null for data: and the like.</summary>
        internal static string AbsoluteUrl(string baseUrl, string href)
        {
            // Blank, fragment-only, data:, javascript: and mailto: links give null.
            if (href.IsWhiteSpace() || href.StartsWith("#") || href.IsStartsWith("data:") || href.IsStartsWith("javascript:") || href.IsStartsWith("mailto:"))
            {
                return null;
            }
            var b = baseUrl.ToUri();
            // HtmlDecode turns "&amp;" into "&" before resolving. Any scheme other than http or
            // https, e.g. ftp, gives null.
            if (b == null || !Uri.TryCreate(b, System.Net.WebUtility.HtmlDecode(href.Trim()), out Uri u) || !(u.Scheme == Uri.UriSchemeHttp || u.Scheme == Uri.UriSchemeHttps))
            {
                return null;
            }
            return Hxlib.WithoutFragment(u.AbsoluteUri);
        }
    }
}
