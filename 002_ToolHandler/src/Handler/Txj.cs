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
    internal static class Txj
    {
        /// <summary>Text replacements beside the DOM passes; the links are all rewritten in the DOM.</summary>
        internal static IEnumerable<KeyValue> A1(Dict dict, D6 obj, HtmlDocument doc)
        {
            return new List<KeyValue>();
        }

        /// <summary>Links to pages and files.</summary>
        internal static void A2(Dict dict, D6 obj, ref HtmlDocument doc, string content, List<Mum> hefs, ref Ml depd, HashSet<string> viewHs)
        {
            Set(doc, obj, "//a[@href]|//area[@href]", "href", u => Find(dict.A8ObjectUrl, u) ?? Find(dict.A15ObjectUrl, u) ?? Find(dict.A11ObjectUrl, u), true);
        }

        /// <summary>Scripts.</summary>
        internal static void A3(Dict dict, D6 obj, ref HtmlDocument doc, string content, List<Mum> hefs, ref Ml depd)
        {
            Set(doc, obj, "//script[@src]", "src", u => Find(dict.A10ObjectUrl, u), false);
        }

        /// <summary>Pictures.</summary>
        internal static void A4(Dict dict, D6 obj, ref HtmlDocument doc, List<Mum> hefs)
        {
            Set(doc, obj, "//img[@src]|//input[@src]", "src", u => Find(dict.A11ObjectUrl, u), false);
            Set(doc, obj, "//link[@href][contains(@rel,'icon')]", "href", u => Find(dict.A11ObjectUrl, u), false);
        }

        /// <summary>Stylesheets; true when one was rewritten.</summary>
        internal static bool A5(Dict dict, D6 obj, ref HtmlDocument doc, string content, List<Mum> hefs, ref Ml depd)
        {
            return Set(doc, obj, "//link[@href][contains(translate(@rel,'STYLEHS','stylehs'),'stylesheet')]", "href", u => Find(dict.A9ObjectUrl, u), false) > 0;
        }

        /// <summary>Background images of style attributes.</summary>
        internal static void A6(Dict dict, D6 obj, ref HtmlDocument doc, List<Mum> hefs)
        {
            foreach (var n in doc.DocumentNode.SelectNodes("//*[@style]") ?? Enumerable.Empty<HtmlNode>())
            {
                var a = n.Attributes["style"];
                a.Value = Bvrj.Rw(a.Value, obj.ObjectUrl, u => Rel(obj, Find(dict.A12ObjectUrl, u) ?? Find(dict.A11ObjectUrl, u)));
            }
        }

        /// <summary>Flash.</summary>
        internal static void A7(Dict dict, D6 obj, ref HtmlDocument doc, string content, List<Mum> hefs, ref Ml depd)
        {
            Set(doc, obj, "//embed[@src]", "src", u => Find(dict.A14ObjectUrl, u), false);
            Set(doc, obj, "//object[@data]", "data", u => Find(dict.A14ObjectUrl, u), false);
        }

        /// <summary>Style blocks: imports, backgrounds and fonts; true when one was rewritten.</summary>
        internal static bool A8(Dict dict, D6 obj, ref HtmlDocument doc, string content, List<Mum> hefs, ref Ml depd)
        {
            var changed = false;
            foreach (var n in doc.DocumentNode.SelectNodes("//style") ?? Enumerable.Empty<HtmlNode>())
            {
                var css = n.InnerHtml;
                var news = Bvrj.Rw(css, obj.ObjectUrl, u => Rel(obj, Find(dict.A12ObjectUrl, u) ?? Find(dict.A13ObjectUrl, u) ?? Find(dict.A9ObjectUrl, u)));
                if (news != css)
                {
                    n.InnerHtml = news;
                    changed = true;
                }
            }
            return changed;
        }

        private static IOb Find<T>(Dictionary<string, T> d, string url) where T : class, IOb
        {
            return d != null && url != null && d.TryGetValue(url, out T o) && o.FileName != null ? o : null;
        }

        private static string Rel(D6 obj, IOb target)
        {
            return target == null ? null : Obe.Trp(obj.FilePath + obj.FileName, target.FilePath + target.FileName, Tem.Ed);
        }

        private static int Set(HtmlDocument doc, D6 obj, string xpath, string attr, Func<string, IOb> find, bool keepFragment)
        {
            var n = 0;
            foreach (var node in doc.DocumentNode.SelectNodes(xpath) ?? Enumerable.Empty<HtmlNode>())
            {
                var a = node.Attributes[attr];
                var href = a.DeEntitizeValue;
                var rel = Rel(obj, find(Bvrj.Abs(obj.ObjectUrl, href)));
                if (rel == null)
                {
                    continue;
                }
                var i = href.IndexOf('#');
                a.Value = keepFragment && i >= 0 ? rel + href.Substring(i) : rel;
                n++;
            }
            return n;
        }
    }
}
