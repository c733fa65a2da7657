using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using ValmeRel;
using ValmeRel.Agorithm;
using ValmeRel.TaskExt;
using System.Collections.Concurrent;
using System.Linq;
using Tool.Models;

namespace Main
{
    internal class AssetOrganizer
    {
        /// <summary>
        /// Finds assets directly in root, locates their references in source files, rewrites those
        /// that pass the checks below, moves the assets and prunes bundling config entries. Nothing
        /// happens when root holds no asset.
        /// </summary>
        internal static void Check(string dir, Action<string> msg, Encoding encoding)
        {
            string root = Path.GetFullPath(dir.TrimEndSlash());
            msg(FindingAssetsMsg.Text);
            if (SiteAssetFiles.LoadJsImg(root, out var imgList, out var jsList, out var cssList))
            {
                msg(ReadingMapMsg.Text);
                var loadResources = SiteAssetFiles.GetMustLoadResources(root, imgList, jsList, cssList)
                    .ToDict(p => p.CodePath, p => p, true);
                var loadResourcesBiz = new TrieTreeBiz<Main.AssetInfo>(loadResources);

                msg(ListingSourcesMsg.Text);
                var filesAnalysis = SiteAssetFiles.JsHtmlCSharpAnalysis(root).ToList();
                msg(SearchingRefsMsg.Text);

                var result = new ConcurrentBag<KeywordHit>();

                // Files are scanned in parallel, so hits are collected in a ConcurrentBag in no
                // fixed order. Wait blocks until every file is done. The rewrite step sorts hits
                // by position later.
                filesAnalysis.RunTaskParallelProcessingAsync(200, 500, file =>
                    {
                        string text = System.IO.File.ReadAllText(file, encoding);
                        var keys = loadResourcesBiz.GetPosition(text);
                        if (keys.Count > 0)
                            foreach (var p in keys)
                            {
                                result.Add(new KeywordHit() { TextPath = file, KeywordPosition = p });
                            }
                        return Task.CompletedTask;
                    }
                    , null,
                    new TaskParallelProcessingMessages<string>()
                    {
                        Start = () => { msg(SearchStartMsg.Text); },
                        Processed = (v, s, t) => { msg(string.Format(SearchProgressMsg.Format, s, t, filesAnalysis.Count, v)); },
                        End = () => { msg(SearchDoneMsg.Text); }
                    }).Wait();

                var gs = result.GroupBy(p => p.KeywordPosition.Keyword, (m, rs) => new KeywordHits()
                    { Keywords = m, Rs = rs.ToList() }).ToList();

                // Only keywords seen 2 to 19 times get the boundary check. Single hits go straight
                // to onlyOne. For 20 or more hits, CanReplace stays false, so that group is never
                // rewritten.
                var allowRenameOne = gs.Where(p => p.Rs.Count > 1 && p.Rs.Count < 20)
                    .Select(p => p.Rs).ToListTop();

                var stopChars = RefStopChars.Value.ToHashSetNew();
                var staticStopChar = StaticRightStopChars.Value.ToHashSetNew();
                var allowChars = RefLeftAllowChars.Value.ToHashSetNew();
                var dynamicAllowChars = RefRightAllowChars.Value.ToHashSetNew();

                foreach (var p in allowRenameOne)
                {
                    var pit = p.KeywordPosition;
                    string fileText = System.IO.File.ReadAllText(p.TextPath, encoding);
                    // Tests the text just before and just after the keyword. A static asset uses
                    // its own stop set on the right.
                    p.CanReplace = LeftIsOk(fileText, pit.Position - 1, stopChars, allowChars)
                                   && RightIsOk(fileText, pit.Position + pit.Keyword.Length,
                                       pit.Obj.IsStatic ? staticStopChar : stopChars, dynamicAllowChars);
                }

                // A group is rewritten only if every hit passes. One failing hit keeps all of that
                // keyword's references unchanged, and its asset is not moved.
                var allCanRewrite = gs.Where(p => p.Rs.All(g => g.CanReplace)).ToList();
                var onlyOne = gs.Where(p => p.Rs.Count == 1).ToList();

                var removedNames = AssetRewriter.Rewrite(root, encoding, onlyOne, allCanRewrite, msg);
                msg(UpdatingConfigMsg.Text);
                SiteAssetFiles.ReStructureJsExtend(root, removedNames);
            }
        }

        /// <summary>
        /// Scans leftward from position. Allowed characters are skipped, and the first stop
        /// character ends the scan with success. Any other character fails, and a stop character
        /// wins over an allowed one. Reaching the start of the text succeeds. An out-of-range
        /// position, such as a keyword at offset 0, fails.
        /// </summary>
        private static bool LeftIsOk(string input, int position, HashSet<char> stopChars,
            HashSet<char> allowChar)
        {
            if (position < 0 || position >= input.Length)
            {
                return false;
            }

            for (int i = position; i >= 0; i--)
            {
                if (stopChars.Contains(input[i]))
                {
                    break;
                }

                if (!allowChar.Contains(input[i]))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Mirrors LeftIsOk, scanning rightward. A keyword that ends exactly at the end of the text
        /// fails the range check.
        /// </summary>
        private static bool RightIsOk(string input, int position, HashSet<char> stopChars,
            HashSet<char> allowChar)
        {
            if (position < 0 || position >= input.Length)
            {
                return false;
            }

            for (int i = position; i < input.Length; i++)
            {
                if (stopChars.Contains(input[i]))
                {
                    break;
                }

                if (!allowChar.Contains(input[i]))
                {
                    return false;
                }
            }

            return true;
        }
    }

    class ConfigMapping
    {
        public string Text { get; set; }
        public string From { get; set; }
        public string To { get; set; }
    }

    class AssetInfo
    {
        public bool Rewrite { get; set; }
        public string CodePath { get; set; }
        public string RwTo { get; set; }
        public string FullPath { get; set; }
        public string OriginalPath { get; set; }
        public string DirPath { get; set; }
        public string FileName { get; set; }
        public bool IsStatic { get; set; }
        public bool IsMove { get; set; }
    }

    class KeywordHits
    {
        public string Keywords { get; set; }
        public List<KeywordHit> Rs { get; set; }
    }

    class FileHits
    {
        public string TextPath { get; set; }
        public List<KeywordHit> Hits { get; set; }
    }

    class KeywordHit
    {
        public string TextPath { get; set; }

        public PositionKeywordModel<AssetInfo> KeywordPosition { get; set; }
        public bool CanReplace { get; set; }
    }
}
