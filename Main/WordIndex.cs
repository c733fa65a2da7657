using ValmeRel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Tool.Common;

namespace Main {
    internal static class WordIndex {
        /// <summary>
        /// Builds, off the UI thread, a map from the lowercase pinyin initial of each word's first
        /// character to its words. Keys compare case-insensitively.
        /// </summary>
        internal static async Task<Dictionary<string, List<string>>> Build() {
            return await Task.Run(() => {
                var ds = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
                foreach (var w in WordSearchWords.Value.Split(new[] { WordSearchSeparator.Value }, StringDefaults.RemoveEmpty).ToList()) {
                    var f = w.First();
                    Add(f.ToString().ToPingYinFirst().ToLower(), w, ref ds);
                }
                return ds;
            });
        }
        private static void Add(string c, string w, ref Dictionary<string, List<string>> ds) {
            if (!ds.ContainsKey(c))
                ds[c] = new List<string>();
            ds[c].Add(w);
        }
    }
}
