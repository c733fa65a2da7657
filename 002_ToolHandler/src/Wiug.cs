using System;
using ValmeRel;
using Tool.Models;
using Tool.Common;

namespace Tool.Handler
{
    internal class Wiug
    {

        /// <summary>
        /// Returns 1 when a cached url sets the folders from its host, otherwise 0 after building
        /// the folder name from domain and title.
        /// </summary>
        internal static int Init(Vpeba m)
        {
            string url = m.A1;

            string output = ((Zepk)m).Sd;

            string[] urs = Vrhie.Fa;
            char[] chars = Jxgs.Z;

            string cached = null;
            // Every length and null check comes before indexing, so short or missing arrays just
            // skip the cache lookup.
            if (urs != null && chars != null && urs.Length > 5 && chars.Length > 11 && urs[5] != null && urs[5].Length > 1 && urs[5][1] == chars[11])
            {
                if (E.G9 == De.Dd || E.G9 == De.Bc)
                {
                    if (Cus.Gn(url, ref cached))
                    {
                        // The folder is named by the host of the cached url, not by the url that
                        // was passed in.
                        url = Obe.ToUr(cached).Host;
                        SetDirectories(output, url);
                        return 1;
                    }
                }
            }

            var domain = Dms.Gdn(url.ToUri().Host);

            var title = GetTitle(url);

            var outputDir = string.Format(Ius.A, domain, title);

            SetDirectories(output, outputDir);
            return 0;
        }

        /// <summary>
        /// Ind.A must be set before the path limit and save path are worked out, since both read
        /// it.
        /// </summary>
        private static void SetDirectories(string output, string dir)
        {
            Ind.B = Dms.Gtd(dir);
            // An output value that is given wins; otherwise the folder is derived from dir.
            Ind.A = ValmeRel.ObjectExt.HasValue(output) == true ? output : Dms.Gsd(dir);

            SetPathLimit();

            SetSavePath();

            if (Rrv.R())
            {
                Mcobn.J();
            }
         
            ValmeRel.ObjectExt.CreateDir(string.Format(Ius.A, E.D5, Ind.B));
        }
           
        private static void SetSavePath()
        {
            // With no E.D4 the save path is Ind.A made absolute; otherwise Ind.A is combined with
            // the Obe.Tes form of E.D4.
            Ind.Sd = System.IO.Path.GetFullPath(string.IsNullOrWhiteSpace(E.D4) ? Ind.A : string.Format(Kuk.Z, Obe.Tes(E.D4), Ind.A));
        }

        private static void SetPathLimit()
        {
            // Space left under a 247-character path; a 40-character Ind.A leaves 207. Goes
            // negative when Ind.A is longer than 247.
            Wbqv.A = 247 - Ind.A.Length;
        }

        /// <summary>
        /// Only mode De.Fa reads a title; every other mode returns null.
        /// </summary>
        private static string GetTitle(string url)
        {
            if (E.G9 == De.Fa)
            {
                string title = Cpe.Sd(url, false);
                if (ValmeRel.ObjectExt.HasValue(title))
                {
                    title = title.Replace(Bcg.Cc, Apig.Y).Trim(Fqyc.A, Osn.Tx);
                    if (ValmeRel.ObjectExt.HasValue(title))
                    {
                        title = string.Format(Byh.K1, title);
                    }
                }
                return title;
            }
            return null;

        }

    }
}
