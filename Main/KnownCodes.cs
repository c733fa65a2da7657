using System;
using System.Collections.Generic;
using System.Linq;
using Tool.Common;

namespace Main
{
    /// <summary>
    /// Codes known to the rule dialog: the predefined classes of CharacterPartForm, then every code picked
    /// through CharacterPartForm while the program runs.
    /// </summary>
    internal static class KnownCodes
    {
        static readonly List<KnownCode> _codes = CharacterPartForm.CreatePresetClasses().Take(7).Select(p => new KnownCode
        {
            Code = p.Code,
            Char = string.Format(Czs.Nb, Nz.MatchPrefix, p.Text),
            Long = "",
            Sim = p.Text.Replace(Nz.AnyText, "")
        }).ToList();

        internal static void Add(KnownCode m)
        {
            lock (_codes)
            {
                _codes.RemoveAll(p => p.Code == m.Code);
                _codes.Add(m);
            }
        }

        internal static KnownCode Get(string code)
        {
            lock (_codes) return _codes.Find(p => p.Code == code);
        }

        /// <summary>
        /// Codes that begin with s.
        /// </summary>
        internal static List<string> GetLike(string s)
        {
            if (string.IsNullOrEmpty(s)) return new List<string>();
            lock (_codes) return _codes.Where(p => p.Code.StartsWith(s, StringComparison.Ordinal) && p.Code != s).Select(p => p.Code).ToList();
        }
    }
}
