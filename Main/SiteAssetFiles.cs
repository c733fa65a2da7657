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
    internal class SiteAssetFiles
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
            var hs = SourceFileExts.Value.Split(SourceExtSeparator.Value).ToHashSetNew();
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
            var imageExtensions = GetImageExtensions();
            // Image extensions are lower-cased before lookup. Script and style extensions go
            // through IsEquals instead.
            imgList = files.Where(p => imageExtensions.Contains(Path.GetExtension(p)?.ToLower())).ToList();
            jsList = files.Where(p => JsFileExt.Value.IsEquals(Path.GetExtension(p))).ToList();
            cssList = files.Where(p => CssFileExt.Value.IsEquals(Path.GetExtension(p))).ToList();
            return imgList.Count > 0 || jsList.Count > 0 || cssList.Count > 0;
        }

        static HashSet<string> GetImageExtensions()
        {
            return ImageExts.Value.Split(ImageExtSeparator.Value).ToHashSetNew();
        }

        /// <summary>
        /// Builds one AssetInfo per asset in root, plus one per config mapping whose target was not among
        /// them. Mapped assets get Rewrite set, which later marks their config entries for removal.
        /// </summary>
        internal static List<AssetInfo> GetMustLoadResources(string root, List<string> imgList, List<string> jsList,
            List<string> cssList)
        {
            List<AssetPlacement> all = new List<AssetPlacement>();
            all.AddRange(imgList.Select(p => new AssetPlacement { FullPath = p, DirPath = ImageFolder.Value }));
            all.AddRange(jsList.Select(p => new AssetPlacement { FullPath = p, DirPath = JsFolder.Value }));
            all.AddRange(cssList.Select(p => new AssetPlacement { FullPath = p, DirPath = CssFolder.Value }));
            List<ConfigMapping> regexF = new List<ConfigMapping>();
            using (var sr = new StreamReader(string.Format(MapFilePath.Format, root), System.Text.Encoding.UTF8))
            {
                string js = sr.ReadToEnd();
                Regex reg = new Regex(MapEntryRegex.Value);
                var matches = reg.Matches(js);
                foreach (Match match in matches)
                {
                    var model = new ConfigMapping()
                    {
                        Text = match.Value,
                        From = match.Result(PathGroupRef.Value).Replace(JsonEscapeChar.Value, string.Empty),
                        To = match.Result(FileGroupRef.Value)
                    };
                    regexF.Add(model);
                }
            }

            // Keyed by the To side, so each asset found can be looked up by its path relative to
            // root.
            var fromByTo = regexF.ToDict(p => p.To, p => p.From, true);
            var list = new List<AssetInfo>();
            void Act(KeyValuePair<string, string> t, string p, bool isStatic)
            {
                AssetInfo of = new AssetInfo()
                {
                    FullPath = root + MapPathSlash.Value + t.Key,
                    DirPath = p,
                    CodePath = t.Value.Replace(JsonEscapeChar.Value, string.Empty),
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
                AssetInfo i = new AssetInfo()
                {
                    FullPath = diko.FullPath, DirPath = diko.DirPath, FileName = new FileInfo(diko.FullPath).Name,
                    IsStatic = true,
                    OriginalPath = diko.FullPath.Replace(root, string.Empty).TrimStartSlash()
                };
                if (fromByTo.TryGetValue(i.OriginalPath, out var val))
                {
                    i.Rewrite = true;
                    i.CodePath = val;
                    i.RwTo = i.OriginalPath;
                    // Removing the matched entry leaves only mappings whose files were not found
                    // in root. The loop below handles those.
                    fromByTo.Remove(i.OriginalPath);
                }
                else
                {
                    i.Rewrite = false;
                    i.CodePath = i.OriginalPath;
                    i.RwTo = null;
                }

                list.Add(i);
            }

            var set = GetImageExtensions();
            // Entries without an extension are skipped, and extensions that fit no branch produce
            // no AssetInfo. One extension is marked non-static, so its right boundary uses the general
            // stop set.
            foreach (var d in fromByTo)
            {
                string ex = Path.GetExtension(d.Key);
                if (ex.IsWhiteSpace())
                {
                    continue;
                }

                if (set.Contains(ex))
                {
                    Act(d, ImageFolder.Value, isStatic: true);
                }
                else if (JsFileExt.Value.IsEquals(ex))
                {
                    Act(d, JsFolder.Value, isStatic: true);
                }
                else if (CssFileExt.Value.IsEquals(ex))
                {
                    Act(d, CssFolder.Value, isStatic: true);
                }
                else if (WoffFileExt.Value.IsEquals(ex) || TtfFileExt.Value.IsEquals(ex))
                {
                    string rewrite = GetDir(d.Key);
                    Act(d, rewrite, isStatic: true);
                }
                else if (HtmlFileExt.Value.IsEquals(ex))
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
            string dir = Path.GetDirectoryName(path)?.Replace(BackslashChar.Value, SlashChar.Value);
            if (dir.HasValue())
            {
                dir += SlashChar.Value;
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
            string path = string.Format(LoadConfigPath.Format, root);
            var lines = File.ReadAllLines(path, System.Text.Encoding.UTF8);
            Regex reg = new Regex(LoadEntryRegex.Value);
            List<string> nLines = new List<string>();
            foreach (string p in lines)
            {
                var match = reg.Match(p);
                if (match.Success)
                {
                    string value = match.Result(PathGroupRef.Value);
                    if (names.Contains(value))
                    {
                        continue;
                    }
                }

                nLines.Add(p);
            }

            File.WriteAllText(path, nLines.ToStr(ConfigLineBreak.Value) + ConfigLineBreak.Value, System.Text.Encoding.UTF8);
        }

        private static void ToJsExtend(string root, HashSet<string> names)
        {
            string path = string.Format(ExtendConfigPath.Format, root);
            var lines = File.ReadAllLines(path, System.Text.Encoding.UTF8);
            Regex reg = new Regex(ExtendEntryRegex.Value);
            List<string> nLines = new List<string>();
            foreach (string p in lines)
            {
                var match = reg.Match(p);
                if (match.Success)
                {
                    string value = match.Result(PathGroupRef.Value);
                    if (names.Contains(value))
                    {
                        continue;
                    }
                }

                nLines.Add(p);
            }

            File.WriteAllText(path, nLines.ToStr(ConfigLineBreak.Value) + ConfigLineBreak.Value, System.Text.Encoding.UTF8);
        }
    }
}
