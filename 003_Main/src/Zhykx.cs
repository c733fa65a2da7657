using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ValmeRel;
using Main;
using System.Text.RegularExpressions;
using Tool.Models;

namespace Main
{
    internal class Zhykx
    {
        /// <summary>
        /// Lists files under root at any depth whose extension, including its leading dot, is in
        /// the configured set. A blank or missing root gives an empty list.
        /// </summary>
        internal static List<string> JsHtmlCSharpAnalysis(string root)
        {
            //判空
            if (root.IsWhiteSpace() || !Directory.Exists(root))
            {
                return new List<string>();
            }

            var files = DirectoryHelper.GetFiles(root, "*", SearchOption.AllDirectories);
            var hs = Bqxf.N1.Split(Tpae.Bd).ToHashSetNew();
            return files.Where(p =>
            {
                string ex = Path.GetExtension(p);
                return hs.Contains(ex);
            }).ToList();
        }

        /// <summary>
        /// Looks only at files directly in root, not in subfolders. On a blank or missing root all
        /// three lists are null and false is returned, so callers must check the result first.
        /// </summary>
        internal static bool LoadJsImg(string root, out List<string> imgList, out List<string> jsList,
            out List<string> cssList)
        {
            //判空
            if (root.IsWhiteSpace() || !Directory.Exists(root))
            {
                imgList = jsList = cssList = null;
                return false;
            }


            var files = Directory.GetFiles(root);
            var ig = Get();
            // Image extensions are lower-cased before lookup. Script and style extensions go
            // through IsEquals instead.
            imgList = files.Where(p => ig.Contains(Path.GetExtension(p)?.ToLower())).ToList();
            jsList = files.Where(p => Tdki.V5.IsEquals(Path.GetExtension(p))).ToList();
            cssList = files.Where(p => Xabx.Hu.IsEquals(Path.GetExtension(p))).ToList();
            return imgList.Count > 0 || jsList.Count > 0 || cssList.Count > 0;
        }

        static HashSet<string> Get()
        {
            return Mpqp.Jg.Split(Fqy.B).ToHashSetNew();
        }

        /// <summary>
        /// Builds one Iof per asset in root, plus one per config mapping whose target was not among
        /// them. Mapped assets get Rewrite set, which later marks their config entries for removal.
        /// </summary>
        internal static List<Iof> GetMustLoadResources(string root, List<string> imgList, List<string> jsList,
            List<string> cssList)
        {
            List<Diko> all = new List<Diko>();
            all.AddRange(imgList.Select(p => new Diko { FullPath = p, DirPath = Xdl.Or }));
            all.AddRange(jsList.Select(p => new Diko { FullPath = p, DirPath = Cxgc.Xv }));
            all.AddRange(cssList.Select(p => new Diko { FullPath = p, DirPath = Vnqfq.Qs }));
            List<Ykdx> regexF = new List<Ykdx>();
            using (var sr = new StreamReader(string.Format(Crle.Wr, root), System.Text.Encoding.UTF8))
            {
                string js = sr.ReadToEnd();
                Regex reg = new Regex(Kykd.Xm);
                var matches = reg.Matches(js);
                foreach (Match match in matches)
                {
                    var model = new Ykdx()
                    {
                        Text = match.Value,
                        From = match.Result(Ncqcx.B).Replace(Wuye.R, string.Empty),
                        To = match.Result(Gayo.S)
                    };
                    regexF.Add(model);
                }
            }

            // Keyed by the To side, so each asset found can be looked up by its path relative to
            // root.
            var rDict = regexF.ToDict(p => p.To, p => p.From, true);
            var list = new List<Iof>();
            void Act(KeyValuePair<string, string> t, string p, bool isStatic)
            {
                Iof of = new Iof()
                {
                    FullPath = root + Mjwj.Ge + t.Key,
                    DirPath = p,
                    CodePath = t.Value.Replace(Wuye.R, string.Empty),
                    FileName = new FileInfo(t.Key).Name,
                    Rewrite = true,
                    OriginalPath = t.Key,
                    RwTo = t.Key,
                    IsStatic = isStatic
                };
                list.Add(of);
            }

            foreach (var diko in all)
            {
                Iof i = new Iof()
                {
                    FullPath = diko.FullPath, DirPath = diko.DirPath, FileName = new FileInfo(diko.FullPath).Name,
                    IsStatic = true,
                    OriginalPath = diko.FullPath.Replace(root, string.Empty).TrimStartSlash()
                };
                if (rDict.TryGetValue(i.OriginalPath, out var val))
                {
                    i.Rewrite = true;
                    i.CodePath = val;
                    i.RwTo = i.OriginalPath;
                    // Removing the matched entry leaves only mappings whose files were not found
                    // in root. The loop below handles those.
                    rDict.Remove(i.OriginalPath);
                }
                else
                {
                    i.Rewrite = false;
                    i.CodePath = i.OriginalPath;
                    i.RwTo = null;
                }

                list.Add(i);
            }

            var set = Get();
            // Entries without an extension are skipped, and extensions that fit no branch produce
            // no Iof. One extension is marked non-static, so its right boundary uses the general
            // stop set.
            foreach (var d in rDict)
            {
                string ex = Path.GetExtension(d.Key);
                if (ex.IsWhiteSpace())
                {
                    continue;
                }

                if (set.Contains(ex))
                {
                    Act(d, Xdl.Or, isStatic: true);
                }
                else if (Tdki.V5.IsEquals(ex))
                {
                    Act(d, Cxgc.Xv, isStatic: true);
                }
                else if (Xabx.Hu.IsEquals(ex))
                {
                    Act(d, Vnqfq.Qs, isStatic: true);
                }
                else if (Ylv.Lr.IsEquals(ex) || Ajof.T.IsEquals(ex))
                {
                    string rewrite = GetDir(d.Key);
                    Act(d, rewrite, isStatic: true);
                }
                else if (Owni.Sz.IsEquals(ex))
                {
                    string rewrite = GetDir(d.Key);
                    Act(d, rewrite, isStatic: false);
                }
            }

            return list;
        }

