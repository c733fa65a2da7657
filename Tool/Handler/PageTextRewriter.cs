using System;
using System.Collections.Generic;
using System.Linq;
using ValmeRel;
using Tool.Models;

namespace Tool.Handler
{
    internal static class PageTextRewriter
    {
        /// <summary>Applies the text replacements (longest first), then each href record, then each script pass.</summary>
        internal static string Apply(string html, List<HrefReplacement> hefs, List<KeyValue> depns, List<Func<string, string>> js)
        {
            // The key/value replacements run before the href records, so each OldText is looked
            // for in the text they already changed.
            if (depns.Count > 0)
            {
                html = html.ReplaceNew(true, depns.Select(p => new KeyValuePair<string, string>(p.Key, p.Value)).ToArray());
            }
            // An empty OldText is skipped because string.Replace throws on an empty old value.
            foreach (var h in hefs.Where(p => !p.OldText.IsEmpty()))
            {
                html = html.Replace(h.OldText, h.NewText);
            }
            // Each script pass gets the output of the one before, in list order; an empty list
            // returns html unchanged.
            return js.Aggregate(html, (s, f) => f(s));
        }
    }
}
