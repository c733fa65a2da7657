using System;
using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;
using ValmeRel;
using Tool.Common;
using Tool.Models;

namespace Tool.Handler
{
    /// <summary>
    /// Rewrites the links of a page to the local copies: each pass takes one kind of link and
    /// sets it to the relative path of the object's file, when that object has one.
    /// </summary>
    internal static class PageLinkRewriter
    {
        /// <summary>Text replacements beside the DOM passes; the links are all rewritten in the DOM.</summary>
        internal static IEnumerable<KeyValue> TextReplacements(Dict dict, D6 obj, HtmlDocument doc)
        {
            return new List<KeyValue>();
        }

        /// <summary>Links to pages and files.</summary>
        internal static void RewritePageLinks(Dict dict, D6 obj, ref HtmlDocument doc, string content, List<HrefReplacement> hefs, ref PageReplacements depd, HashSet<string> viewHs)
        {
            // Pages are tried first, then files, then pictures, and the first one with a local
            // file wins. Only these links keep their fragment.
            Set(doc, obj, "//a[@href]|//area[@href]", "href", u => Find(dict.PagesByUrl, u) ?? Find(dict.FilesByUrl, u) ?? Find(dict.PicturesByUrl, u), true);
        }

        /// <summary>Scripts.</summary>
        internal static void RewriteScripts(Dict dict, D6 obj, ref HtmlDocument doc, string content, List<HrefReplacement> hefs, ref PageReplacements depd)
        {
            Set(doc, obj, "//script[@src]", "src", u => Find(dict.ScriptsByUrl, u), false);
        }

        /// <summary>Pictures.</summary>
        internal static void RewritePictures(Dict dict, D6 obj, ref HtmlDocument doc, List<HrefReplacement> hefs)
        {
            Set(doc, obj, "//img[@src]|//input[@src]", "src", u => Find(dict.PicturesByUrl, u), false);
            // Icons are looked up among the pictures, the same way the scan reads them.
            Set(doc, obj, "//link[@href][contains(@rel,'icon')]", "href", u => Find(dict.PicturesByUrl, u), false);
        }

        /// <summary>Stylesheets; true when one was rewritten.</summary>
        internal static bool RewriteStylesheets(Dict dict, D6 obj, ref HtmlDocument doc, string content, List<HrefReplacement> hefs, ref PageReplacements depd)
        {
            // translate lowercases only the letters of "stylesheet", so rel="StyleSheet" matches
            // too; XPath 1.0 has no lower-case function.
            return Set(doc, obj, "//link[@href][contains(translate(@rel,'STYLEHS','stylehs'),'stylesheet')]", "href", u => Find(dict.StylesheetsByUrl, u), false) > 0;
        }

        /// <summary>Background images of style attributes.</summary>
        internal static void RewriteStyleAttributes(Dict dict, D6 obj, ref HtmlDocument doc, List<HrefReplacement> hefs)
        {
            // SelectNodes gives null rather than an empty list when nothing matches.
            foreach (var n in doc.DocumentNode.SelectNodes("//*[@style]") ?? Enumerable.Empty<HtmlNode>())
            {
                var a = n.Attributes["style"];
                // Background images are looked up before pictures.
                a.Value = StylesheetLinks.RewriteUrls(a.Value, obj.ObjectUrl, u => Rel(obj, Find(dict.BgImagesByUrl, u) ?? Find(dict.PicturesByUrl, u)));
            }
        }

        /// <summary>Flash.</summary>
        internal static void RewriteFlash(Dict dict, D6 obj, ref HtmlDocument doc, string content, List<HrefReplacement> hefs, ref PageReplacements depd)
        {
            Set(doc, obj, "//embed[@src]", "src", u => Find(dict.FlashesByUrl, u), false);
            Set(doc, obj, "//object[@data]", "data", u => Find(dict.FlashesByUrl, u), false);
        }

        /// <summary>Style blocks: imports, backgrounds and fonts; true when one was rewritten.</summary>
        internal static bool RewriteStyleBlocks(Dict dict, D6 obj, ref HtmlDocument doc, string content, List<HrefReplacement> hefs, ref PageReplacements depd)
        {
            var changed = false;
            foreach (var n in doc.DocumentNode.SelectNodes("//style") ?? Enumerable.Empty<HtmlNode>())
            {
                var css = n.InnerHtml;
                // The lookup order is background images, then fonts, then imported stylesheets.
                var news = StylesheetLinks.RewriteUrls(css, obj.ObjectUrl, u => Rel(obj, Find(dict.BgImagesByUrl, u) ?? Find(dict.FontsByUrl, u) ?? Find(dict.StylesheetsByUrl, u)));
                // Only a changed block is written back, so untouched blocks keep their markup and
                // the result reports only real changes.
                if (news != css)
                {
                    n.InnerHtml = news;
                    changed = true;
                }
            }
            return changed;
        }

        private static IDownloadItem Find<T>(Dictionary<string, T> d, string url) where T : class, IDownloadItem
        {
            // An object without a local file name counts as not found, so links to it stay as they
            // are.
            return d != null && url != null && d.TryGetValue(url, out T o) && o.FileName != null ? o : null;
        }

        private static string Rel(D6 obj, IDownloadItem target)
        {
            // The path is relative from the page's own file to the target's file, each built as
            // folder plus name.
            return target == null ? null : Obe.RelativeLink(obj.FilePath + obj.FileName, target.FilePath + target.FileName, ObjectKind.Ed);
        }

        private static int Set(HtmlDocument doc, D6 obj, string xpath, string attr, Func<string, IDownloadItem> find, bool keepFragment)
        {
            var n = 0;
            foreach (var node in doc.DocumentNode.SelectNodes(xpath) ?? Enumerable.Empty<HtmlNode>())
            {
                var a = node.Attributes[attr];
                // The decoded value is resolved, so "&amp;" in a query matches the stored URL.
                var href = a.DeEntitizeValue;
                // The link is resolved against the page URL the same way the scan stored it, so
                // the dictionary keys match.
                var rel = Rel(obj, find(StylesheetLinks.AbsoluteUrl(obj.ObjectUrl, href)));
                if (rel == null)
                {
                    continue;
                }
                var i = href.IndexOf('#');
                // When the fragment is kept, "x.html#top" becomes the local path plus "#top".
                a.Value = keepFragment && i >= 0 ? rel + href.Substring(i) : rel;
                n++;
            }
            // This counts rewritten attributes only; links that found no local file are not
            // counted.
            return n;
        }
    }
}
