using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>Reads the links a script holds as quoted URLs, and files them by kind.</summary>
    internal static class ScriptLinkReader
    {
        /// <summary>
        /// Only a quoted URL that starts with "/", "//", "http:" or "https:" and ends in a listed
        /// extension matches. Group 1 leaves out any query, so '/img/a.png?v=2' gives "/img/a.png".
        /// Group 2 is the extension.
        /// </summary>
        private static readonly Regex QuotedUrl = new Regex("[\"']((?:https?:)?/[^\"'\\s<>()]+\\.(js|css|png|jpe?g|gif|svg|webp|ico|html?|php|aspx?|pdf|zip|rar|docx?|xlsx?))(?:\\?[^\"'\\s]*)?[\"']", RegexOptions.IgnoreCase);

        internal static FoundScriptLinks Read(string html)
        {
            var m = new FoundScriptLinks();
            foreach (Match x in QuotedUrl.Matches(html))
            {
                // IgnoreCase lets "PNG" match, so it is lowercased before the checks below.
                var ext = x.Groups[2].Value.ToLowerInvariant();
                // Anything that is not a script, stylesheet, picture or page extension goes to
                // File, e.g. pdf, zip or xlsx.
                var l = ext == "js" ? m.Js : ext == "css" ? m.Css : new[] { "png", "jpg", "jpeg", "gif", "svg", "webp", "ico" }.Contains(ext) ? m.Picture
                    : new[] { "htm", "html", "php", "asp", "aspx" }.Contains(ext) ? m.Page : m.File;
                l.Add(x.Groups[1].Value);
            }
            return m;
        }

        /// <summary>
        /// Each Add method puts the links into one list of js.
        /// </summary>
        internal static void AddScripts(D11 item, List<string> urls, ref ScriptLinks js, ScriptLinkOptions kn) => Add(item, urls, js.Js);

        internal static void AddPictures(D11 item, List<string> urls, ref ScriptLinks js, ScriptLinkOptions kn) => Add(item, urls, js.Picture);

        internal static void AddStylesheets(D11 item, List<string> urls, ref ScriptLinks js, ScriptLinkOptions kn) => Add(item, urls, js.Css);

        internal static void AddPages(D11 item, List<string> urls, ref ScriptLinks js, ScriptLinkOptions kn) => Add(item, urls, js.Page);

        internal static void AddFiles(D11 item, List<string> urls, ref ScriptLinks js, ScriptLinkOptions kn) => Add(item, urls, js.File);

        private static void Add(D11 item, List<string> urls, List<Jdlm> to)
        {
            foreach (var l in urls)
            {
                // Links are resolved against the script's own URL, not the page's; a link that
                // gives null is dropped.
                var u = StylesheetLinks.AbsoluteUrl(item.ObjectUrl, l);
                if (u != null)
                {
                    to.Add(new Jdlm { PageGuid = item.PageGuid, PageUrl = item.PageUrl, ScriptUrl = item.ObjectUrl, JsUrl = item.ObjectUrl, Link = l, ToUrl = u, LinkFrom = 4 });
                }
            }
        }
    }
}
