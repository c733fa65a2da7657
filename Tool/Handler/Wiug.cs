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
        internal static int Init(RunRequest m)
        {
            string url = m.StartUrl;

            string output = ((SiteCopyRequest)m).OutputFolder;

            string[] urs = Vrhie.Fa;
            char[] chars = Jxgs.Z;

            string cached = null;
            // Every length and null check comes before indexing, so short or missing arrays just
            // skip the cache lookup.
            if (urs != null && chars != null && urs.Length > 5 && chars.Length > 11 && urs[5] != null && urs[5].Length > 1 && urs[5][1] == chars[11])
            {
                if (RunSettings.G9 == JobKind.Dd || RunSettings.G9 == JobKind.Bc)
                {
                    if (Cus.Gn(url, ref cached))
                    {
                        // The folder is named by the host of the cached url, not by the url that
                        // was passed in.
                        url = Obe.ParseUrl(cached).Host;
                        SetDirectories(output, url);
                        return 1;
                    }
                }
            }

            var domain = SiteFolderNames.FromHost(url.ToUri().Host);

            var title = GetTitle(url);

            var outputDir = string.Format(Ius.A, domain, title);

            SetDirectories(output, outputDir);
            return 0;
        }

        /// <summary>
        /// RunState.OutputFolder must be set before the path limit and save path are worked out, since both read
        /// it.
        /// </summary>
        private static void SetDirectories(string output, string dir)
        {
            RunState.WorkFolderName = SiteFolderNames.WorkFolder(dir);
            // An output value that is given wins; otherwise the folder is derived from dir.
            RunState.OutputFolder = ValmeRel.ObjectExt.HasValue(output) == true ? output : SiteFolderNames.OutputFolder(dir);

            SetPathLimit();

            SetSavePath();

            if (Rrv.R())
            {
                Mcobn.J();
            }
         
            ValmeRel.ObjectExt.CreateDir(string.Format(Ius.A, RunSettings.D5, RunState.WorkFolderName));
        }
           
        private static void SetSavePath()
        {
            // With no RunSettings.OutputRoot the save path is RunState.OutputFolder made absolute; otherwise RunState.OutputFolder is combined with
            // the Obe.WithSeparator form of RunSettings.OutputRoot.
            RunState.OutputPath = System.IO.Path.GetFullPath(string.IsNullOrWhiteSpace(RunSettings.OutputRoot) ? RunState.OutputFolder : string.Format(Kuk.ConcatFormat, Obe.WithSeparator(RunSettings.OutputRoot), RunState.OutputFolder));
        }

        private static void SetPathLimit()
        {
            // Space left under a 247-character path; a 40-character RunState.OutputFolder leaves 207. Goes
            // negative when RunState.OutputFolder is longer than 247.
            Wbqv.A = 247 - RunState.OutputFolder.Length;
        }

        /// <summary>
        /// Only mode JobKind.Fa reads a title; every other mode returns null.
        /// </summary>
        private static string GetTitle(string url)
        {
            if (RunSettings.G9 == JobKind.Fa)
            {
                string title = Cpe.GetPageTitle(url, false);
                if (ValmeRel.ObjectExt.HasValue(title))
                {
                    title = title.Replace(Bcg.Slash, Apig.Underscore).Trim(Fqyc.Space, Osn.Underscore);
                    if (ValmeRel.ObjectExt.HasValue(title))
                    {
                        title = string.Format(Byh.TitleSuffixFormat, title);
                    }
                }
                return title;
            }
            return null;

        }

    }
}
