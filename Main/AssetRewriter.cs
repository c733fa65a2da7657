using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ValmeRel;
using Tool.Models;

namespace Main
{
    internal class AssetRewriter
    {
        /// <summary>
        /// Final names are fixed first, because the rewritten references embed DirPath and
        /// FileName. Files are moved only after all text is written.
        /// </summary>
        internal static List<string> Rewrite(string root, System.Text.Encoding encoding, List<KeywordHits> one, List<KeywordHits> more,
            Action<string> msg)
        {
            List<KeywordHits> allSrc = new List<KeywordHits>();
            allSrc.AddRange(one);
            allSrc.AddRange(more);
            var taskSrc = allSrc.Select(p => p.Rs).ToListTop();


            // AssetInfo does not override Equals, so this collects distinct asset instances by
            // reference.
            HashSet<AssetInfo> groupBy = new HashSet<AssetInfo>();
            foreach (var p in taskSrc)
            {
                if (!groupBy.Contains(p.KeywordPosition.Obj))
                {
                    groupBy.Add(p.KeywordPosition.Obj);
                }
            }

            // This holds destinations claimed in this run, compared case-insensitively. It stops
            // two assets from being given the same path while neither file exists yet.
            HashSet<string> taken = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var iof in groupBy)
            {
                string src = Path.GetFullPath(iof.FullPath);
                string dest =
                    Path.GetFullPath(string.Format(AssetPathFormat.Format, root, iof.DirPath, iof.FileName));
                //已经是最终位置
                if (src.IsEquals(dest))
                {
                    iof.IsMove = false;
                    continue;
                }

                //目标文件已经存在, 本次已有别的文件移到这里, 或者名长度超过40位
                if (File.Exists(string.Format(AssetPathFormat.Format, root, iof.DirPath, iof.FileName)) || !taken.Add(dest) || iof.FileName.Length > 40)
                {
                    // The random name keeps the original extension, and a new one is drawn while a
                    // file with that name exists on disk.
                    do
                    {
                        iof.FileName = string.Format(RandomFileNameFormat.Format, Guid.NewGuid(), Path.GetExtension(iof.FileName));
                    } while (File.Exists(string.Format(AssetPathFormat.Format, root, iof.DirPath, iof.FileName)));
                }

                iof.IsMove = true;
            }

            // Hits are grouped by text file, so each file is read and written once even when it
            // holds many references.
            var fileList = taskSrc.GroupBy(p => p.TextPath,
                (m, rs) => new FileHits()
                    { TextPath = m, Hits = rs.ToList() }).ToList();
            List<string> list = new List<string>();
            int c = 0;
            foreach (var file in fileList)
            {
                c++;
                msg(string.Format(RewriteProgressMsg.Format, c, fileList.Count, file.TextPath));
                var fileText = new System.Text.StringBuilder(File.ReadAllText(file.TextPath, encoding));
                // Editing from the highest offset down keeps lower offsets valid. Otherwise,
                // replacing an 8-character keyword at 10 with 20 characters would push a hit at 50
                // to 62.
                var toFix = file.Hits.OrderByDescending(p => p.KeywordPosition.Position).ToList();
                foreach (var rs in toFix)
                {
                    var rsPs = rs.KeywordPosition;
                    var newKeyword = string.Format(AssetRefFormat.Format, rsPs.Obj.DirPath, rsPs.Obj.FileName);
                    // The edit assumes Position is an offset into the text as decoded with this
                    // encoding, and that Keyword sits there unchanged.
                    fileText.Remove(rsPs.Position, rsPs.Keyword.Length);
                    fileText.Insert(rsPs.Position, newKeyword);
                    // OriginalPath is added once per hit, so an asset referenced several times
                    // appears several times in the result.
                    if (rsPs.Obj.Rewrite)
                    {
                        list.Add(rsPs.Obj.OriginalPath);
                    }
                }

                File.WriteAllText(file.TextPath, fileText.ToString(), encoding);
            }

            foreach (var iof in groupBy)
            {
                if (iof.IsMove)
                {
                    var dest = string.Format(AssetPathFormat.Format, root, iof.DirPath, iof.FileName);

                    // File.Move throws if the destination already exists.
                    File.Move(iof.FullPath, dest.CreateDirByFilePath());
                }
            }

            return list;
        }
    }
}