        /// <summary>
        /// Returns the folder part with separators normalised and a trailing separator added. A
        /// path with no folder part gives an empty string.
        /// </summary>
        private static string GetDir(string path)
        {
            string dir = Path.GetDirectoryName(path)?.Replace(Jodr.K, Lumr.Dw);
            if (dir.HasValue())
            {
                dir += Lumr.Dw;
                return dir;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Removed names repeat once per rewritten hit, and the set collapses them.
        /// </summary>
        internal static void ReStructureJsExtend(string root, List<string> names)
        {
            var nameSet = names.ToHashSetNew();
            UpdateJs(root, nameSet);
            ToJsExtend(root, nameSet);
        }

        /// <summary>
        /// Drops lines whose captured value is a removed name and keeps all other lines unchanged.
        /// The file is always rewritten as UTF-8, with a line separator appended at the end.
        /// </summary>
        private static void UpdateJs(string root, HashSet<string> names)
        {
            string path = string.Format(Expd.M, root);
            var lines = File.ReadAllLines(path, System.Text.Encoding.UTF8);
            Regex reg = new Regex(Oohg.Ex);
            List<string> nLines = new List<string>();
            foreach (string p in lines)
            {
                var match = reg.Match(p);
                if (match.Success)
                {
                    string value = match.Result(Ncqcx.B);
                    if (names.Contains(value))
                    {
                        continue;
                    }
                }

                nLines.Add(p);
            }

            File.WriteAllText(path, nLines.ToStr(Qpgy.Dv) + Qpgy.Dv, System.Text.Encoding.UTF8);
        }

        private static void ToJsExtend(string root, HashSet<string> names)
        {
            string path = string.Format(Weods.W, root);
            var lines = File.ReadAllLines(path, System.Text.Encoding.UTF8);
            Regex reg = new Regex(Nbdv.Ud);
            List<string> nLines = new List<string>();
            foreach (string p in lines)
            {
                var match = reg.Match(p);
                if (match.Success)
                {
                    string value = match.Result(Ncqcx.B);
                    if (names.Contains(value))
                    {
                        continue;
                    }
                }

                nLines.Add(p);
            }

            File.WriteAllText(path, nLines.ToStr(Qpgy.Dv) + Qpgy.Dv, System.Text.Encoding.UTF8);
        }
    }
}
