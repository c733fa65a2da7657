using System;
using System.Collections.Generic;
using System.Linq;
using Tool.Common;

namespace Main
{
    /// <summary>
    /// Codes known to the rule dialog: the predefined classes of Rmrg, then every code picked
    /// through Rmrg while the program runs.
    /// </summary>
    internal static class Rdd
    {
        static readonly List<Arr> _a = Rmrg.Cls().Take(7).Select(p => new Arr
        {
            Code = p.Code,
            Char = string.Format(Czs.Nb, Nz.Tk, p.Text),
            Long = "",
            Sim = p.Text.Replace(Nz.Nt, "")
        }).ToList();

        internal static void Add(Arr m)
        {
            lock (_a)
            {
                _a.RemoveAll(p => p.Code == m.Code);
                _a.Add(m);
            }
        }

        internal static Arr Get(string code)
        {
            lock (_a) return _a.Find(p => p.Code == code);
        }

        /// <summary>
        /// Codes that begin with s.
        /// </summary>
        internal static List<string> GetLike(string s)
        {
            if (string.IsNullOrEmpty(s)) return new List<string>();
            lock (_a) return _a.Where(p => p.Code.StartsWith(s, StringComparison.Ordinal) && p.Code != s).Select(p => p.Code).ToList();
        }
    }
}
